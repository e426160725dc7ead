/*
 * Lets managed code drive a Java socket implementation class, and lets managed subclasses override
 * its methods. Outgoing calls use JNI method IDs cached in static fields. For the exact type they
 * dispatch virtually; for a managed subclass they call the Java class's own code non-virtually.
 * Incoming calls from Java arrive at the static n_ methods, which the runtime reaches through the
 * handler names in each Register attribute. The class reference, the cached method IDs and the
 * callback delegates are static and filled on first use, so all instances share them.
 */
using System;
using System.IO;
using Android.Runtime;

namespace WelroRel.Network.Socket {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.ralnovan.mint.network.socket']/class[@name='MonitoringSocketImpl']"
	[global::Android.Runtime.Register ("com/ralnovan/mint/network/socket/MonitoringSocketImpl", DoNotGenerateAcw=true)]
	public class MonitoringSocketImpl : global::Java.Net.SocketImpl {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.ralnovan.mint.network.socket']/class[@name='MonitoringSocketImpl']/field[@name='ENCAPSULATED_SOCKET_IMPL']"
		[Register ("ENCAPSULATED_SOCKET_IMPL")]
		public const string EncapsulatedSocketImpl = "java.net.PlainSocketImpl";

		/// <summary>
		/// Holds the JNI class reference that class_ref fills on its first call; later lookups
		/// reuse it instead of searching by name again.
		/// </summary>
		internal static IntPtr java_class_handle;

		/// <summary>
		/// Names the Java class that holds this binding's own method bodies; each member passes it
		/// to the non-virtual call when the instance belongs to a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Each member compares this with GetType(). An exact match means the object is a plain
		/// wrapper and a normal virtual JNI call is right; any other type is a managed subclass and
		/// takes the non-virtual path.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (MonitoringSocketImpl); }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists, such as one
		/// passed into a callback; transfer says whether the wrapper takes over the given JNI
		/// reference or leaves it with the caller.
		/// </summary>
		protected MonitoringSocketImpl (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Constructor ID for the one-argument Java constructor; it stays zero until this exact
		/// type is first constructed from managed code.
		/// </summary>
		static IntPtr id_ctor_Lcom_welrorel_network_MonitorRegistry_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.ralnovan.mint.network.socket']/class[@name='MonitoringSocketImpl']/constructor[@name='MonitoringSocketImpl' and count(parameter)=1 and parameter[1][@type='com.ralnovan.mint.network.MonitorRegistry']]"
		[Register (".ctor", "(Lcom/ralnovan/mint/network/MonitorRegistry;)V", "")]
		public unsafe MonitoringSocketImpl (global::WelroRel.Network.MonitorRegistry p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java peer already exists, as when Java created the
			// object and the runtime is now building its managed side; constructing another Java
			// object here would leave two peers for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// A managed subclass needs a Java object of its own Java type rather than of this
			// class, or Java would not call back into its overrides. StartCreateInstance finds
			// that type from GetType() and allocates it.
			if (GetType () != typeof (MonitoringSocketImpl)) {
				SetHandle (
						global::Android.Runtime.JNIEnv.StartCreateInstance (GetType (), "(Lcom/ralnovan/mint/network/MonitorRegistry;)V", new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance runs the Java constructor only after SetHandle has recorded
				// the handle, so a callback made from inside that constructor can already find
				// this managed object.
				global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "(Lcom/ralnovan/mint/network/MonitorRegistry;)V", new JValue (p0));
				return;
			}

			// A plain instance of this class takes the direct path: a cached constructor ID
			// resolved against class_ref.
			if (id_ctor_Lcom_welrorel_network_MonitorRegistry_ == IntPtr.Zero)
				id_ctor_Lcom_welrorel_network_MonitorRegistry_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/ralnovan/mint/network/MonitorRegistry;)V");
			// TransferLocalRef hands the new local reference to the wrapper, which takes ownership
			// of it, so this constructor never deletes it.
			SetHandle (
					global::Android.Runtime.JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_welrorel_network_MonitorRegistry_, new JValue (p0)),
					JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the object allocated above, with the registry wrapper's
			// Java handle as its only argument.
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_welrorel_network_MonitorRegistry_, new JValue (p0));
		}

