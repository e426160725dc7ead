// Stand-in for Org.Json.JSONObject of the Xamarin.Android runtime (Mono.Android): a wrapper of
// org.json.JSONObject, whose text ToString reads from Java.
using System;
using Android.Runtime;

namespace Org.Json
{
	[Register ("org/json/JSONObject", DoNotGenerateAcw=true)]
	public class JSONObject : Java.Lang.Object
	{
		public JSONObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
