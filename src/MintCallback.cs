using System;
using Android.Runtime;

namespace WelroRel
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.ralnovan.mint']/interface[@name='MintCallback']"
	[global::Android.Runtime.Register ("com/ralnovan/mint/MintCallback", "", "WelroRel.IMintCallbackInvoker")]
	public partial interface IMintCallback : IJavaObject {
		
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralnovan.mint']/interface[@name='MintCallback']/method[@name='dataSaverResponse' and count(parameter)=1 and parameter[1][@type='com.ralnovan.mint.DataSaverResponse']]"
		[Register ("dataSaverResponse", "(Lcom/ralnovan/mint/DataSaverResponse;)V", "GetDataSaverResponse_Lcom_welrorel_DataSaverResponse_Handler:WelroRel.IMintCallbackInvoker, WelroRel.Xamarin.Android")]
		void DataSaverResponse (WelroRel.DataSaverResponse p0);

		/// <summary>
		/// Java calls these on the implementer; the invoker sends C# calls to Java.
		/// </summary>
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralnovan.mint']/interface[@name='MintCallback']/method[@name='lastBreath' and count(parameter)=1 and parameter[1][@type='java.lang.Exception']]"
		[Register ("lastBreath", "(Ljava/lang/Exception;)V", "GetLastBreath_Ljava_lang_Exception_Handler:WelroRel.IMintCallbackInvoker, WelroRel.Xamarin.Android")]
		void LastBreath (Java.Lang.Exception p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralnovan.mint']/interface[@name='MintCallback']/method[@name='netSenderResponse' and count(parameter)=1 and parameter[1][@type='com.ralnovan.mint.NetSenderResponse']]"
		[Register ("netSenderResponse", "(Lcom/ralnovan/mint/NetSenderResponse;)V", "GetNetSenderResponse_Lcom_welrorel_NetSenderResponse_Handler:WelroRel.IMintCallbackInvoker, WelroRel.Xamarin.Android")]
		void NetSenderResponse (WelroRel.NetSenderResponse p0);
	}
}