		/// <summary>
		/// Resolves the Java class by its JNI name and stores it in java_class_handle, so the
		/// search by name happens once for all members and instances.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/ralnovan/mint/network/socket/MonitoringSocketImpl", ref java_class_handle);
			}
		}

		/// <summary>
		/// Kept in a static field so the delegate is built once and stays reachable for as long as
		/// Java holds the native method bound to it.
		/// </summary>
		static Delegate cb_getInputStream;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on InputStream; the runtime calls it by that name when a
		/// managed subclass overrides getInputStream and needs a native entry point, so nothing in
		/// this file calls it directly.
		/// </summary>
		static Delegate GetGetInputStreamHandler ()
		{
			// CreateDelegate wraps n_GetInputStream so that a managed exception is handed back to
			// Java instead of crossing the JNI boundary unhandled.
			if (cb_getInputStream == null)
				cb_getInputStream = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetInputStream);
			return cb_getInputStream;
		}

		/// <summary>
		/// Entry point Java uses when getInputStream is called on an object whose managed type
		/// overrides it.
		/// </summary>
		static IntPtr n_GetInputStream (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer, because the JNI reference to the Java object belongs to the calling
			// Java frame; this only finds or creates the managed peer for it.
			global::WelroRel.Network.Socket.MonitoringSocketImpl __this = global::Java.Lang.Object.GetObject<global::WelroRel.Network.Socket.MonitoringSocketImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading the virtual property reaches the subclass override; the adapter exposes the
			// returned .NET Stream to Java as an InputStream and returns a local reference to it.
			return global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle (__this.InputStream);
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID for the virtual call only; the subclass path looks the method up each time and
		/// leaves this field alone.
		/// </summary>
		static IntPtr id_getInputStream;
		/// <summary>
		/// Exposes the Java socket's input side as a .NET Stream wrapped around the returned Java
		/// InputStream; TransferLocalRef gives the invoker ownership of the returned reference.
		/// </summary>
		protected override global::System.IO.Stream InputStream {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ralnovan.mint.network.socket']/class[@name='MonitoringSocketImpl']/method[@name='getInputStream' and count(parameter)=0]"
			[Register ("getInputStream", "()Ljava/io/InputStream;", "GetGetInputStreamHandler")]
			get {
				if (id_getInputStream == IntPtr.Zero)
					id_getInputStream = JNIEnv.GetMethodID (class_ref, "getInputStream", "()Ljava/io/InputStream;");
				// Subclasses need the non-virtual call. A virtual call would land in the Java
				// override, which calls the managed override, whose base call would come back here
				// and loop. Calling ThresholdClass's own getInputStream ends that chain.
				if (GetType () == ThresholdType)
					return global::Android.Runtime.InputStreamInvoker.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getInputStream), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.InputStreamInvoker.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getInputStream", "()Ljava/io/InputStream;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Bridge delegate for isHttp, built once by GetIsHttpHandler and shared by all instances.
		/// </summary>
		static Delegate cb_isHttp;
#pragma warning disable 0169
		static Delegate GetIsHttpHandler ()
		{
			if (cb_isHttp == null)
				cb_isHttp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsHttp);
			return cb_isHttp;
		}

		/// <summary>
		/// Callback for isHttp; the managed bool returned by the override becomes the Java boolean
		/// result with no further conversion.
		/// </summary>
		static bool n_IsHttp (IntPtr jnienv, IntPtr native__this)
		{
			global::WelroRel.Network.Socket.MonitoringSocketImpl __this = global::Java.Lang.Object.GetObject<global::WelroRel.Network.Socket.MonitoringSocketImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsHttp;
		}
#pragma warning restore 0169

		static IntPtr id_isHttp;
		/// <summary>
		/// Reads isHttp from the Java object; the property is virtual, so a subclass may override
		/// it and still reach the Java result through base.
		/// </summary>
		public virtual unsafe bool IsHttp {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ralnovan.mint.network.socket']/class[@name='MonitoringSocketImpl']/method[@name='isHttp' and count(parameter)=0]"
			[Register ("isHttp", "()Z", "GetIsHttpHandler")]
			get {
				if (id_isHttp == IntPtr.Zero)
					id_isHttp = JNIEnv.GetMethodID (class_ref, "isHttp", "()Z");
				// The same split as every member: the exact type uses the cached ID, while a
				// subclass looks the method up on ThresholdClass and calls it non-virtually.
				if (GetType () == ThresholdType)
					return JNIEnv.CallBooleanMethod  (Handle, id_isHttp);
				else
					return JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "isHttp", "()Z"));
			}
		}

		/// <summary>
		/// Bridge delegate for getMethod, built on the first request from the runtime.
		/// </summary>
		static Delegate cb_getMethod;
