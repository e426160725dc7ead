// Stand-in for the Java.Lang types of the Xamarin.Android runtime (Mono.Android): the wrappers of
// java.lang classes that the bindings, the tests and the example call, each through JNIEnv.
using System;
using System.Reflection;
using Android.Runtime;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw=true)]
	public class Object : IJavaObject, IDisposable
	{
		static IntPtr java_class_handle, id_equals, id_hashCode, id_toString;
		IntPtr handle;

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;

		static IntPtr class_ref => JNIEnv.FindClass ("java/lang/Object", ref java_class_handle);

		protected virtual IntPtr ThresholdClass => class_ref;

		protected virtual Type ThresholdType => typeof (Object);

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = transfer == JniHandleOwnership.DoNotTransfer ? JNIEnv.NewGlobalRef (value) : value;
		}

		/// <summary>
		/// Wraps a Java object in the managed type that its Java class maps to, else in T (for an
		/// interface, its invoker).
		/// </summary>
		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
		{
			if (handle == IntPtr.Zero)
				return null;
			// This stub builds a new wrapper on every call. Mono.Android first returns the managed
			// peer already registered for that Java instance, so there two calls for one Java
			// object can give the same wrapper, which never happens here.
			var type = TypeManager.GetJavaToManagedType (JNIEnv.GetClassNameFromInstance (handle));
			if (type == null || !typeof (T).IsAssignableFrom (type))
				type = typeof (T);
			var flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
			return (T) Activator.CreateInstance (TypeManager.GetInvokerType (type), flags, null, new object [] { handle, transfer }, null);
		}

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			GetObject<T> (handle, transfer);

		public static implicit operator Object (string value) =>
			value == null ? null : new Object (JNIEnv.NewString (value), JniHandleOwnership.TransferLocalRef);

		public override bool Equals (object obj)
		{
			if (!(obj is IJavaObject other) || handle == IntPtr.Zero)
				return ReferenceEquals (this, obj);
			if (id_equals == IntPtr.Zero)
				id_equals = JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z");
			return JNIEnv.CallBooleanMethod (handle, id_equals, new JValue (other));
		}

		public override int GetHashCode ()
		{
			if (id_hashCode == IntPtr.Zero)
				id_hashCode = JNIEnv.GetMethodID (class_ref, "hashCode", "()I");
			return JNIEnv.CallIntMethod (handle, id_hashCode);
		}

		public override string ToString () => ToString (handle);

		internal static string ToString (IntPtr handle)
		{
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (handle, id_toString), JniHandleOwnership.TransferLocalRef);
		}

		public void Dispose ()
		{
			Dispose (true);
		}

		protected virtual void Dispose (bool disposing)
		{
			JNIEnv.DeleteGlobalRef (handle);
			handle = IntPtr.Zero;
		}
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw=true)]
	public abstract class Enum : Object
	{
		static IntPtr java_class_handle, id_name;

		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public string Name ()
		{
			if (id_name == IntPtr.Zero)
				id_name = JNIEnv.GetMethodID (JNIEnv.FindClass ("java/lang/Enum", ref java_class_handle), "name", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (Handle, id_name), JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("java/lang/Boolean", DoNotGenerateAcw=true)]
	public sealed class Boolean : Object
	{
		public Boolean (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("java/lang/Long", DoNotGenerateAcw=true)]
	public sealed class Long : Object
	{
		static IntPtr java_class_handle, id_ctor_J, id_longValue;

		static IntPtr class_ref => JNIEnv.FindClass ("java/lang/Long", ref java_class_handle);

		public Long (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public Long (long value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (id_ctor_J == IntPtr.Zero)
				id_ctor_J = JNIEnv.GetMethodID (class_ref, "<init>", "(J)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_J, new JValue (value)), JniHandleOwnership.TransferLocalRef);
		}

		public long LongValue ()
		{
			if (id_longValue == IntPtr.Zero)
				id_longValue = JNIEnv.GetMethodID (class_ref, "longValue", "()J");
			return JNIEnv.CallLongMethod (Handle, id_longValue);
		}
	}

	[Register ("java/lang/Thread", DoNotGenerateAcw=true)]
	public partial class Thread : Object
	{
		static IntPtr java_class_handle, id_currentThread, id_getDefaultUncaughtExceptionHandler, id_setDefaultUncaughtExceptionHandler;

		static IntPtr class_ref => JNIEnv.FindClass ("java/lang/Thread", ref java_class_handle);

		public Thread (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public static Thread CurrentThread ()
		{
			if (id_currentThread == IntPtr.Zero)
				id_currentThread = JNIEnv.GetStaticMethodID (class_ref, "currentThread", "()Ljava/lang/Thread;");
			return GetObject<Thread> (JNIEnv.CallStaticObjectMethod (class_ref, id_currentThread), JniHandleOwnership.TransferLocalRef);
		}

		public static IUncaughtExceptionHandler DefaultUncaughtExceptionHandler {
			get {
				if (id_getDefaultUncaughtExceptionHandler == IntPtr.Zero)
					id_getDefaultUncaughtExceptionHandler = JNIEnv.GetStaticMethodID (class_ref, "getDefaultUncaughtExceptionHandler", "()Ljava/lang/Thread$UncaughtExceptionHandler;");
				return GetObject<IUncaughtExceptionHandler> (JNIEnv.CallStaticObjectMethod (class_ref, id_getDefaultUncaughtExceptionHandler), JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (id_setDefaultUncaughtExceptionHandler == IntPtr.Zero)
					id_setDefaultUncaughtExceptionHandler = JNIEnv.GetStaticMethodID (class_ref, "setDefaultUncaughtExceptionHandler", "(Ljava/lang/Thread$UncaughtExceptionHandler;)V");
				JNIEnv.CallStaticVoidMethod (class_ref, id_setDefaultUncaughtExceptionHandler, new JValue (value));
			}
		}

		[Register ("java/lang/Thread$UncaughtExceptionHandler", "", "Java.Lang.Thread/IUncaughtExceptionHandlerInvoker")]
		public interface IUncaughtExceptionHandler : IJavaObject
		{
			void UncaughtException (Thread t, Throwable e);
		}

		internal class IUncaughtExceptionHandlerInvoker : Object, IUncaughtExceptionHandler
		{
			static IntPtr java_class_handle, id_uncaughtException;

			public IUncaughtExceptionHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

			public void UncaughtException (Thread t, Throwable e)
			{
				if (id_uncaughtException == IntPtr.Zero)
					id_uncaughtException = JNIEnv.GetMethodID (JNIEnv.FindClass ("java/lang/Thread$UncaughtExceptionHandler", ref java_class_handle), "uncaughtException", "(Ljava/lang/Thread;Ljava/lang/Throwable;)V");
				JNIEnv.CallVoidMethod (Handle, id_uncaughtException, new JValue (t), new JValue (e));
			}
		}
	}

	/// <summary>
	/// A Java throwable as a .NET exception; its message is the Java toString (class name and message).
	/// </summary>
	[Register ("java/lang/Throwable", DoNotGenerateAcw=true)]
	public class Throwable : System.Exception, IJavaObject, IDisposable
	{
		IntPtr handle;

		public Throwable (string message) : base (message)
		{
			IntPtr native_message = JNIEnv.NewString (message);
			handle = JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/String;)V", new JValue (native_message));
			JNIEnv.DeleteLocalRef (native_message);
		}

		public Throwable (IntPtr handle, JniHandleOwnership transfer) : base (Object.ToString (handle))
		{
			this.handle = transfer == JniHandleOwnership.DoNotTransfer ? JNIEnv.NewGlobalRef (handle) : handle;
		}

		public IntPtr Handle => handle;

		public void Dispose ()
		{
			JNIEnv.DeleteGlobalRef (handle);
			handle = IntPtr.Zero;
		}
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw=true)]
	public class Exception : Throwable
	{
		public Exception (string message) : base (message) {}

		public Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}
