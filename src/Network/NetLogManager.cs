/*
 * Binds the library's Java network logger. Instance calls the static getInstance method and wraps
 * the object it returns. LogNetworkRequest forwards eight values to the Java logNetworkRequest
 * method. Both members cache their JNI method IDs in static fields on first use. The three string
 * arguments become Java strings before the call, and their local references are freed after it.
 */
using System;
using Android.Runtime;

namespace WelroRel.Network {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.ralnovan.mint.network']/class[@name='NetLogManager']"
	[global::Android.Runtime.Register ("com/ralnovan/mint/network/NetLogManager", DoNotGenerateAcw=true)]
	public class NetLogManager : global::Java.Lang.Object {

		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/ralnovan/mint/network/NetLogManager", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (NetLogManager); }
		}

		protected NetLogManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_getInstance;
		public static unsafe global::WelroRel.Network.NetLogManager Instance {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ralnovan.mint.network']/class[@name='NetLogManager']/method[@name='getInstance' and count(parameter)=0]"
			[Register ("getInstance", "()Lcom/ralnovan/mint/network/NetLogManager;", "")]
			get {
				// Only the ID is cached; each read of Instance still makes a fresh call to
				// getInstance.
				if (id_getInstance == IntPtr.Zero)
					id_getInstance = JNIEnv.GetStaticMethodID (class_ref, "getInstance", "()Lcom/ralnovan/mint/network/NetLogManager;");
				// TransferLocalRef hands the returned reference to the wrapper, so it is not freed
				// here.
				return global::Java.Lang.Object.GetObject<global::WelroRel.Network.NetLogManager> (JNIEnv.CallStaticObjectMethod (class_ref, id_getInstance), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_logNetworkRequest_Ljava_lang_String_Ljava_lang_String_JJIJJLjava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralnovan.mint.network']/class[@name='NetLogManager']/method[@name='logNetworkRequest' and count(parameter)=8]"
		[Register ("logNetworkRequest", "(Ljava/lang/String;Ljava/lang/String;JJIJJLjava/lang/String;)V", "")]
		public virtual unsafe void LogNetworkRequest (string p0, string p1, long p2, long p3, int p4, long p5, long p6, string p7)
		{
			if (id_logNetworkRequest_Ljava_lang_String_Ljava_lang_String_JJIJJLjava_lang_String_ == IntPtr.Zero)
				id_logNetworkRequest_Ljava_lang_String_Ljava_lang_String_JJIJJLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "logNetworkRequest", "(Ljava/lang/String;Ljava/lang/String;JJIJJLjava/lang/String;)V");
			// A null argument becomes a zero handle, which Java receives as null.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p7 = JNIEnv.NewString (p7);
			// When the runtime type is exactly this binding, the call is virtual. For a subclass,
			// the method ID is looked up on ThresholdClass on every call and invoked nonvirtually,
			// so the Java method of this class runs rather than an override.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_logNetworkRequest_Ljava_lang_String_Ljava_lang_String_JJIJJLjava_lang_String_, new JValue (native_p0), new JValue (native_p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5), new JValue (p6), new JValue (native_p7));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "logNetworkRequest", "(Ljava/lang/String;Ljava/lang/String;JJIJJLjava/lang/String;)V"), new JValue (native_p0), new JValue (native_p1), new JValue (p2), new JValue (p3), new JValue (p4), new JValue (p5), new JValue (p6), new JValue (native_p7));
			// The three strings are freed in this way whichever branch ran, so their local
			// references do not pile up across calls.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p1);
			JNIEnv.DeleteLocalRef (native_p7);
		}
	}
}