#pragma warning disable 0169
		static Delegate GetGetMethodHandler ()
		{
			if (cb_getMethod == null)
				cb_getMethod = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetMethod);
			return cb_getMethod;
		}

		static IntPtr n_GetMethod (IntPtr jnienv, IntPtr native__this)
		{
			global::WelroRel.Network.Socket.MonitoringSocketImpl __this = global::Java.Lang.Object.GetObject<global::WelroRel.Network.Socket.MonitoringSocketImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString copies the managed result into a new Java string and returns a local
			// reference, which Java releases when the native call returns.
			return JNIEnv.NewString (__this.Method);
		}
#pragma warning restore 0169

		static IntPtr id_getMethod;
		/// <summary>
		/// Returns the Java object's getMethod string. GetString copies it into a managed string,
		/// and with TransferLocalRef it deletes the local reference afterwards.
		/// </summary>
		public virtual unsafe string Method {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ralnovan.mint.network.socket']/class[@name='MonitoringSocketImpl']/method[@name='getMethod' and count(parameter)=0]"
			[Register ("getMethod", "()Ljava/lang/String;", "GetGetMethodHandler")]
			get {
				if (id_getMethod == IntPtr.Zero)
					id_getMethod = JNIEnv.GetMethodID (class_ref, "getMethod", "()Ljava/lang/String;");
				if (GetType () == ThresholdType)
					return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_getMethod), JniHandleOwnership.TransferLocalRef);
				else
					return JNIEnv.GetString (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getMethod", "()Ljava/lang/String;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Bridge delegate for getOutputStream.
		/// </summary>
		static Delegate cb_getOutputStream;
#pragma warning disable 0169
		static Delegate GetGetOutputStreamHandler ()
		{
			if (cb_getOutputStream == null)
				cb_getOutputStream = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetOutputStream);
			return cb_getOutputStream;
		}

		static IntPtr n_GetOutputStream (IntPtr jnienv, IntPtr native__this)
		{
			global::WelroRel.Network.Socket.MonitoringSocketImpl __this = global::Java.Lang.Object.GetObject<global::WelroRel.Network.Socket.MonitoringSocketImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The adapter exposes the overriding property's .NET Stream to Java as an
			// OutputStream.
			return global::Android.Runtime.OutputStreamAdapter.ToLocalJniHandle (__this.OutputStream);
		}
