/*
 * Exposes a Java class of the bound library as a .NET type with no members of its own, built only
 * around an existing Java reference.
 */
using System;
using Android.Runtime;

namespace WelroRel {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.ralnovan.mint']/class[@name='DataSaverResponse']"
	[global::Android.Runtime.Register ("com/ralnovan/mint/DataSaverResponse", DoNotGenerateAcw=true)]
	public class DataSaverResponse : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		/// <summary>
		/// The first read looks the class up; later reads return the handle cached in
		/// java_class_handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/ralnovan/mint/DataSaverResponse", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (DataSaverResponse); }
		}

		protected DataSaverResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
