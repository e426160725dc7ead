/*
 * Lets managed code call, through the managed IInterfaceDataType, a Java object known only as an
 * implementation of the Java InterfaceDataType interface. The constructor checks the handle's type
 * and keeps a global reference to the object's own class; method lookups and ThresholdClass use it
 * until Dispose releases it.
 */
using System;
using Android.Runtime;

namespace WelroRel
{
	[global::Android.Runtime.Register ("com/ralnovan/mint/InterfaceDataType", DoNotGenerateAcw=true)]
	internal class IInterfaceDataTypeInvoker : global::Java.Lang.Object, global::WelroRel.IInterfaceDataType
	{
		static global::System.IntPtr java_class_ref = JNIEnv.FindClass ("com/ralnovan/mint/InterfaceDataType");

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not the interface; each
		/// invoker owns one and Dispose frees it.
		/// </summary>
		IntPtr class_ref;

		public IInterfaceDataTypeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			var lrefh = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (lrefh);
			JNIEnv.DeleteLocalRef (lrefh);
		}

		public static global::WelroRel.IInterfaceDataType GetObject (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::WelroRel.IInterfaceDataType> (handle, transfer);
		}

		/// <summary>
		/// Runs before the base constructor stores the handle, so a handle of the wrong type throws
		/// InvalidCastException, naming the actual Java class, before any wrapper exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.ralnovan.mint.InterfaceDataType"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override Type ThresholdType {
			get { return typeof (IInterfaceDataTypeInvoker); }
		}

#pragma warning disable 0169
		static Delegate cb_toJsonLine;
#pragma warning restore 0169

		static Delegate GetToJsonLineHandler ()
		{
			if (cb_toJsonLine == null)
				cb_toJsonLine = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_ToJsonLine);
			return cb_toJsonLine;
		}

		static IntPtr n_ToJsonLine (IntPtr jnienv, IntPtr native__this)
		{
			global::WelroRel.IInterfaceDataType __this = global::Java.Lang.Object.GetObject<global::WelroRel.IInterfaceDataType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.ToJsonLine ());
		}

		/// <summary>
		/// An instance field because class_ref differs between wrapped objects.
		/// </summary>
		IntPtr id_toJsonLine;
		public string ToJsonLine ()
		{
			if (id_toJsonLine == IntPtr.Zero)
				id_toJsonLine = JNIEnv.GetMethodID (class_ref, "toJsonLine", "()Ljava/lang/String;");
			// TransferLocalRef lets GetString release the string reference that the call returned.
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_toJsonLine), JniHandleOwnership.TransferLocalRef);
		}
	}

}
