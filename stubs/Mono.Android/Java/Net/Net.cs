// Stand-in for the Java.Net types of the Xamarin.Android runtime (Mono.Android) that the socket
// bindings, the tests and the example use, each through JNIEnv.
using System;
using System.IO;
using Android.Runtime;

namespace Java.Net
{
	[Register ("java/net/InetAddress", DoNotGenerateAcw=true)]
	public class InetAddress : Java.Lang.Object
	{
		public InetAddress (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("java/net/SocketAddress", DoNotGenerateAcw=true)]
	public class SocketAddress : Java.Lang.Object
	{
		public SocketAddress (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("java/net/SocketImplFactory", DoNotGenerateAcw=true)]
	public interface ISocketImplFactory : IJavaObject
	{
		SocketImpl CreateSocketImpl ();
	}

	[Register ("java/net/SocketImpl", DoNotGenerateAcw=true)]
	public abstract class SocketImpl : Java.Lang.Object
	{
		protected SocketImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		protected abstract Stream InputStream { get; }
		protected abstract Stream OutputStream { get; }
		protected abstract void Accept (SocketImpl s);
		protected abstract int Available ();
		protected abstract void Bind (InetAddress host, int port);
		protected abstract void Close ();
		protected abstract void Connect (string host, int port);
		protected abstract void Connect (InetAddress address, int port);
		protected abstract void Connect (SocketAddress address, int timeout);
		protected abstract void Create (bool stream);
		public abstract Java.Lang.Object GetOption (int optID);
		protected abstract void Listen (int backlog);
		protected abstract void SendUrgentData (int data);
		public abstract void SetOption (int optID, Java.Lang.Object value);
	}

	[Register ("java/net/Socket", DoNotGenerateAcw=true)]
	public class Socket : Java.Lang.Object
	{
		static IntPtr java_class_handle, id_ctor, id_getInputStream, id_getOutputStream, id_close, id_setSocketImplFactory;

		static IntPtr class_ref => JNIEnv.FindClass ("java/net/Socket", ref java_class_handle);

		/// <summary>
		/// Unlike the Mono.Android binding, which returns at once when the object already has a
		/// handle, this constructor always creates a new Java socket.
		/// </summary>
		public Socket (string host, int port) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/String;I)V");
			IntPtr native_host = JNIEnv.NewString (host);
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue (native_host), new JValue (port)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_host);
		}

		public Stream InputStream {
			get {
				if (id_getInputStream == IntPtr.Zero)
					id_getInputStream = JNIEnv.GetMethodID (class_ref, "getInputStream", "()Ljava/io/InputStream;");
				return InputStreamInvoker.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getInputStream), JniHandleOwnership.TransferLocalRef);
			}
		}

		public Stream OutputStream {
			get {
				if (id_getOutputStream == IntPtr.Zero)
					id_getOutputStream = JNIEnv.GetMethodID (class_ref, "getOutputStream", "()Ljava/io/OutputStream;");
				return OutputStreamInvoker.FromJniHandle (JNIEnv.CallObjectMethod (Handle, id_getOutputStream), JniHandleOwnership.TransferLocalRef);
			}
		}

		public void Close ()
		{
			if (id_close == IntPtr.Zero)
				id_close = JNIEnv.GetMethodID (class_ref, "close", "()V");
			JNIEnv.CallVoidMethod (Handle, id_close);
		}

		public static void SetSocketImplFactory (ISocketImplFactory fac)
		{
			if (id_setSocketImplFactory == IntPtr.Zero)
				id_setSocketImplFactory = JNIEnv.GetStaticMethodID (class_ref, "setSocketImplFactory", "(Ljava/net/SocketImplFactory;)V");
			JNIEnv.CallStaticVoidMethod (class_ref, id_setSocketImplFactory, new JValue (fac));
		}
	}
}
