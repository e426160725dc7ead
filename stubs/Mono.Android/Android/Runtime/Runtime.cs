// Stand-in for the Android.Runtime types of the Xamarin.Android runtime (Mono.Android) that the
// bindings call: references, JNI values, type registrations, and the collection and stream wrappers.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

namespace Android.Runtime
{
	public interface IJavaObject
	{
		IntPtr Handle { get; }
	}

	/// <summary>
	/// Holds two values in this stub; Mono.Android's enum also has TransferGlobalRef and
	/// DoNotRegister.
	/// </summary>
	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
	}

	[AttributeUsage (AttributeTargets.All, AllowMultiple = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name)
		{
			Name = name;
		}

		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string Signature { get; }
		public string Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public struct JValue
	{
		internal readonly long Raw;

		public JValue (bool value) => Raw = value ? 1 : 0;
		public JValue (int value) => Raw = value;
		public JValue (long value) => Raw = value;
		public JValue (IntPtr value) => Raw = (long) value;
		public JValue (IJavaObject value) => Raw = value == null ? 0 : (long) value.Handle;
	}

	/// <summary>
	/// CreateDelegate here gives back the delegate as it is. Mono.Android's version wraps it so
	/// that an exception thrown inside is caught and passed to the runtime's unhandled-exception
	/// handling rather than crossing into Java.
	/// </summary>
	public static class JNINativeWrapper
	{
		// Java-to-managed calls need generated Java callable wrappers, which this stand-in does not make.
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public static class TypeManager
	{
		static readonly List<KeyValuePair<string, Converter<string, Type>>> packages = new List<KeyValuePair<string, Converter<string, Type>>> ();
		static Dictionary<string, Type> ownTypes;

		internal static void RegisterLoadedAssemblies ()
		{
			AppDomain.CurrentDomain.AssemblyLoad += (sender, e) => RegisterAssembly (e.LoadedAssembly);
			foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ())
				RegisterAssembly (assembly);
		}

		static void RegisterAssembly (Assembly assembly)
		{
			var method = assembly.GetType ("Java.Interop.__TypeRegistrations")?.GetMethod ("RegisterPackages", BindingFlags.Public | BindingFlags.Static);
			method?.Invoke (null, null);
		}

		public static void RegisterPackages (string[] packages, Converter<string, Type>[] lookups)
		{
			lock (TypeManager.packages) {
				for (int i = 0; i < packages.Length; i++)
					TypeManager.packages.Add (new KeyValuePair<string, Converter<string, Type>> (packages [i], lookups [i]));
			}
		}

		/// <summary>
		/// Finds "javaType:ManagedName" in mappings and returns the managed name in the form that
		/// Type.GetType reads ('+' for nested types).
		/// </summary>
		public static string LookupTypeMapping (string[] mappings, string javaType)
		{
			var entry = mappings.FirstOrDefault (m => m.Length > javaType.Length && m [javaType.Length] == ':' && m.StartsWith (javaType, StringComparison.Ordinal));
			return entry?.Substring (javaType.Length + 1).Replace ('/', '+');
		}

		/// <summary>
		/// The managed type for a Java class name: first from the registered packages, then from the
		/// Register names of this runtime's own types.
		/// </summary>
		internal static Type GetJavaToManagedType (string jniName)
		{
			var package = jniName.Substring (0, Math.Max (0, jniName.LastIndexOf ('/')));
			Converter<string, Type>[] lookups;
			lock (packages)
				lookups = packages.Where (p => p.Key == package).Select (p => p.Value).ToArray ();
			foreach (var lookup in lookups) {
				var type = lookup (jniName);
				if (type != null)
					return type;
			}
			ownTypes ??= typeof (TypeManager).Assembly.GetTypes ()
				.Select (t => (type: t, register: (RegisterAttribute) Attribute.GetCustomAttribute (t, typeof (RegisterAttribute), false)))
				.Where (t => t.register != null)
				.ToDictionary (t => t.register.Name, t => t.type);
			return ownTypes.TryGetValue (jniName, out var own) ? own : null;
		}

		/// <summary>
		/// An interface is wrapped by the invoker that its Register attribute names.
		/// </summary>
		internal static Type GetInvokerType (Type type)
		{
			if (!type.IsInterface)
				return type;
			var register = (RegisterAttribute) Attribute.GetCustomAttribute (type, typeof (RegisterAttribute), false);
			return type.Assembly.GetType (register.Connector.Replace ('/', '+'), true);
		}
	}

	/// <summary>
	/// Moves string maps between C# and java.util.HashMap. FromJniHandle returns a copy of the Java
	/// map's pairs, not a live view.
	/// </summary>
	public class JavaDictionary<K, V>
	{
		static IntPtr hash_map_class, id_ctor, id_put, map_class, id_entrySet, set_class, id_iterator, iterator_class, id_hasNext, id_next, entry_class, id_getKey, id_getValue;

		public static IntPtr ToLocalJniHandle (IDictionary<K, V> dictionary)
		{
			if (dictionary == null)
				return IntPtr.Zero;
			var cls = JNIEnv.FindClass ("java/util/HashMap", ref hash_map_class);
			if (id_ctor == IntPtr.Zero) {
				id_ctor = JNIEnv.GetMethodID (cls, "<init>", "()V");
				id_put = JNIEnv.GetMethodID (cls, "put", "(Ljava/lang/Object;Ljava/lang/Object;)Ljava/lang/Object;");
			}
			var map = JNIEnv.StartCreateInstance (cls, id_ctor);
			foreach (var pair in dictionary) {
				IntPtr key = ToJava (pair.Key), value = ToJava (pair.Value);
				JNIEnv.DeleteLocalRef (JNIEnv.CallObjectMethod (map, id_put, new JValue (key), new JValue (value)));
				JNIEnv.DeleteLocalRef (key);
				JNIEnv.DeleteLocalRef (value);
			}
			return map;
		}

		public static IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle == IntPtr.Zero)
				return null;
			if (id_entrySet == IntPtr.Zero) {
				id_entrySet = JNIEnv.GetMethodID (JNIEnv.FindClass ("java/util/Map", ref map_class), "entrySet", "()Ljava/util/Set;");
				id_iterator = JNIEnv.GetMethodID (JNIEnv.FindClass ("java/util/Set", ref set_class), "iterator", "()Ljava/util/Iterator;");
				id_hasNext = JNIEnv.GetMethodID (JNIEnv.FindClass ("java/util/Iterator", ref iterator_class), "hasNext", "()Z");
				id_next = JNIEnv.GetMethodID (iterator_class, "next", "()Ljava/lang/Object;");
				id_getKey = JNIEnv.GetMethodID (JNIEnv.FindClass ("java/util/Map$Entry", ref entry_class), "getKey", "()Ljava/lang/Object;");
				id_getValue = JNIEnv.GetMethodID (entry_class, "getValue", "()Ljava/lang/Object;");
			}
			var result = new Dictionary<K, V> ();
			var entries = JNIEnv.CallObjectMethod (handle, id_entrySet);
			var iterator = JNIEnv.CallObjectMethod (entries, id_iterator);
			while (JNIEnv.CallBooleanMethod (iterator, id_hasNext)) {
				var entry = JNIEnv.CallObjectMethod (iterator, id_next);
				result.Add (FromJava<K> (JNIEnv.CallObjectMethod (entry, id_getKey)), FromJava<V> (JNIEnv.CallObjectMethod (entry, id_getValue)));
				JNIEnv.DeleteLocalRef (entry);
			}
			JNIEnv.DeleteLocalRef (iterator);
			JNIEnv.DeleteLocalRef (entries);
			if (transfer != JniHandleOwnership.DoNotTransfer)
				JNIEnv.DeleteLocalRef (handle);
			return result;
		}

		/// <summary>
		/// Only strings and Java objects convert in this stub; a key or value of any other type
		/// throws InvalidCastException at the cast, while Mono.Android's JavaDictionary also
		/// converts primitives and other managed values.
		/// </summary>
		static IntPtr ToJava (object value) => value is string text ? JNIEnv.NewString (text) : JNIEnv.ToLocalJniHandle ((IJavaObject) value);

		static T FromJava<T> (IntPtr handle) => typeof (T) == typeof (string)
			? (T) (object) JNIEnv.GetString (handle, JniHandleOwnership.TransferLocalRef)
			: (T) (object) Java.Lang.Object.GetObject<Java.Lang.Object> (handle, JniHandleOwnership.TransferLocalRef);
	}

	/// <summary>
	/// A java.io.InputStream read from C#, one byte a call.
	/// </summary>
	public class InputStreamInvoker : Stream
	{
		static IntPtr input_stream_class, id_read;
		readonly Java.Lang.Object stream;

		InputStreamInvoker (Java.Lang.Object stream)
		{
			this.stream = stream;
		}

		public static Stream FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
			handle == IntPtr.Zero ? null : new InputStreamInvoker (new Java.Lang.Object (handle, transfer));

		public override int Read (byte[] buffer, int offset, int count)
		{
			if (count == 0)
				return 0;
			if (id_read == IntPtr.Zero)
				id_read = JNIEnv.GetMethodID (JNIEnv.FindClass ("java/io/InputStream", ref input_stream_class), "read", "()I");
			int value = JNIEnv.CallIntMethod (stream.Handle, id_read);
			if (value < 0)
				return 0;
			buffer [offset] = (byte) value;
			return 1;
		}

		public override bool CanRead => true;
		public override bool CanSeek => false;
		public override bool CanWrite => false;
		public override long Length => throw new NotSupportedException ();
		public override long Position { get => throw new NotSupportedException (); set => throw new NotSupportedException (); }
		public override void Flush () {}
		public override long Seek (long offset, SeekOrigin origin) => throw new NotSupportedException ();
		public override void SetLength (long value) => throw new NotSupportedException ();
		public override void Write (byte[] buffer, int offset, int count) => throw new NotSupportedException ();
	}

	/// <summary>
	/// A java.io.OutputStream written from C#, one byte a call.
	/// </summary>
	public class OutputStreamInvoker : Stream
	{
		static IntPtr output_stream_class, id_write, id_flush;
		readonly Java.Lang.Object stream;

		OutputStreamInvoker (Java.Lang.Object stream)
		{
			this.stream = stream;
		}

		public static Stream FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
			handle == IntPtr.Zero ? null : new OutputStreamInvoker (new Java.Lang.Object (handle, transfer));

		public override void Write (byte[] buffer, int offset, int count)
		{
			if (id_write == IntPtr.Zero)
				id_write = JNIEnv.GetMethodID (JNIEnv.FindClass ("java/io/OutputStream", ref output_stream_class), "write", "(I)V");
			for (int i = offset; i < offset + count; i++)
				JNIEnv.CallVoidMethod (stream.Handle, id_write, new JValue ((int) buffer [i]));
		}

		public override void Flush ()
		{
			if (id_flush == IntPtr.Zero)
				id_flush = JNIEnv.GetMethodID (JNIEnv.FindClass ("java/io/OutputStream", ref output_stream_class), "flush", "()V");
			JNIEnv.CallVoidMethod (stream.Handle, id_flush);
		}

		public override bool CanRead => false;
		public override bool CanSeek => false;
		public override bool CanWrite => true;
		public override long Length => throw new NotSupportedException ();
		public override long Position { get => throw new NotSupportedException (); set => throw new NotSupportedException (); }
		public override int Read (byte[] buffer, int offset, int count) => throw new NotSupportedException ();
		public override long Seek (long offset, SeekOrigin origin) => throw new NotSupportedException ();
		public override void SetLength (long value) => throw new NotSupportedException ();
	}

	// Handing a C# stream to Java needs a generated Java callable wrapper, which this stand-in does not make.
	public static class InputStreamAdapter
	{
		public static IntPtr ToLocalJniHandle (Stream value) => throw new NotSupportedException ("Java callable wrappers are not generated by this runtime stand-in.");
	}

	public static class OutputStreamAdapter
	{
		public static IntPtr ToLocalJniHandle (Stream value) => throw new NotSupportedException ("Java callable wrappers are not generated by this runtime stand-in.");
	}
}
