using System;
using Android.Runtime;

namespace WelroRel
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.ralnovan.mint']/interface[@name='InterfaceDataType']"
	[global::Android.Runtime.Register ("com/ralnovan/mint/InterfaceDataType", "", "WelroRel.IInterfaceDataTypeInvoker")]
	public partial interface IInterfaceDataType : IJavaObject {
		
		/// <summary>
		/// Return json object of implemented object.
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralnovan.mint']/interface[@name='InterfaceDataType']/method[@name='toJsonLine' and count(parameter)=0]"
		[Register ("toJsonLine", "()Ljava/lang/String;", "GetToJsonLineHandler:WelroRel.IInterfaceDataTypeInvoker, WelroRel.Xamarin.Android")]
		string ToJsonLine ();
	}
}
