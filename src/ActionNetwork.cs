/*
 * Wraps a Java class through JNI so .NET code can construct it, read its JSON fixture, render it
 * as a JSON line and call its static logNetwork method. Each Java method ID is looked up on first
 * use and cached in a static field, and the class reference is resolved lazily through class_ref.
 * Calls from .NET go out through JNIEnv, while calls from Java into these members come back
 * through the static n_ callbacks, whose handler getters the Register attributes name. Java
 * strings created for arguments are local references that are deleted once the call returns.
 */
using System;
using Android.Runtime;


namespace WelroRel {
	[global::Android.Runtime.Register ("com/ralnovan/mint/ActionNetwork", DoNotGenerateAcw=true)]
	public partial class ActionNetwork : global::WelroRel.BaseDTO, global::WelroRel.IInterfaceDataType {
		internal static new IntPtr java_class_handle;
		/// <summary>
		/// FindClass fills java_class_handle on the first call, and later calls pass that same
		/// cached handle back in.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/ralnovan/mint/ActionNetwork", ref java_class_handle);
			}
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (ActionNetwork); }
		}

		protected ActionNetwork (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}
		static IntPtr id_ctor_Lcom_welrorel_EnumActionType_Ljava_lang_String_;
		[global::Android.Runtime.Register (".ctor", "(Lcom/ralnovan/mint/EnumActionType;Ljava/lang/String;)V", "")]
		public ActionNetwork (global::WelroRel.EnumActionType p0, string p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this instance already wraps a Java object, so no second Java
			// object is created.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p1 = JNIEnv.NewString (p1);
			// For a .NET subclass, the Java object is created from the runtime type so that the
			// subclass's own Java class is instantiated. The cached constructor ID below is used
			// only when the type is exactly ActionNetwork.
			if (GetType () != typeof (ActionNetwork)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "(Lcom/ralnovan/mint/EnumActionType;Ljava/lang/String;)V", new JValue (p0), new JValue (native_p1)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Lcom/ralnovan/mint/EnumActionType;Ljava/lang/String;)V", new JValue (p0), new JValue (native_p1));
				// The string reference is freed only after FinishCreateInstance, because both the
				// start and finish calls pass it to Java.
				JNIEnv.DeleteLocalRef (native_p1);
				return;
			}

			if (id_ctor_Lcom_welrorel_EnumActionType_Ljava_lang_String_ == IntPtr.Zero)
				id_ctor_Lcom_welrorel_EnumActionType_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/ralnovan/mint/EnumActionType;Ljava/lang/String;)V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_welrorel_EnumActionType_Ljava_lang_String_, new JValue (p0), new JValue (native_p1)),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_welrorel_EnumActionType_Ljava_lang_String_, new JValue (p0), new JValue (native_p1));
			JNIEnv.DeleteLocalRef (native_p1);
		}

		static Delegate cb_getBasicDataFixtureJson;
#pragma warning disable 0169
		static Delegate GetGetBasicDataFixtureJsonHandler ()
		{
			// The delegate is created on the first request and kept in a static field, so every
			// later request returns the same delegate and it stays reachable.
			if (cb_getBasicDataFixtureJson == null)
				cb_getBasicDataFixtureJson = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBasicDataFixtureJson);
			return cb_getBasicDataFixtureJson;
		}

		static IntPtr n_GetBasicDataFixtureJson (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the Java caller still owns native__this, so the
			// wrapper must not release it.
			global::WelroRel.ActionNetwork __this = global::Java.Lang.Object.GetObject<global::WelroRel.ActionNetwork> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The result is handed back to Java as a local reference, which the Java side then
			// owns.
			return JNIEnv.ToLocalJniHandle (__this.BasicDataFixtureJson);
		}
#pragma warning restore 0169

		static Delegate cb_toJsonLine;
#pragma warning disable 0169
		static Delegate GetToJsonLineHandler ()
		{
			if (cb_toJsonLine == null)
				cb_toJsonLine = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToJsonLine);
			return cb_toJsonLine;
		}

		static IntPtr n_ToJsonLine (IntPtr jnienv, IntPtr native__this)
		{
			global::WelroRel.ActionNetwork __this = global::Java.Lang.Object.GetObject<global::WelroRel.ActionNetwork> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ToJsonLine ());
		}
#pragma warning restore 0169

		static IntPtr id_getBasicDataFixtureJson;
		public override global::Org.Json.JSONObject BasicDataFixtureJson {
			[global::Android.Runtime.Register ("getBasicDataFixtureJson", "()Lorg/json/JSONObject;", "GetGetBasicDataFixtureJsonHandler")]
			get {
				if (id_getBasicDataFixtureJson == IntPtr.Zero)
					id_getBasicDataFixtureJson = JNIEnv.GetMethodID (class_ref, "getBasicDataFixtureJson", "()Lorg/json/JSONObject;");
				// When the type is exactly ActionNetwork, the Java method is called virtually. For
				// a subclass, the Java method is called non-virtually on ThresholdClass, so an
				// override that calls base reaches this Java implementation instead of being
				// dispatched back into itself.
				if (GetType () == ThresholdType)
					return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod (Handle, id_getBasicDataFixtureJson), JniHandleOwnership.TransferLocalRef);
				else
					return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBasicDataFixtureJson", "()Lorg/json/JSONObject;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr id_logNetwork_Ljava_lang_String_JJLjava_lang_String_IJJLjava_lang_String_;
		[global::Android.Runtime.Register ("logNetwork", "(Ljava/lang/String;JJLjava/lang/String;IJJLjava/lang/String;)V", "")]
		public static unsafe void LogNetwork (string p0, long p1, long p2, string p3, int p4, long p5, long p6, string p7)
		{
			if (id_logNetwork_Ljava_lang_String_JJLjava_lang_String_IJJLjava_lang_String_ == IntPtr.Zero)
				id_logNetwork_Ljava_lang_String_JJLjava_lang_String_IJJLjava_lang_String_ = JNIEnv.GetStaticMethodID (class_ref, "logNetwork", "(Ljava/lang/String;JJLjava/lang/String;IJJLjava/lang/String;)V");
			// Only the three string arguments need conversion to Java strings. The long and int
			// values are passed directly as JValues.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p3 = JNIEnv.NewString (p3);
			IntPtr native_p7 = JNIEnv.NewString (p7);
			JNIEnv.CallStaticVoidMethod  (class_ref, id_logNetwork_Ljava_lang_String_JJLjava_lang_String_IJJLjava_lang_String_, new JValue (native_p0), new JValue (p1), new JValue (p2), new JValue (native_p3), new JValue (p4), new JValue (p5), new JValue (p6), new JValue (native_p7));
			// The three string references are released only after the static call has completed.
			JNIEnv.DeleteLocalRef (native_p0);
			JNIEnv.DeleteLocalRef (native_p3);
			JNIEnv.DeleteLocalRef (native_p7);
		}


		static IntPtr id_toJsonLine;
		[global::Android.Runtime.Register ("toJsonLine", "()Ljava/lang/String;", "GetToJsonLineHandler")]
		public virtual unsafe string ToJsonLine ()
		{
			if (id_toJsonLine == IntPtr.Zero)
				id_toJsonLine = JNIEnv.GetMethodID (class_ref, "toJsonLine", "()Ljava/lang/String;");
			// This follows the same dispatch rule as BasicDataFixtureJson. GetString converts the
			// returned Java string and takes ownership of its local reference.
			if (GetType () == ThresholdType)
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_toJsonLine), JniHandleOwnership.TransferLocalRef);
			else
				return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "toJsonLine", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
		}

	}
}
