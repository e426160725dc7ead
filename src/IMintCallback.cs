using System;
using Java.Lang;

namespace WelroRel
{
	public partial interface IMintCallback : global::Android.Runtime.IJavaObject
	{

		/// <summary>
		/// Java calls these on the implementer; the invoker sends C# calls to Java.
		/// </summary>
		void LastBreath(Java.Lang.Exception p0);

		void DataSaverResponse(DataSaverResponse p0);

		void NetSenderResponse(NetSenderResponse p0);
	}
}
