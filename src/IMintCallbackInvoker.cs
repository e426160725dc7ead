/*
 * Lets managed code call a Java object that implements the Java MintCallback interface through the
 * managed IMintCallback, and gives Java a path into managed implementations. Outgoing calls look
 * up each method ID on the object's own class on first use and pass arguments by their existing
 * handles. Incoming calls arrive through the static n_ methods, which wrap the JNI handles without
 * owning them and then call the interface method. Each Get...Handler builds and caches the
 * delegate for its n_ method. The global class reference made in the constructor must outlive
 * every call, and Dispose releases it.
 */
using System;
using Android.Runtime;

namespace WelroRel
{
	[global::Android.Runtime.Register ("com/ralnovan/mint/MintCallback", DoNotGenerateAcw=true)]
	internal class IMintCallbackInvoker : global::Java.Lang.Object, global::WelroRel.IMintCallback
	{
		static global::System.IntPtr java_class_ref = JNIEnv.FindClass ("com/ralnovan/mint/MintCallback");

		IntPtr class_ref;

		/// <summary>
		/// Validate runs first. GetObjectClass returns the class as a local reference, which is
		/// promoted to a global one so it outlives this JNI frame, and the local one is then freed.
		/// </summary>
		public IMintCallbackInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			var lrefh = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (lrefh);
			JNIEnv.DeleteLocalRef (lrefh);
		}

		public static global::WelroRel.IMintCallback GetObject (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::WelroRel.IMintCallback> (handle, transfer);
		}
		
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.", 
						JNIEnv.GetClassNameFromInstance (handle), "com.ralnovan.mint.MintCallback"));
			return handle;
		}
		
		/// <summary>
		/// Zeroing class_ref after the delete keeps a second Dispose from freeing the same global
		/// reference.
		/// </summary>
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
			get { return typeof (IMintCallbackInvoker); }
		}

#pragma warning disable 0169
		static Delegate cb_dataSaverResponse_Lcom_welrorel_DataSaverResponse_;
#pragma warning restore 0169

		/// <summary>
		/// Creates the delegate once; JNINativeWrapper.CreateDelegate wraps n_DataSaverResponse_...
		/// so native code can call it.
		/// </summary>
		static Delegate GetDataSaverResponse_Lcom_welrorel_DataSaverResponse_Handler ()
		{
			if (cb_dataSaverResponse_Lcom_welrorel_DataSaverResponse_ == null)
				cb_dataSaverResponse_Lcom_welrorel_DataSaverResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_DataSaverResponse_Lcom_welrorel_DataSaverResponse_);
			return cb_dataSaverResponse_Lcom_welrorel_DataSaverResponse_;
		}

		static void n_DataSaverResponse_Lcom_welrorel_DataSaverResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::WelroRel.IMintCallback __this = global::Java.Lang.Object.GetObject<global::WelroRel.IMintCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument handle belongs to the Java caller's frame, so it is wrapped with
			// DoNotTransfer.
			global::WelroRel.DataSaverResponse p0 = global::Java.Lang.Object.GetObject<global::WelroRel.DataSaverResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DataSaverResponse (p0);
		}

		/// <summary>
		/// Instance fields, not static, because each ID belongs to this object's class_ref.
		/// </summary>
		IntPtr id_dataSaverResponse_Lcom_welrorel_DataSaverResponse_;
		public void DataSaverResponse (global::WelroRel.DataSaverResponse p0)
		{
			if (id_dataSaverResponse_Lcom_welrorel_DataSaverResponse_ == IntPtr.Zero)
				id_dataSaverResponse_Lcom_welrorel_DataSaverResponse_ = JNIEnv.GetMethodID (class_ref, "dataSaverResponse", "(Lcom/ralnovan/mint/DataSaverResponse;)V");
			// new JValue(p0) passes p0's existing handle, so no local reference is created or
			// freed.
			JNIEnv.CallVoidMethod  (Handle, id_dataSaverResponse_Lcom_welrorel_DataSaverResponse_, new JValue (p0));
		}

#pragma warning disable 0169
		static Delegate cb_lastBreath_Ljava_lang_Exception_;
#pragma warning restore 0169

		static Delegate GetLastBreath_Ljava_lang_Exception_Handler ()
		{
			if (cb_lastBreath_Ljava_lang_Exception_ == null)
				cb_lastBreath_Ljava_lang_Exception_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_LastBreath_Ljava_lang_Exception_);
			return cb_lastBreath_Ljava_lang_Exception_;
		}

		static void n_LastBreath_Ljava_lang_Exception_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::WelroRel.IMintCallback __this = global::Java.Lang.Object.GetObject<global::WelroRel.IMintCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java exception arrives as a Java.Lang.Exception wrapper, not as a thrown managed
			// exception, and is handed to LastBreath as it is.
			global::Java.Lang.Exception p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Exception> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.LastBreath (p0);
		}

		IntPtr id_lastBreath_Ljava_lang_Exception_;
		public void LastBreath (global::Java.Lang.Exception p0)
		{
			if (id_lastBreath_Ljava_lang_Exception_ == IntPtr.Zero)
				id_lastBreath_Ljava_lang_Exception_ = JNIEnv.GetMethodID (class_ref, "lastBreath", "(Ljava/lang/Exception;)V");
			// Same call shape as DataSaverResponse, with the Java exception's handle as the only
			// argument.
			JNIEnv.CallVoidMethod  (Handle, id_lastBreath_Ljava_lang_Exception_, new JValue (p0));
		}

#pragma warning disable 0169
		static Delegate cb_netSenderResponse_Lcom_welrorel_NetSenderResponse_;
#pragma warning restore 0169

		static Delegate GetNetSenderResponse_Lcom_welrorel_NetSenderResponse_Handler ()
		{
			if (cb_netSenderResponse_Lcom_welrorel_NetSenderResponse_ == null)
				cb_netSenderResponse_Lcom_welrorel_NetSenderResponse_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_NetSenderResponse_Lcom_welrorel_NetSenderResponse_);
			return cb_netSenderResponse_Lcom_welrorel_NetSenderResponse_;
		}

		static void n_NetSenderResponse_Lcom_welrorel_NetSenderResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::WelroRel.IMintCallback __this = global::Java.Lang.Object.GetObject<global::WelroRel.IMintCallback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wrapped as NetSenderResponse without taking ownership, the same way as the other two
			// callbacks.
			global::WelroRel.NetSenderResponse p0 = global::Java.Lang.Object.GetObject<global::WelroRel.NetSenderResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.NetSenderResponse (p0);
		}

		IntPtr id_netSenderResponse_Lcom_welrorel_NetSenderResponse_;
		public void NetSenderResponse (global::WelroRel.NetSenderResponse p0)
		{
			if (id_netSenderResponse_Lcom_welrorel_NetSenderResponse_ == IntPtr.Zero)
				id_netSenderResponse_Lcom_welrorel_NetSenderResponse_ = JNIEnv.GetMethodID (class_ref, "netSenderResponse", "(Lcom/ralnovan/mint/NetSenderResponse;)V");
			// Returns once the Java method returns; nothing is cleaned up because no reference was
			// created here.
			JNIEnv.CallVoidMethod  (Handle, id_netSenderResponse_Lcom_welrorel_NetSenderResponse_, new JValue (p0));
		}
	}

}
