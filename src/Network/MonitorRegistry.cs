/*
 * Binds a Java class of the library's network package and adds a parameterless constructor that
 * creates a matching Java instance. The constructor chooses its path by runtime type. A managed
 * subclass is created from the Java class that its own registration names. This exact type uses
 * class_ref and an <init> method ID cached in id_ctor.
 */
using System;
using Android.Runtime;

namespace WelroRel.Network {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.ralnovan.mint.network']/class[@name='MonitorRegistry']"
	[global::Android.Runtime.Register ("com/ralnovan/mint/network/MonitorRegistry", DoNotGenerateAcw=true)]
	public class MonitorRegistry : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/ralnovan/mint/network/MonitorRegistry", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (MonitorRegistry); }
		}

		protected MonitorRegistry (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.ralnovan.mint.network']/class[@name='MonitorRegistry']/constructor[@name='MonitorRegistry' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe MonitorRegistry () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the base constructor already attached a Java peer, so no
			// second Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			if (GetType () != typeof (MonitorRegistry)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// Looked up on the first construction of this exact type and reused by every later
			// one.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}
	}
}