#pragma warning restore 0169

		static IntPtr id_getOutputStream;
		/// <summary>
		/// Wraps the Java socket's OutputStream as a writable .NET Stream; ownership of the local
		/// reference passes to the invoker.
		/// </summary>
		protected override global::System.IO.Stream OutputStream {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ralnovan.mint.network.socket']/class[@name='MonitoringSocketImpl']/method[@name='getOutputStream' and count(parameter)=0]"
			[Register ("getOutputStream", "()Ljava/io/OutputStream;", "GetGetOutputStreamHandler")]
			get {
				if (id_getOutputStream == IntPtr.Zero)
					id_getOutputStream = JNIEnv.GetMethodID (class_ref, "getOutputStream", "()Ljava/io/OutputStream;");
				if (GetType () == ThresholdType)
					return global::Android.Runtime.OutputStreamInvoker.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getOutputStream), JniHandleOwnership.TransferLocalRef);
				else
					return global::Android.Runtime.OutputStreamInvoker.FromJniHandle (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOutputStream", "()Ljava/io/OutputStream;")), JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Bridge delegate for accept, the one callback here that takes another SocketImpl.
		/// </summary>
		static Delegate cb_accept_Ljava_net_SocketImpl_;
#pragma warning disable 0169
		static Delegate GetAccept_Ljava_net_SocketImpl_Handler ()
		{
			if (cb_accept_Ljava_net_SocketImpl_ == null)
				cb_accept_Ljava_net_SocketImpl_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_Accept_Ljava_net_SocketImpl_);
			return cb_accept_Ljava_net_SocketImpl_;
		}

		static void n_Accept_Ljava_net_SocketImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::WelroRel.Network.Socket.MonitoringSocketImpl __this = global::Java.Lang.Object.GetObject<global::WelroRel.Network.Socket.MonitoringSocketImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The SocketImpl argument is a borrowed reference that Java still owns, so it is
			// wrapped with DoNotTransfer before it reaches the override.
			global::Java.Net.SocketImpl p0 = global::Java.Lang.Object.GetObject<global::Java.Net.SocketImpl> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Accept (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Under the SocketImpl contract, accept fills the passed SocketImpl with the accepted
		/// connection; this wrapper only forwards the call and its argument.
		/// </summary>
		static IntPtr id_accept_Ljava_net_SocketImpl_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralnovan.mint.network.socket']/class[@name='MonitoringSocketImpl']/method[@name='accept' and count(parameter)=1 and parameter[1][@type='java.net.SocketImpl']]"
		[Register ("accept", "(Ljava/net/SocketImpl;)V", "GetAccept_Ljava_net_SocketImpl_Handler")]
		protected override void Accept (global::Java.Net.SocketImpl p0)
		{
			if (id_accept_Ljava_net_SocketImpl_ == IntPtr.Zero)
				id_accept_Ljava_net_SocketImpl_ = JNIEnv.GetMethodID (class_ref, "accept", "(Ljava/net/SocketImpl;)V");
			// JValue carries the argument's Java handle, so the Java method receives the same Java
			// object the managed wrapper stands for.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_accept_Ljava_net_SocketImpl_, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "accept", "(Ljava/net/SocketImpl;)V"), new JValue (p0));
		}

		/// <summary>
		/// Bridge delegate for available.
		/// </summary>
		static Delegate cb_available;
#pragma warning disable 0169
		static Delegate GetAvailableHandler ()
		{
			if (cb_available == null)
				cb_available = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_Available);
			return cb_available;
		}

		static int n_Available (IntPtr jnienv, IntPtr native__this)
		{
			global::WelroRel.Network.Socket.MonitoringSocketImpl __this = global::Java.Lang.Object.GetObject<global::WelroRel.Network.Socket.MonitoringSocketImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// An int needs no conversion, so the override's value goes straight back to Java.
			return __this.Available ();
		}
#pragma warning restore 0169

		static IntPtr id_available;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralnovan.mint.network.socket']/class[@name='MonitoringSocketImpl']/method[@name='available' and count(parameter)=0]"
		[Register ("available", "()I", "GetAvailableHandler")]
		protected override int Available ()
		{
			if (id_available == IntPtr.Zero)
				id_available = JNIEnv.GetMethodID (class_ref, "available", "()I");
			// Returns the Java result unchanged: the number of bytes the Java side reports as
			// readable without blocking.
			if (GetType () == ThresholdType)
				return JNIEnv.CallIntMethod  (Handle, id_available);
			else
				return JNIEnv.CallNonvirtualIntMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "available", "()I"));
		}

		/// <summary>
		/// Bridge delegate for bind.
		/// </summary>
		static Delegate cb_bind_Ljava_net_InetAddress_I;
