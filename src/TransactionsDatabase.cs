/*
 * Exposes a Java HashMap subclass and its nested Container class to C# over JNI. Each member finds
 * its Java class, method or field ID on first use and caches it in a static field. Calls turn C#
 * strings into JNI local references, invoke the Java side, then free those references. Each n_
 * method lets Java code reach a C# override through the handler named in its Register attribute,
 * so calls can flow in either direction. Container reads and writes two Java fields directly
 * instead of calling accessor methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace WelroRel
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.ralnovan.mint']/class[@name='TransactionsDatabase']"
	[global::Android.Runtime.Register ("com/ralnovan/mint/TransactionsDatabase", DoNotGenerateAcw=true)]
	public class TransactionsDatabase : global::Java.Util.HashMap {


		/// <summary>
		/// Cache for the Java class reference; FindClass fills it on the first call and reuses it
		/// after that.
		/// </summary>
		static IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/ralnovan/mint/TransactionsDatabase", ref java_class_handle);
			}
		}

		/// <summary>
		/// The runtime compares against ThresholdClass and ThresholdType to tell this exact binding
		/// type apart from C# subclasses of it.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return typeof (TransactionsDatabase); }
		}

		/// <summary>
		/// Used when a Java object already exists, for example one returned from a Java call; the
		/// transfer flag says whether this wrapper takes over the reference.
		/// </summary>
		protected TransactionsDatabase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static IntPtr id_ctor;
		[Register (".ctor", "()V", "")]
		public unsafe TransactionsDatabase () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already exists when the Java side created the object first and is
			// activating this wrapper; making a second Java instance would orphan the first one.
			if (Handle != IntPtr.Zero)
				return;

			// A C# subclass has its own Java counterpart type, so the instance is created from the
			// runtime type rather than from this class.
			if (GetType () != typeof (TransactionsDatabase)) {
				SetHandle (
						JNIEnv.StartCreateInstance (GetType (), "()V"),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "()V");
				return;
			}

			// The constructor ID is looked up once and kept for later instances.
			if (id_ctor == IntPtr.Zero)
				id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
			SetHandle (
					JNIEnv.StartCreateInstance (class_ref, id_ctor),
					JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor);
		}

		static Delegate cb_closeStartedTransaction_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Java reaches the C# override through the delegate returned here, which is built once and
		/// cached.
		/// </summary>
		static Delegate GetCloseStartedTransaction_Ljava_lang_String_Handler ()
		{
			if (cb_closeStartedTransaction_Ljava_lang_String_ == null)
				cb_closeStartedTransaction_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_CloseStartedTransaction_Ljava_lang_String_);
			return cb_closeStartedTransaction_Ljava_lang_String_;
		}

		/// <summary>
		/// Native entry point for Java calls; the arguments still belong to Java, so DoNotTransfer
		/// leaves their references alone.
		/// </summary>
		static bool n_CloseStartedTransaction_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			TransactionsDatabase __this = global::Java.Lang.Object.GetObject<WelroRel.TransactionsDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the Java string into a C# string; a null reference gives null.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.CloseStartedTransaction (p0);
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_closeStartedTransaction_Ljava_lang_String_;
		[Register ("closeStartedTransaction", "(Ljava/lang/String;)Z", "GetCloseStartedTransaction_Ljava_lang_String_Handler")]
		public virtual unsafe bool CloseStartedTransaction (string p0)
		{
			// Cached method ID; the lookup is done against this class, not the runtime type.
			if (id_closeStartedTransaction_Ljava_lang_String_ == IntPtr.Zero)
				id_closeStartedTransaction_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "closeStartedTransaction", "(Ljava/lang/String;)Z");
			// NewString makes a local reference that must be freed once the call returns.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			bool __ret;
			// For the exact type a virtual call is safe. For a subclass, a nonvirtual call goes
			// straight to the Java implementation, so a C# override that calls base does not loop
			// back into itself.
			if (GetType () == ThresholdType)
				__ret = JNIEnv.CallBooleanMethod  (Handle, id_closeStartedTransaction_Ljava_lang_String_, new JValue (native_p0));
			else
				__ret = JNIEnv.CallNonvirtualBooleanMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "closeStartedTransaction", "(Ljava/lang/String;)Z"), new JValue (native_p0));
			// Freed on both paths, after the Java call has used the argument.
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		static Delegate cb_getStartedTransactionContainer_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as the other handler, so Java can reach a C# override of the container
		/// lookup.
		/// </summary>
		static Delegate GetGetStartedTransactionContainer_Ljava_lang_String_Handler ()
		{
			if (cb_getStartedTransactionContainer_Ljava_lang_String_ == null)
				cb_getStartedTransactionContainer_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetStartedTransactionContainer_Ljava_lang_String_);
			return cb_getStartedTransactionContainer_Ljava_lang_String_;
		}

		static IntPtr n_GetStartedTransactionContainer_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			TransactionsDatabase __this = global::Java.Lang.Object.GetObject<WelroRel.TransactionsDatabase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The C# result becomes a new local reference for Java to take over; a null container
			// becomes a null handle.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetStartedTransactionContainer (p0));
			return __ret;
		}
#pragma warning restore 0169

		static IntPtr id_getStartedTransactionContainer_Ljava_lang_String_;
		[Register ("getStartedTransactionContainer", "(Ljava/lang/String;)Lcom/ralnovan/mint/TransactionsDatabase$Container;", "GetGetStartedTransactionContainer_Ljava_lang_String_Handler")]
		public virtual unsafe global::WelroRel.TransactionsDatabase.Container GetStartedTransactionContainer (string p0)
		{
			if (id_getStartedTransactionContainer_Ljava_lang_String_ == IntPtr.Zero)
				id_getStartedTransactionContainer_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "getStartedTransactionContainer", "(Ljava/lang/String;)Lcom/ralnovan/mint/TransactionsDatabase$Container;");
			IntPtr native_p0 = JNIEnv.NewString (p0);
			global::WelroRel.TransactionsDatabase.Container __ret;
			// TransferLocalRef lets the wrapper take the returned reference, so it is not freed
			// here.
			if (GetType () == ThresholdType)
				__ret = global::Java.Lang.Object.GetObject<WelroRel.TransactionsDatabase.Container> (JNIEnv.CallObjectMethod (Handle, id_getStartedTransactionContainer_Ljava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			else
				__ret = global::Java.Lang.Object.GetObject<WelroRel.TransactionsDatabase.Container> (JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getStartedTransactionContainer", "(Ljava/lang/String;)Lcom/ralnovan/mint/TransactionsDatabase$Container;"), new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.DeleteLocalRef (native_p0);
			return __ret;
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.ralnovan.mint']/class[@name='TransactionsDatabase']/field[@name='TransName']"
		[Register ("TransName")]
		protected const string TransName = "TStart:name:";

		// Metadata.xml XPath class reference: path="/api/package[@name='com.ralnovan.mint']/class[@name='TransactionsDatabase.Container']"
		[global::Android.Runtime.Register ("com/ralnovan/mint/TransactionsDatabase$Container", DoNotGenerateAcw=true)]
		public class Container : global::Java.Lang.Object {


			/// <summary>
			/// The nested class has its own class lookup, named with the JVM dollar-sign form for
			/// an inner class.
			/// </summary>
			static IntPtr java_class_handle;
			internal static new IntPtr class_ref {
				get {
					return JNIEnv.FindClass ("com/ralnovan/mint/TransactionsDatabase$Container", ref java_class_handle);
				}
			}

			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			protected override global::System.Type ThresholdType {
				get { return typeof (TransactionsDatabase.Container); }
			}

			/// <summary>
			/// Field ID shared by both accessors; whichever runs first fills it in.
			/// </summary>
			static IntPtr timestamp_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.ralnovan.mint']/class[@name='TransactionsDatabase.Container']/field[@name='timestamp']"
			[Register ("timestamp")]
			public global::Java.Lang.Long Timestamp {
				get {
					if (timestamp_jfieldId == IntPtr.Zero)
						timestamp_jfieldId = JNIEnv.GetFieldID (class_ref, "timestamp", "Ljava/lang/Long;");
					// GetObject takes ownership of the local reference and releases it, so the
					// getter leaves no references behind.
					IntPtr __ret = JNIEnv.GetObjectField (Handle, timestamp_jfieldId);
					return global::Java.Lang.Object.GetObject<Java.Lang.Long> (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (timestamp_jfieldId == IntPtr.Zero)
						timestamp_jfieldId = JNIEnv.GetFieldID (class_ref, "timestamp", "Ljava/lang/Long;");
					// The setter wraps the value as a local reference, stores it in the Java
					// field, then frees that reference; the field keeps its own reference to the
					// object.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
					JNIEnv.SetField (Handle, timestamp_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			static IntPtr transid_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.ralnovan.mint']/class[@name='TransactionsDatabase.Container']/field[@name='transid']"
			[Register ("transid")]
			public string Transid {
				get {
					if (transid_jfieldId == IntPtr.Zero)
						transid_jfieldId = JNIEnv.GetFieldID (class_ref, "transid", "Ljava/lang/String;");
					IntPtr __ret = JNIEnv.GetObjectField (Handle, transid_jfieldId);
					// GetString converts the Java string and frees the local reference it was
					// given.
					return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
				}
				set {
					if (transid_jfieldId == IntPtr.Zero)
						transid_jfieldId = JNIEnv.GetFieldID (class_ref, "transid", "Ljava/lang/String;");
					// A null C# string is stored as a null Java reference.
					IntPtr native_value = JNIEnv.NewString (value);
					JNIEnv.SetField (Handle, transid_jfieldId, native_value);
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Wraps an existing Java Container instead of building a new one.
			/// </summary>
			protected Container (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static IntPtr id_ctor_Lcom_welrorel_TransactionsDatabase_Ljava_lang_Long_Ljava_lang_String_;
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.ralnovan.mint']/class[@name='TransactionsDatabase.Container']/constructor[@name='TransactionsDatabase.Container' and count(parameter)=3 and parameter[1][@type='com.ralnovan.mint.TransactionsDatabase'] and parameter[2][@type='java.lang.Long'] and parameter[3][@type='java.lang.String']]"
			[Register (".ctor", "(Lcom/ralnovan/mint/TransactionsDatabase;Ljava/lang/Long;Ljava/lang/String;)V", "")]
			public unsafe Container (global::WelroRel.TransactionsDatabase __self, global::Java.Lang.Long p1, string p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If Java already created this object, no second instance is made.
				if (Handle != IntPtr.Zero)
					return;

				// Made before the branch split because both creation paths pass it and each path
				// frees it.
				IntPtr native_p2 = JNIEnv.NewString (p2);
				if (GetType () != typeof (Container)) {
					// For a subclass the JNI signature is built at runtime, and its first
					// parameter is the JNI name of the type that encloses the runtime type. The
					// other two parameters match the fixed signature used below.
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(L" + JNIEnv.GetJniName (((global::System.Reflection.MemberInfo) GetType ()).DeclaringType) + ";Ljava/lang/Long;Ljava/lang/String;)V", new JValue (__self), new JValue (p1), new JValue (native_p2)),
							JniHandleOwnership.TransferLocalRef);
					JNIEnv.FinishCreateInstance (Handle, "(L" + JNIEnv.GetJniName (((global::System.Reflection.MemberInfo) GetType ()).DeclaringType) + ";Ljava/lang/Long;Ljava/lang/String;)V", new JValue (__self), new JValue (p1), new JValue (native_p2));
					JNIEnv.DeleteLocalRef (native_p2);
					return;
				}

				// The three-argument constructor takes the outer TransactionsDatabase first, as a
				// constructor of a nested Java class does.
				if (id_ctor_Lcom_welrorel_TransactionsDatabase_Ljava_lang_Long_Ljava_lang_String_ == IntPtr.Zero)
					id_ctor_Lcom_welrorel_TransactionsDatabase_Ljava_lang_Long_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/ralnovan/mint/TransactionsDatabase;Ljava/lang/Long;Ljava/lang/String;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_welrorel_TransactionsDatabase_Ljava_lang_Long_Ljava_lang_String_, new JValue (__self), new JValue (p1), new JValue (native_p2)),
						JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_welrorel_TransactionsDatabase_Ljava_lang_Long_Ljava_lang_String_, new JValue (__self), new JValue (p1), new JValue (native_p2));
				// The Long and the database are passed as existing handles; only the string
				// reference was made here and needs freeing.
				JNIEnv.DeleteLocalRef (native_p2);
			}

		}
	}
}
