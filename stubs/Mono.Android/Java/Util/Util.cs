// Stand-in for the Java.Util types of the Xamarin.Android runtime (Mono.Android) that the bindings
// extend, with the members that the tests call, each through JNIEnv.
using System;
using Android.Runtime;

namespace Java.Util
{
	[Register ("java/util/HashMap", DoNotGenerateAcw=true)]
	public class HashMap : Java.Lang.Object
	{
		static IntPtr java_class_handle, id_put;

		/// <summary>
		/// This stub HashMap has only the protected handle constructor, unlike Mono.Android, where
		/// HashMap and ArrayList also have public constructors such as the parameterless one.
		/// </summary>
		protected HashMap (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public virtual Java.Lang.Object Put (Java.Lang.Object key, Java.Lang.Object value)
		{
			if (id_put == IntPtr.Zero)
				id_put = JNIEnv.GetMethodID (JNIEnv.FindClass ("java/util/HashMap", ref java_class_handle), "put", "(Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;");
			return GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_put, new JValue (key), new JValue (value)), JniHandleOwnership.TransferLocalRef);
		}
	}

	[Register ("java/util/ArrayList", DoNotGenerateAcw=true)]
	public class ArrayList : Java.Lang.Object
	{
		static IntPtr java_class_handle, id_size, id_get;

		static IntPtr class_ref => JNIEnv.FindClass ("java/util/ArrayList", ref java_class_handle);

		protected ArrayList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public virtual int Size ()
		{
			if (id_size == IntPtr.Zero)
				id_size = JNIEnv.GetMethodID (class_ref, "size", "()I");
			return JNIEnv.CallIntMethod (Handle, id_size);
		}

		public virtual Java.Lang.Object Get (int index)
		{
			if (id_get == IntPtr.Zero)
				id_get = JNIEnv.GetMethodID (class_ref, "get", "(I)Ljava/lang/Object;");
			return GetObject<Java.Lang.Object> (JNIEnv.CallObjectMethod (Handle, id_get, new JValue (index)), JniHandleOwnership.TransferLocalRef);
		}
	}
}