#pragma warning disable 0169
		static Delegate GetBind_Ljava_net_InetAddress_IHandler ()
		{
			if (cb_bind_Ljava_net_InetAddress_I == null)
				cb_bind_Ljava_net_InetAddress_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_Bind_Ljava_net_InetAddress_I);
			return cb_bind_Ljava_net_InetAddress_I;
		}

		static void n_Bind_Ljava_net_InetAddress_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::WelroRel.Network.Socket.MonitoringSocketImpl __this = global::Java.Lang.Object.GetObject<global::WelroRel.Network.Socket.MonitoringSocketImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The InetAddress arrives as a borrowed reference and is wrapped without taking
			// ownership.
			global::Java.Net.InetAddress p0 = global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Bind (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards the address and port to the Java bind; the int port is passed as is, with no
		/// range check on this side.
		/// </summary>
		static IntPtr id_bind_Ljava_net_InetAddress_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralnovan.mint.network.socket']/class[@name='MonitoringSocketImpl']/method[@name='bind' and count(parameter)=2 and parameter[1][@type='java.net.InetAddress'] and parameter[2][@type='int']]"
		[Register ("bind", "(Ljava/net/InetAddress;I)V", "GetBind_Ljava_net_InetAddress_IHandler")]
		protected override void Bind (global::Java.Net.InetAddress p0, int p1)
		{
			if (id_bind_Ljava_net_InetAddress_I == IntPtr.Zero)
				id_bind_Ljava_net_InetAddress_I = JNIEnv.GetMethodID (class_ref, "bind", "(Ljava/net/InetAddress;I)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_bind_Ljava_net_InetAddress_I, new JValue (p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "bind", "(Ljava/net/InetAddress;I)V"), new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Bridge delegate for close.
		/// </summary>
		static Delegate cb_close;
#pragma warning disable 0169
		static Delegate GetCloseHandler ()
		{
			if (cb_close == null)
				cb_close = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Close);
			return cb_close;
		}

		static void n_Close (IntPtr jnienv, IntPtr native__this)
		{
			global::WelroRel.Network.Socket.MonitoringSocketImpl __this = global::Java.Lang.Object.GetObject<global::WelroRel.Network.Socket.MonitoringSocketImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Close ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Close reaches the Java close only; it does not dispose this managed wrapper or clear its
		/// Handle.
		/// </summary>
		static IntPtr id_close;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralnovan.mint.network.socket']/class[@name='MonitoringSocketImpl']/method[@name='close' and count(parameter)=0]"
		[Register ("close", "()V", "GetCloseHandler")]
		protected override void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_close);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "close", "()V"));
		}

		/// <summary>
		/// Bridge delegate for the host-name overload of connect.
		/// </summary>
		static Delegate cb_connect_Ljava_lang_String_I;
#pragma warning disable 0169
		static Delegate GetConnect_Ljava_lang_String_IHandler ()
		{
			if (cb_connect_Ljava_lang_String_I == null)
				cb_connect_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_Connect_Ljava_lang_String_I);
			return cb_connect_Ljava_lang_String_I;
		}

		static void n_Connect_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::WelroRel.Network.Socket.MonitoringSocketImpl __this = global::Java.Lang.Object.GetObject<global::WelroRel.Network.Socket.MonitoringSocketImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed one; DoNotTransfer leaves the caller's
			// reference alone, since Java frees it when the call returns.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Connect (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_connect_Ljava_lang_String_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralnovan.mint.network.socket']/class[@name='MonitoringSocketImpl']/method[@name='connect' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("connect", "(Ljava/lang/String;I)V", "GetConnect_Ljava_lang_String_IHandler")]
		protected override void Connect (string p0, int p1)
		{
			// The three connect overloads differ only in the JNI signature of their first
			// parameter, so each keeps its own cached method ID.
			if (id_connect_Ljava_lang_String_I == IntPtr.Zero)
				id_connect_Ljava_lang_String_I = JNIEnv.GetMethodID (class_ref, "connect", "(Ljava/lang/String;I)V");
			// Java needs its own string object, so the host name is copied into a new local
			// reference that this method must delete itself.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				if (GetType () == ThresholdType)
					JNIEnv.CallVoidMethod  (Handle, id_connect_Ljava_lang_String_I, new JValue (native_p0), new JValue (p1));
				else
					JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "connect", "(Ljava/lang/String;I)V"), new JValue (native_p0), new JValue (p1));
			} finally {
				// Releases the host-name copy, also when the Java connect throws. Without this,
				// repeated connects from managed code would pile up local references until the
				// thread returns to Java.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Bridge delegate for the InetAddress overload of connect; in the SocketImpl contract its
		/// int is the port.
		/// </summary>
		static Delegate cb_connect_Ljava_net_InetAddress_I;
#pragma warning disable 0169
		static Delegate GetConnect_Ljava_net_InetAddress_IHandler ()
		{
			if (cb_connect_Ljava_net_InetAddress_I == null)
				cb_connect_Ljava_net_InetAddress_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_Connect_Ljava_net_InetAddress_I);
			return cb_connect_Ljava_net_InetAddress_I;
		}

		static void n_Connect_Ljava_net_InetAddress_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::WelroRel.Network.Socket.MonitoringSocketImpl __this = global::Java.Lang.Object.GetObject<global::WelroRel.Network.Socket.MonitoringSocketImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Borrowed reference, wrapped without taking ownership, as in the other object
			// parameters here.
			global::Java.Net.InetAddress p0 = global::Java.Lang.Object.GetObject<global::Java.Net.InetAddress> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Connect (p0, p1);
		}
