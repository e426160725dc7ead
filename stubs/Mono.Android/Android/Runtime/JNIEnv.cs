// Stand-in for JNIEnv of the Xamarin.Android runtime (Mono.Android). The Android VM is a JVM child
// process running jnihost.JniHost (stubs/java); each JNI operation is one request to it. Handles are
// ids in the host's table (0 is null); local and global references are both plain ids.
using System;
using System.Buffers.Binary;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace Android.Runtime
{
	public static class JNIEnv
	{
		const string AndroidJsonJar = "/usr/share/java/com.android.json.jar";

		static readonly object sync = new object ();
		static Process jvm;
		static Stream toJvm, fromJvm;

		static void Start ()
		{
			if (jvm != null)
				return;
			var home = Environment.GetEnvironmentVariable ("JAVA_HOME");
			var info = new ProcessStartInfo (string.IsNullOrEmpty (home) ? "java" : Path.Combine (home, "bin", "java")) {
				RedirectStandardInput = true,
				RedirectStandardOutput = true,
				UseShellExecute = false,
				WorkingDirectory = Environment.CurrentDirectory,
			};
			var stubs = Path.Combine (Path.GetDirectoryName (typeof (JNIEnv).Assembly.Location), "java-stubs.jar");
			foreach (var arg in new [] { "--add-opens", "java.base/java.net=ALL-UNNAMED", "-cp", stubs + ":" + AndroidJsonJar, "jnihost.JniHost" })
				info.ArgumentList.Add (arg);
			jvm = Process.Start (info);
			toJvm = jvm.StandardInput.BaseStream;
			fromJvm = jvm.StandardOutput.BaseStream;
			TypeManager.RegisterLoadedAssemblies ();
		}

		sealed class Request
		{
			readonly MemoryStream body = new MemoryStream ();

			public Request (string op)
			{
				Str (op);
			}

			public Request Int (int value)
			{
				Span<byte> bytes = stackalloc byte [4];
				BinaryPrimitives.WriteInt32BigEndian (bytes, value);
				body.Write (bytes);
				return this;
			}

			public Request Long (long value)
			{
				Span<byte> bytes = stackalloc byte [8];
				BinaryPrimitives.WriteInt64BigEndian (bytes, value);
				body.Write (bytes);
				return this;
			}

			public Request Ptr (IntPtr value) => Long ((long) value);

			public Request Str (string value)
			{
				if (value == null)
					return Int (-1);
				var bytes = Encoding.UTF8.GetBytes (value);
				Int (bytes.Length);
				body.Write (bytes);
				return this;
			}

			public Request Args (JValue[] args)
			{
				args = args ?? Array.Empty<JValue> ();
				Int (args.Length);
				foreach (var arg in args)
					Long (arg.Raw);
				return this;
			}

			public void WriteTo (Stream stream) => body.WriteTo (stream);
		}

		/// <summary>
		/// In this stub every call waits on one lock and one pipe, so JNI work from several threads
		/// runs one request at a time. Mono.Android calls JNI directly on each thread.
		/// </summary>
		static T Send<T> (Request request, Func<T> readReply)
		{
			long thrown;
			lock (sync) {
				Start ();
				request.WriteTo (toJvm);
				toJvm.Flush ();
				if (ReadBytes (1) [0] == 0)
					return readReply ();
				thrown = ReadLong ();
			}
			throw Java.Lang.Object.GetObject<Java.Lang.Throwable> ((IntPtr) thrown, JniHandleOwnership.TransferLocalRef);
		}

		static byte[] ReadBytes (int count)
		{
			var bytes = new byte [count];
			fromJvm.ReadExactly (bytes);
			return bytes;
		}

		static long ReadLong () => BinaryPrimitives.ReadInt64BigEndian (ReadBytes (8));

		static string ReadString ()
		{
			int length = BinaryPrimitives.ReadInt32BigEndian (ReadBytes (4));
			return length < 0 ? null : Encoding.UTF8.GetString (ReadBytes (length));
		}

		static long SendLong (Request request) => Send (request, ReadLong);

		static IntPtr SendPtr (Request request) => (IntPtr) SendLong (request);

		public static IntPtr FindClass (string classname) => SendPtr (new Request ("FindClass").Str (classname));

		public static IntPtr FindClass (string classname, ref IntPtr cachedJniClassHandle)
		{
			if (cachedJniClassHandle == IntPtr.Zero)
				cachedJniClassHandle = FindClass (classname);
			return cachedJniClassHandle;
		}

		public static IntPtr GetObjectClass (IntPtr jobject) => SendPtr (new Request ("GetObjectClass").Ptr (jobject));

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => SendLong (new Request ("IsInstanceOf").Ptr (obj).Ptr (clazz)) != 0;

		public static string GetClassNameFromInstance (IntPtr jobject) => Send (new Request ("GetClassName").Ptr (jobject), ReadString);

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) =>
			SendPtr (new Request ("GetMethodID").Ptr (kls).Str (name).Str (signature));

		/// <summary>
		/// Finds static and instance methods alike in this stub, because it only forwards to
		/// GetMethodID. The JNI GetStaticMethodID used by Mono.Android finds static methods only.
		/// </summary>
		public static IntPtr GetStaticMethodID (IntPtr kls, string name, string signature) => GetMethodID (kls, name, signature);

		public static IntPtr GetFieldID (IntPtr kls, string name, string signature) =>
			SendPtr (new Request ("GetFieldID").Ptr (kls).Str (name).Str (signature));

		/// <summary>
		/// Forwards to GetFieldID, so this stub does not tell static fields from instance fields,
		/// unlike JNI GetStaticFieldID.
		/// </summary>
		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature) => GetFieldID (kls, name, signature);

		static long Call (IntPtr target, IntPtr jmethod, JValue[] parms) => SendLong (new Request ("Call").Ptr (target).Ptr (jmethod).Args (parms));

		public static void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => Call (jobject, jmethod, parms);

		public static bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => Call (jobject, jmethod, parms) != 0;

		public static int CallIntMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => (int) Call (jobject, jmethod, parms);

		public static long CallLongMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => Call (jobject, jmethod, parms);

		public static IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, params JValue[] parms) => (IntPtr) Call (jobject, jmethod, parms);

		// A nonvirtual call acts as the virtual one: reflection cannot skip an override.
		public static void CallNonvirtualVoidMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => Call (jobject, jmethod, parms);

		public static bool CallNonvirtualBooleanMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => Call (jobject, jmethod, parms) != 0;

		public static int CallNonvirtualIntMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => (int) Call (jobject, jmethod, parms);

		public static IntPtr CallNonvirtualObjectMethod (IntPtr jobject, IntPtr jclass, IntPtr jmethod, params JValue[] parms) => (IntPtr) Call (jobject, jmethod, parms);

		public static void CallStaticVoidMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => Call (jclass, jmethod, parms);

		public static IntPtr CallStaticObjectMethod (IntPtr jclass, IntPtr jmethod, params JValue[] parms) => (IntPtr) Call (jclass, jmethod, parms);

		public static IntPtr GetObjectField (IntPtr jobject, IntPtr jfieldID) => SendPtr (new Request ("GetField").Ptr (jobject).Ptr (jfieldID));

		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID) => GetObjectField (jclass, jfieldID);

		public static void SetField (IntPtr jobject, IntPtr jfieldID, IntPtr val) => SendLong (new Request ("SetField").Ptr (jobject).Ptr (jfieldID).Ptr (val));

		public static void SetStaticField (IntPtr jclass, IntPtr jfieldID, IntPtr val) => SetField (jclass, jfieldID, val);

		// The host allocates and runs the constructor in one step, so FinishCreateInstance has nothing left to do.
		public static IntPtr StartCreateInstance (IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters) =>
			(IntPtr) Call (jclass, constructorId, constructorParameters);

		public static IntPtr StartCreateInstance (Type type, string jniCtorSignature, params JValue[] constructorParameters)
		{
			var jclass = FindClass (GetJniName (type));
			try {
				return StartCreateInstance (jclass, GetMethodID (jclass, "<init>", jniCtorSignature), constructorParameters);
			} finally {
				DeleteLocalRef (jclass);
			}
		}

		public static void FinishCreateInstance (IntPtr instance, IntPtr jclass, IntPtr constructorId, params JValue[] constructorParameters)
		{
		}

		public static void FinishCreateInstance (IntPtr instance, string jniCtorSignature, params JValue[] constructorParameters)
		{
		}

		/// <summary>
		/// The Java name of the nearest type in the hierarchy that binds a Java class.
		/// </summary>
		public static string GetJniName (Type type)
		{
			for (var t = type; t != null; t = t.BaseType) {
				var register = (RegisterAttribute) Attribute.GetCustomAttribute (t, typeof (RegisterAttribute), false);
				if (register != null)
					return register.Name;
			}
			return "java/lang/Object";
		}

		public static IntPtr NewString (string text) => text == null ? IntPtr.Zero : SendPtr (new Request ("NewString").Str (text));

		public static string GetString (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return null;
			var text = Send (new Request ("GetString").Ptr (value), ReadString);
			if (transfer != JniHandleOwnership.DoNotTransfer)
				DeleteLocalRef (value);
			return text;
		}

		public static IntPtr NewArray (string[] array)
		{
			if (array == null)
				return IntPtr.Zero;
			var request = new Request ("NewStringArray").Int (array.Length);
			foreach (var item in array)
				request.Str (item);
			return SendPtr (request);
		}

		public static void CopyArray (IntPtr src, string[] dest)
		{
			var items = Send (new Request ("GetStringArray").Ptr (src), () => {
				var read = new string [BinaryPrimitives.ReadInt32BigEndian (ReadBytes (4))];
				for (int i = 0; i < read.Length; i++)
					read [i] = ReadString ();
				return read;
			});
			Array.Copy (items, dest, Math.Min (items.Length, dest.Length));
		}

		public static IntPtr NewGlobalRef (IntPtr jobject) => jobject == IntPtr.Zero ? IntPtr.Zero : SendPtr (new Request ("NewRef").Ptr (jobject));

		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : NewGlobalRef (value.Handle);

		public static void DeleteLocalRef (IntPtr jobject)
		{
			if (jobject != IntPtr.Zero)
				SendLong (new Request ("DeleteRef").Ptr (jobject));
		}

		public static void DeleteGlobalRef (IntPtr jobject) => DeleteLocalRef (jobject);
	}
}
