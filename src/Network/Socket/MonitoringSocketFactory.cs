/*
 * Binds a Java socket-implementation factory class so managed code can create it and call its
 * createSocketImpl, and so Java can call back into managed overrides. The managed constructor
 * creates or attaches the Java peer. Java-to-managed calls enter through n_CreateSocketImpl, whose
 * delegate GetCreateSocketImplHandler builds once, and managed calls go out through JNI. Class and
 * method IDs are cached in static fields on first use.
 */
using System;
using Android.Runtime;
using Java.Net;

namespace WelroRel.Network.Socket
{
	[Register("com/ralnovan/mint/network/socket/MonitoringSocketFactory", DoNotGenerateAcw = true)]
	public class MonitoringSocketFactory : Java.Lang.Object, ISocketImplFactory
	{
		private const string CtorSignature = "(Lcom/ralnovan/mint/network/MonitorRegistry;)V";
		private const string CreateSocketImplSignature = "()Ljava/net/SocketImpl;";

		/// <summary>
		/// Holds the cached Java class reference filled in by FindClass inside class_ref, so the
		/// class lookup happens only once.
		/// </summary>
		internal static IntPtr java_class_handle;
		private static IntPtr id_ctor_Lcom_welrorel_network_MonitorRegistry_;
		private static Delegate cb_createSocketImpl;
		private static IntPtr id_createSocketImpl;

		/// <summary>
		/// The runtime uses this to wrap an existing Java object, and transfer decides whether the
		/// reference is taken over.
		/// </summary>
		protected MonitoringSocketFactory(IntPtr javaReference, JniHandleOwnership transfer)
			: base(javaReference, transfer)
		{
		}

		[Register(".ctor", CtorSignature, "")]
		public MonitoringSocketFactory(MonitorRegistry p0)
			: base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java peer already exists, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
			{
				return;
			}

			// A managed subclass gets a Java peer of its own generated type, found from GetType(),
			// instead of using this class's cached constructor ID.
			if (GetType() != typeof(MonitoringSocketFactory))
			{
				SetHandle(
					JNIEnv.StartCreateInstance(GetType(), CtorSignature, new JValue[] { new JValue(p0) }),
					JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance(Handle, CtorSignature, new JValue[] { new JValue(p0) });
				return;
			}

			if (id_ctor_Lcom_welrorel_network_MonitorRegistry_ == IntPtr.Zero)
			{
				id_ctor_Lcom_welrorel_network_MonitorRegistry_ = JNIEnv.GetMethodID(class_ref, "<init>", CtorSignature);
			}

			SetHandle(
				JNIEnv.StartCreateInstance(class_ref, id_ctor_Lcom_welrorel_network_MonitorRegistry_, new JValue[] { new JValue(p0) }),
				JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance(Handle, class_ref, id_ctor_Lcom_welrorel_network_MonitorRegistry_, new JValue[] { new JValue(p0) });
		}

		internal static IntPtr class_ref
		{
			get { return JNIEnv.FindClass("com/ralnovan/mint/network/socket/MonitoringSocketFactory", ref java_class_handle); }
		}

		protected override IntPtr ThresholdClass
		{
			get { return class_ref; }
		}

		protected override Type ThresholdType
		{
			get { return typeof(MonitoringSocketFactory); }
		}

		private static Delegate GetCreateSocketImplHandler()
		{
			if (cb_createSocketImpl == null)
			{
				cb_createSocketImpl = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_CreateSocketImpl));
			}
			return cb_createSocketImpl;
		}

		/// <summary>
		/// Looks up the managed wrapper for the Java object without taking ownership, then hands
		/// Java a new local reference to the result.
		/// </summary>
		private static IntPtr n_CreateSocketImpl(IntPtr jnienv, IntPtr native__this)
		{
			MonitoringSocketFactory factory = Java.Lang.Object.GetObject<MonitoringSocketFactory>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(factory.CreateSocketImpl());
		}

		[Register("createSocketImpl", CreateSocketImplSignature, "GetCreateSocketImplHandler")]
		public virtual SocketImpl CreateSocketImpl()
		{
			if (id_createSocketImpl == IntPtr.Zero)
			{
				id_createSocketImpl = JNIEnv.GetMethodID(class_ref, "createSocketImpl", CreateSocketImplSignature);
			}

			// A direct instance uses a virtual Java call, while a subclass uses a nonvirtual call
			// so that the Java base method runs rather than looping back into a managed override.
			if (GetType() == ThresholdType)
			{
				return Java.Lang.Object.GetObject<SocketImpl>(
					JNIEnv.CallObjectMethod(Handle, id_createSocketImpl),
					JniHandleOwnership.TransferLocalRef);
			}

			return Java.Lang.Object.GetObject<SocketImpl>(
				JNIEnv.CallNonvirtualObjectMethod(Handle, ThresholdClass, JNIEnv.GetMethodID(ThresholdClass, "createSocketImpl", CreateSocketImplSignature)),
				JniHandleOwnership.TransferLocalRef);
		}
	}
}