#pragma warning restore 0169

		static IntPtr id_connect_Ljava_net_InetAddress_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralnovan.mint.network.socket']/class[@name='MonitoringSocketImpl']/method[@name='connect' and count(parameter)=2 and parameter[1][@type='java.net.InetAddress'] and parameter[2][@type='int']]"
		[Register ("connect", "(Ljava/net/InetAddress;I)V", "GetConnect_Ljava_net_InetAddress_IHandler")]
		protected override void Connect (global::Java.Net.InetAddress p0, int p1)
		{
			if (id_connect_Ljava_net_InetAddress_I == IntPtr.Zero)
				id_connect_Ljava_net_InetAddress_I = JNIEnv.GetMethodID (class_ref, "connect", "(Ljava/net/InetAddress;I)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_connect_Ljava_net_InetAddress_I, new JValue (p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "connect", "(Ljava/net/InetAddress;I)V"), new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Bridge delegate for the SocketAddress overload of connect; in the SocketImpl contract
		/// its int is a timeout in milliseconds.
		/// </summary>
		static Delegate cb_connect_Ljava_net_SocketAddress_I;
#pragma warning disable 0169
		static Delegate GetConnect_Ljava_net_SocketAddress_IHandler ()
		{
			if (cb_connect_Ljava_net_SocketAddress_I == null)
				cb_connect_Ljava_net_SocketAddress_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_Connect_Ljava_net_SocketAddress_I);
			return cb_connect_Ljava_net_SocketAddress_I;
		}

		static void n_Connect_Ljava_net_SocketAddress_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::WelroRel.Network.Socket.MonitoringSocketImpl __this = global::Java.Lang.Object.GetObject<global::WelroRel.Network.Socket.MonitoringSocketImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Net.SocketAddress p0 = global::Java.Lang.Object.GetObject<global::Java.Net.SocketAddress> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Connect (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the SocketAddress handle and timeout to Java unchanged.
		/// </summary>
		static IntPtr id_connect_Ljava_net_SocketAddress_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralnovan.mint.network.socket']/class[@name='MonitoringSocketImpl']/method[@name='connect' and count(parameter)=2 and parameter[1][@type='java.net.SocketAddress'] and parameter[2][@type='int']]"
		[Register ("connect", "(Ljava/net/SocketAddress;I)V", "GetConnect_Ljava_net_SocketAddress_IHandler")]
		protected override void Connect (global::Java.Net.SocketAddress p0, int p1)
		{
			if (id_connect_Ljava_net_SocketAddress_I == IntPtr.Zero)
				id_connect_Ljava_net_SocketAddress_I = JNIEnv.GetMethodID (class_ref, "connect", "(Ljava/net/SocketAddress;I)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_connect_Ljava_net_SocketAddress_I, new JValue (p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "connect", "(Ljava/net/SocketAddress;I)V"), new JValue (p0), new JValue (p1));
		}

		/// <summary>
		/// Bridge delegate for create.
		/// </summary>
		static Delegate cb_create_Z;
#pragma warning disable 0169
		static Delegate GetCreate_ZHandler ()
		{
			if (cb_create_Z == null)
				cb_create_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_Create_Z);
			return cb_create_Z;
		}

		static void n_Create_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::WelroRel.Network.Socket.MonitoringSocketImpl __this = global::Java.Lang.Object.GetObject<global::WelroRel.Network.Socket.MonitoringSocketImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Create (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards the stream flag: in the SocketImpl contract true asks for a stream socket and
		/// false for a datagram socket.
		/// </summary>
		static IntPtr id_create_Z;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralnovan.mint.network.socket']/class[@name='MonitoringSocketImpl']/method[@name='create' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("create", "(Z)V", "GetCreate_ZHandler")]
		protected override void Create (bool p0)
		{
			if (id_create_Z == IntPtr.Zero)
				id_create_Z = JNIEnv.GetMethodID (class_ref, "create", "(Z)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_create_Z, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "create", "(Z)V"), new JValue (p0));
		}

		/// <summary>
		/// Bridge delegate for getOption.
		/// </summary>
		static Delegate cb_getOption_I;
#pragma warning disable 0169
		static Delegate GetGetOption_IHandler ()
		{
			if (cb_getOption_I == null)
				cb_getOption_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetOption_I);
			return cb_getOption_I;
		}

		static IntPtr n_GetOption_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::WelroRel.Network.Socket.MonitoringSocketImpl __this = global::Java.Lang.Object.GetObject<global::WelroRel.Network.Socket.MonitoringSocketImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the option value returned by
			// the override, while the managed wrapper keeps its own reference.
			return JNIEnv.ToLocalJniHandle (__this.GetOption (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// The option ID is passed as a plain int. The Java result is wrapped with
		/// TransferLocalRef, so GetObject owns that reference and may return an existing wrapper
		/// for the same Java object.
		/// </summary>
		static IntPtr id_getOption_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralnovan.mint.network.socket']/class[@name='MonitoringSocketImpl']/method[@name='getOption' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getOption", "(I)Ljava/lang/Object;", "GetGetOption_IHandler")]
		public override unsafe global::Java.Lang.Object GetOption (int p0)
		{
			if (id_getOption_I == IntPtr.Zero)
				id_getOption_I = JNIEnv.GetMethodID (class_ref, "getOption", "(I)Ljava/lang/Object;");
			if (GetType () == ThresholdType)
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallObjectMethod  (Handle, id_getOption_I, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			else
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getOption", "(I)Ljava/lang/Object;"), new JValue (p0)), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Bridge delegate for listen.
		/// </summary>
		static Delegate cb_listen_I;
#pragma warning disable 0169
		static Delegate GetListen_IHandler ()
		{
			if (cb_listen_I == null)
				cb_listen_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_Listen_I);
			return cb_listen_I;
		}

		static void n_Listen_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::WelroRel.Network.Socket.MonitoringSocketImpl __this = global::Java.Lang.Object.GetObject<global::WelroRel.Network.Socket.MonitoringSocketImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Listen (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards the backlog count to the Java listen unchanged.
		/// </summary>
		static IntPtr id_listen_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralnovan.mint.network.socket']/class[@name='MonitoringSocketImpl']/method[@name='listen' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("listen", "(I)V", "GetListen_IHandler")]
		protected override void Listen (int p0)
		{
			if (id_listen_I == IntPtr.Zero)
				id_listen_I = JNIEnv.GetMethodID (class_ref, "listen", "(I)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_listen_I, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "listen", "(I)V"), new JValue (p0));
		}

		/// <summary>
		/// Bridge delegate for readingDone.
		/// </summary>
		static Delegate cb_readingDone;
#pragma warning disable 0169
		static Delegate GetReadingDoneHandler ()
		{
			if (cb_readingDone == null)
				cb_readingDone = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ReadingDone);
			return cb_readingDone;
		}

		static void n_ReadingDone (IntPtr jnienv, IntPtr native__this)
		{
			global::WelroRel.Network.Socket.MonitoringSocketImpl __this = global::Java.Lang.Object.GetObject<global::WelroRel.Network.Socket.MonitoringSocketImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ReadingDone ();
		}
#pragma warning restore 0169

		/// <summary>
		/// java.net.SocketImpl has no readingDone; it exists only on the Java class, so this is a
		/// plain virtual member rather than an override.
		/// </summary>
		static IntPtr id_readingDone;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralnovan.mint.network.socket']/class[@name='MonitoringSocketImpl']/method[@name='readingDone' and count(parameter)=0]"
		[Register ("readingDone", "()V", "GetReadingDoneHandler")]
		public virtual unsafe void ReadingDone ()
		{
			if (id_readingDone == IntPtr.Zero)
				id_readingDone = JNIEnv.GetMethodID (class_ref, "readingDone", "()V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_readingDone);
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "readingDone", "()V"));
		}

		/// <summary>
		/// Bridge delegate for sendUrgentData.
		/// </summary>
		static Delegate cb_sendUrgentData_I;
#pragma warning disable 0169
		static Delegate GetSendUrgentData_IHandler ()
		{
			if (cb_sendUrgentData_I == null)
				cb_sendUrgentData_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SendUrgentData_I);
			return cb_sendUrgentData_I;
		}

		static void n_SendUrgentData_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::WelroRel.Network.Socket.MonitoringSocketImpl __this = global::Java.Lang.Object.GetObject<global::WelroRel.Network.Socket.MonitoringSocketImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SendUrgentData (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// In the SocketImpl contract only the low eight bits of the int are sent as the urgent
		/// byte; the full int is forwarded here.
		/// </summary>
		static IntPtr id_sendUrgentData_I;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralnovan.mint.network.socket']/class[@name='MonitoringSocketImpl']/method[@name='sendUrgentData' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("sendUrgentData", "(I)V", "GetSendUrgentData_IHandler")]
		protected override void SendUrgentData (int p0)
		{
			if (id_sendUrgentData_I == IntPtr.Zero)
				id_sendUrgentData_I = JNIEnv.GetMethodID (class_ref, "sendUrgentData", "(I)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_sendUrgentData_I, new JValue (p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "sendUrgentData", "(I)V"), new JValue (p0));
		}

		/// <summary>
		/// Bridge delegate for setOption.
		/// </summary>
		static Delegate cb_setOption_ILjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetSetOption_ILjava_lang_Object_Handler ()
		{
			if (cb_setOption_ILjava_lang_Object_ == null)
				cb_setOption_ILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr>) n_SetOption_ILjava_lang_Object_);
			return cb_setOption_ILjava_lang_Object_;
		}

		static void n_SetOption_ILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
		{
			global::WelroRel.Network.Socket.MonitoringSocketImpl __this = global::Java.Lang.Object.GetObject<global::WelroRel.Network.Socket.MonitoringSocketImpl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The option value arrives as a borrowed reference, so boxed Java values such as
			// Integer or Boolean reach the override as Java object wrappers, not as .NET
			// primitives.
			global::Java.Lang.Object p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.SetOption (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Passes the option ID and value object straight to the Java setOption, and leaves any
		/// rejection of unknown options to the Java side.
		/// </summary>
		static IntPtr id_setOption_ILjava_lang_Object_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralnovan.mint.network.socket']/class[@name='MonitoringSocketImpl']/method[@name='setOption' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='java.lang.Object']]"
		[Register ("setOption", "(ILjava/lang/Object;)V", "GetSetOption_ILjava_lang_Object_Handler")]
		public override void SetOption (int p0, global::Java.Lang.Object p1)
		{
			if (id_setOption_ILjava_lang_Object_ == IntPtr.Zero)
				id_setOption_ILjava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "setOption", "(ILjava/lang/Object;)V");
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_setOption_ILjava_lang_Object_, new JValue (p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "setOption", "(ILjava/lang/Object;)V"), new JValue (p0), new JValue (p1));
		}
	}
}
