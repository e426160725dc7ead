/*
 * Binds four Java types from the com/ralnovan/mint package to .NET so managed code can read enum
 * constants, create handler and list objects, and call their Java methods through JNI. Each type
 * resolves its Java class lazily through class_ref, which keeps the class handle in its own static
 * java_class_handle, and each member keeps its field or method ID in a static after the first
 * lookup. Enum constants are read by fetching a static object field and wrapping the returned
 * local reference. Calls into Java turn arguments into local JNI references, invoke the method,
 * then delete those references. ExceptionHandler and ExcludedUrls also expose n_ callbacks so that
 * Java calls to uncaughtException and addValue reach the virtual managed methods, which subclasses
 * may override.
 */
using System;
using Android.Runtime;

namespace WelroRel {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.ralnovan.mint']/class[@name='EnumActionType']"
	[global::Android.Runtime.Register ("com/ralnovan/mint/EnumActionType", DoNotGenerateAcw=true)]
	public sealed class EnumActionType : global::Java.Lang.Enum {
	
	
		/// <summary>
		/// Wraps the Java enum com/ralnovan/mint/EnumActionType. Each constant reads its Java static
		/// field through a field ID that is looked up on first use and cached here, shared by the
		/// getter and the setter.
		/// </summary>
		static IntPtr error_jfieldId;
	
		[global::Android.Runtime.Register ("error")]
		public static global::WelroRel.EnumActionType Error {
			get {
				// IntPtr.Zero means the ID has not been looked up yet; the descriptor string must
				// match the Java field's declared type exactly, or the lookup finds no field.
				if (error_jfieldId == IntPtr.Zero)
					error_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "error", "Lcom/ralnovan/mint/EnumActionType;");
				// GetStaticObjectField returns a new local reference, and TransferLocalRef hands
				// ownership of it to GetObject, so this getter does not delete the reference
				// itself; the result is a managed EnumActionType wrapping that Java constant.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, error_jfieldId);
				return global::Java.Lang.Object.GetObject<global::WelroRel.EnumActionType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (error_jfieldId == IntPtr.Zero)
					error_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "error", "Lcom/ralnovan/mint/EnumActionType;");
				// The value is turned into a local reference only for the duration of the store.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, error_jfieldId, native_value);
				// The Java field now holds the object, so the temporary local reference is
				// released here; skipping this would leave it in the thread's local reference
				// table until the JNI frame ends.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	
		static IntPtr event_jfieldId;
	
		/// <summary>
		/// The Register name is the Java field name, which for this enum is lower case, while the
		/// managed property is Pascal case; the string passed to GetStaticFieldID must use the Java
		/// spelling.
		/// </summary>
		[global::Android.Runtime.Register ("event")]
		public static global::WelroRel.EnumActionType Event {
			get {
				if (event_jfieldId == IntPtr.Zero)
					event_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "event", "Lcom/ralnovan/mint/EnumActionType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, event_jfieldId);
				return global::Java.Lang.Object.GetObject<global::WelroRel.EnumActionType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (event_jfieldId == IntPtr.Zero)
					event_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "event", "Lcom/ralnovan/mint/EnumActionType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, event_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	
		static IntPtr gnip_jfieldId;
	
		/// <summary>
		/// Same getter and setter shape as Error, bound to the Java field gnip; only the field name
		/// and the cached ID differ.
		/// </summary>
		[global::Android.Runtime.Register ("gnip")]
		public static global::WelroRel.EnumActionType Gnip {
			get {
				if (gnip_jfieldId == IntPtr.Zero)
					gnip_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "gnip", "Lcom/ralnovan/mint/EnumActionType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, gnip_jfieldId);
				return global::Java.Lang.Object.GetObject<global::WelroRel.EnumActionType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (gnip_jfieldId == IntPtr.Zero)
					gnip_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "gnip", "Lcom/ralnovan/mint/EnumActionType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, gnip_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	
		static IntPtr log_jfieldId;
	
		[global::Android.Runtime.Register ("log")]
		public static global::WelroRel.EnumActionType Log {
			get {
				if (log_jfieldId == IntPtr.Zero)
					log_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "log", "Lcom/ralnovan/mint/EnumActionType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, log_jfieldId);
				return global::Java.Lang.Object.GetObject<global::WelroRel.EnumActionType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (log_jfieldId == IntPtr.Zero)
					log_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "log", "Lcom/ralnovan/mint/EnumActionType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, log_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	
		static IntPtr network_jfieldId;
	
		[global::Android.Runtime.Register ("network")]
		public static global::WelroRel.EnumActionType Network {
			get {
				if (network_jfieldId == IntPtr.Zero)
					network_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "network", "Lcom/ralnovan/mint/EnumActionType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, network_jfieldId);
				return global::Java.Lang.Object.GetObject<global::WelroRel.EnumActionType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (network_jfieldId == IntPtr.Zero)
					network_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "network", "Lcom/ralnovan/mint/EnumActionType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, network_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	
		static IntPtr performance_jfieldId;
	
		[global::Android.Runtime.Register ("performance")]
		public static global::WelroRel.EnumActionType Performance {
			get {
				if (performance_jfieldId == IntPtr.Zero)
					performance_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "performance", "Lcom/ralnovan/mint/EnumActionType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, performance_jfieldId);
				return global::Java.Lang.Object.GetObject<global::WelroRel.EnumActionType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (performance_jfieldId == IntPtr.Zero)
					performance_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "performance", "Lcom/ralnovan/mint/EnumActionType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, performance_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	
		static IntPtr ping_jfieldId;
	
		[global::Android.Runtime.Register ("ping")]
		public static global::WelroRel.EnumActionType Ping {
			get {
				if (ping_jfieldId == IntPtr.Zero)
					ping_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ping", "Lcom/ralnovan/mint/EnumActionType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ping_jfieldId);
				return global::Java.Lang.Object.GetObject<global::WelroRel.EnumActionType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (ping_jfieldId == IntPtr.Zero)
					ping_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ping", "Lcom/ralnovan/mint/EnumActionType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, ping_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	
		/// <summary>
		/// The Java field trstart is exposed as Trstart; as with every constant here, reading it
		/// twice calls into Java twice, and only the field ID is cached.
		/// </summary>
		static IntPtr trstart_jfieldId;
	
		[global::Android.Runtime.Register ("trstart")]
		public static global::WelroRel.EnumActionType Trstart {
			get {
				if (trstart_jfieldId == IntPtr.Zero)
					trstart_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "trstart", "Lcom/ralnovan/mint/EnumActionType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, trstart_jfieldId);
				return global::Java.Lang.Object.GetObject<global::WelroRel.EnumActionType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (trstart_jfieldId == IntPtr.Zero)
					trstart_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "trstart", "Lcom/ralnovan/mint/EnumActionType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, trstart_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	
		static IntPtr trstop_jfieldId;
	
		[global::Android.Runtime.Register ("trstop")]
		public static global::WelroRel.EnumActionType Trstop {
			get {
				if (trstop_jfieldId == IntPtr.Zero)
					trstop_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "trstop", "Lcom/ralnovan/mint/EnumActionType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, trstop_jfieldId);
				return global::Java.Lang.Object.GetObject<global::WelroRel.EnumActionType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (trstop_jfieldId == IntPtr.Zero)
					trstop_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "trstop", "Lcom/ralnovan/mint/EnumActionType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, trstop_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	
		static IntPtr view_jfieldId;
	
		[global::Android.Runtime.Register ("view")]
		public static global::WelroRel.EnumActionType View {
			get {
				if (view_jfieldId == IntPtr.Zero)
					view_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "view", "Lcom/ralnovan/mint/EnumActionType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, view_jfieldId);
				return global::Java.Lang.Object.GetObject<global::WelroRel.EnumActionType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (view_jfieldId == IntPtr.Zero)
					view_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "view", "Lcom/ralnovan/mint/EnumActionType;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, view_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	
		/// <summary>
		/// Lets GetObject wrap an existing Java reference, as the getters above do; transfer tells
		/// the base class whether it takes ownership of javaReference.
		/// </summary>
		internal EnumActionType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	
		/// <summary>
		/// new hides the static of the same name inherited from the base binding class, so this
		/// type keeps its own class handle separate from other bindings.
		/// </summary>
		internal static
			new IntPtr java_class_handle;
	
		/// <summary>
		/// FindClass resolves the class on first access, storing the handle in java_class_handle,
		/// and returns the stored handle afterwards; every field lookup above passes through here,
		/// so the class is resolved before any field ID.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/ralnovan/mint/EnumActionType", ref java_class_handle);
			}
		}
	
		/// <summary>
		/// Tells the base runtime which Java class this binding stands for; the ExceptionHandler
		/// and ExcludedUrls methods below compare with these values to pick virtual or nonvirtual
		/// dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
	
		/// <summary>
		/// Paired with ThresholdClass: the managed type that matches the Java class returned by
		/// class_ref.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (EnumActionType); }
		}
	
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.ralnovan.mint']/class[@name='EnumStateStatus']"
	[global::Android.Runtime.Register ("com/ralnovan/mint/EnumStateStatus", DoNotGenerateAcw=true)]
	public sealed class EnumStateStatus : global::Java.Lang.Enum {
	
	
		/// <summary>
		/// Uses the same field-ID caching and reference handling as EnumActionType, for the three
		/// constants of com/ralnovan/mint/EnumStateStatus.
		/// </summary>
		static IntPtr NA_jfieldId;
	
		/// <summary>
		/// Java constant names here are upper case (NA, OFF, ON), unlike EnumActionType's
		/// lower-case names; the Register name and the GetStaticFieldID string both use the Java
		/// spelling.
		/// </summary>
		[global::Android.Runtime.Register ("NA")]
		public static global::WelroRel.EnumStateStatus Na {
			get {
				if (NA_jfieldId == IntPtr.Zero)
					NA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NA", "Lcom/ralnovan/mint/EnumStateStatus;");
				// As in EnumActionType, the local reference from GetStaticObjectField is owned by
				// the returned wrapper through TransferLocalRef.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NA_jfieldId);
				return global::Java.Lang.Object.GetObject<global::WelroRel.EnumStateStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (NA_jfieldId == IntPtr.Zero)
					NA_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NA", "Lcom/ralnovan/mint/EnumStateStatus;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, NA_jfieldId, native_value);
				// The temporary reference made for the store is released once SetStaticField
				// returns.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	
		static IntPtr OFF_jfieldId;
	
		[global::Android.Runtime.Register ("OFF")]
		public static global::WelroRel.EnumStateStatus Off {
			get {
				if (OFF_jfieldId == IntPtr.Zero)
					OFF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OFF", "Lcom/ralnovan/mint/EnumStateStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, OFF_jfieldId);
				return global::Java.Lang.Object.GetObject<global::WelroRel.EnumStateStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (OFF_jfieldId == IntPtr.Zero)
					OFF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OFF", "Lcom/ralnovan/mint/EnumStateStatus;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, OFF_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	
		static IntPtr ON_jfieldId;
	
		[global::Android.Runtime.Register ("ON")]
		public static global::WelroRel.EnumStateStatus On {
			get {
				if (ON_jfieldId == IntPtr.Zero)
					ON_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ON", "Lcom/ralnovan/mint/EnumStateStatus;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ON_jfieldId);
				return global::Java.Lang.Object.GetObject<global::WelroRel.EnumStateStatus> (__ret, JniHandleOwnership.TransferLocalRef);
			}
			set {
				if (ON_jfieldId == IntPtr.Zero)
					ON_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ON", "Lcom/ralnovan/mint/EnumStateStatus;");
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetStaticField (class_ref, ON_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	
		/// <summary>
		/// Used by GetObject in the getters above to wrap the Java constant it receives.
		/// </summary>
		internal EnumStateStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	
		internal static
			new IntPtr java_class_handle;
	
		/// <summary>
		/// Resolves com/ralnovan/mint/EnumStateStatus and caches its handle in this type's own
		/// java_class_handle.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/ralnovan/mint/EnumStateStatus", ref java_class_handle);
			}
		}
	
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
	
		protected override global::System.Type ThresholdType {
			get { return typeof (EnumStateStatus); }
		}
	
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.ralnovan.mint']/class[@name='ExceptionHandler']"
	[global::Android.Runtime.Register ("com/ralnovan/mint/ExceptionHandler", DoNotGenerateAcw=true)]
	public class ExceptionHandler : global::Java.Lang.Object, global::Java.Lang.Thread.IUncaughtExceptionHandler {
	
		/// <summary>
		/// Wraps com/ralnovan/mint/ExceptionHandler, a Java Thread.UncaughtExceptionHandler. The
		/// constructor's handler argument p0 is passed as is to the Java constructor, whose method
		/// ID is cached here after the first lookup.
		/// </summary>
		static IntPtr id_ctor_Ljava_lang_Thread_UncaughtExceptionHandler_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.ralnovan.mint']/class[@name='ExceptionHandler']/constructor[@name='ExceptionHandler' and count(parameter)=1 and parameter[1][@type='java.lang.Thread.UncaughtExceptionHandler']]"
		[Register (".ctor", "(Ljava/lang/Thread$UncaughtExceptionHandler;)V", "")]
		public unsafe ExceptionHandler (global::Java.Lang.Thread.IUncaughtExceptionHandler p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java peer exists, for example when the object
			// is being created to wrap a Java instance, so no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;
	
			// For a managed subclass the Java object must be of the subclass's own Java type,
			// found from GetType(), so the constructor is looked up by signature string instead of
			// through the cached ID, which belongs to ExceptionHandler's class.
			if (GetType () != typeof (ExceptionHandler)) {
				// StartCreateInstance allocates the Java object and returns a local reference that
				// SetHandle takes over; FinishCreateInstance then runs the Java constructor with
				// p0, so the managed peer is attached before any Java constructor code runs.
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/lang/Thread$UncaughtExceptionHandler;)V", new JValue (p0)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "(Ljava/lang/Thread$UncaughtExceptionHandler;)V", new JValue (p0));
				return;
			}
	
			// Base-type path: the constructor ID is looked up once on class_ref and reused by
			// later constructions.
			if (id_ctor_Ljava_lang_Thread_UncaughtExceptionHandler_ == IntPtr.Zero)
				id_ctor_Ljava_lang_Thread_UncaughtExceptionHandler_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/lang/Thread$UncaughtExceptionHandler;)V");
			// Same two-step creation as the subclass path, here using the cached ID and class_ref.
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_lang_Thread_UncaughtExceptionHandler_, new JValue (p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_lang_Thread_UncaughtExceptionHandler_, new JValue (p0));
		}
	
		/// <summary>
		/// Hides the inherited static class handle so this binding caches its own.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/ralnovan/mint/ExceptionHandler", ref java_class_handle);
			}
		}
	
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
	
		protected override global::System.Type ThresholdType {
			get { return typeof (ExceptionHandler); }
		}
	
		/// <summary>
		/// Wraps an existing Java reference; the runtime uses it when a Java ExceptionHandler
		/// reaches managed code, and subclasses use it for the same purpose.
		/// </summary>
		protected ExceptionHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	
		/// <summary>
		/// Holds the callback delegate in a static field, so one instance is created and stays
		/// referenced for as long as Java may call it.
		/// </summary>
		static Delegate cb_uncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_;
		#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on UncaughtException; it supplies
		/// the delegate through which Java calls to uncaughtException enter managed code.
		/// </summary>
		static Delegate GetUncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_Handler ()
		{
			if (cb_uncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_ == null)
				cb_uncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_UncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_);
			return cb_uncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_;
		}
	
		/// <summary>
		/// The three references belong to the JNI caller, so each is wrapped with DoNotTransfer;
		/// the call then goes through the virtual UncaughtException so that a managed override
		/// runs.
		/// </summary>
		static void n_UncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::WelroRel.ExceptionHandler __this = global::Java.Lang.Object.GetObject<global::WelroRel.ExceptionHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Thread p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Thread> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Throwable p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.UncaughtException (p0, p1);
		}
		#pragma warning restore 0169
	
		static IntPtr id_uncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralnovan.mint']/class[@name='ExceptionHandler']/method[@name='uncaughtException' and count(parameter)=2 and parameter[1][@type='java.lang.Thread'] and parameter[2][@type='java.lang.Throwable']]"
		[Register ("uncaughtException", "(Ljava/lang/Thread;Ljava/lang/Throwable;)V", "GetUncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_Handler")]
		public virtual unsafe void UncaughtException (global::Java.Lang.Thread p0, global::Java.Lang.Throwable p1)
		{
			// The method ID is cached for the base-type path; the subclass branch looks up its ID
			// on every call.
			if (id_uncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_uncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "uncaughtException", "(Ljava/lang/Thread;Ljava/lang/Throwable;)V");
			// When the runtime type is exactly ExceptionHandler, a normal virtual Java call is
			// made. For a subclass, the Java implementation on ThresholdClass is called
			// nonvirtually, so an override that calls base.UncaughtException reaches the Java
			// code; a virtual call would route back into the managed override and recurse.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_uncaughtException_Ljava_lang_Thread_Ljava_lang_Throwable_, new JValue (p0), new JValue (p1));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "uncaughtException", "(Ljava/lang/Thread;Ljava/lang/Throwable;)V"), new JValue (p0), new JValue (p1));
		}
	
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.ralnovan.mint']/class[@name='ExcludedUrls']"
	[global::Android.Runtime.Register ("com/ralnovan/mint/ExcludedUrls", DoNotGenerateAcw=true)]
	public class ExcludedUrls : global::Java.Util.ArrayList {
	
	
		/// <summary>
		/// Wraps com/ralnovan/mint/ExcludedUrls, which extends java.util.ArrayList. The Java
		/// constructor takes a String varargs parameter, so it is bound as string[].
		/// </summary>
		static IntPtr id_ctor_arrayLjava_lang_String_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.ralnovan.mint']/class[@name='ExcludedUrls']/constructor[@name='ExcludedUrls' and count(parameter)=1 and parameter[1][@type='java.lang.String...']]"
		[Register (".ctor", "([Ljava/lang/String;)V", "")]
		public unsafe ExcludedUrls (string[] p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java peer is already attached, as in ExceptionHandler.
			if (Handle != IntPtr.Zero)
				return;
	
			// The managed array is turned into a Java String array before either branch, because
			// both constructor paths pass the same native_p0.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
	
			// Subclass path: the Java type comes from GetType(), so the constructor is located by
			// signature instead of through the cached ID.
			if (GetType () != typeof (ExcludedUrls)) {
				SetHandle (JNIEnv.StartCreateInstance (GetType (), "([Ljava/lang/String;)V", new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
				JNIEnv.FinishCreateInstance (Handle, "([Ljava/lang/String;)V", new JValue (native_p0));
				// After construction, any changes the Java constructor made to the array are
				// copied back into p0, and the temporary array reference is released; both steps
				// happen only when p0 is non-null.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				return;
			}
	
			// Base-type path: the constructor ID on class_ref is looked up once and cached.
			if (id_ctor_arrayLjava_lang_String_ == IntPtr.Zero)
				id_ctor_arrayLjava_lang_String_ = JNIEnv.GetMethodID (class_ref, "<init>", "([Ljava/lang/String;)V");
			SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_arrayLjava_lang_String_, new JValue (native_p0)), JniHandleOwnership.TransferLocalRef);
			JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_arrayLjava_lang_String_, new JValue (native_p0));
			// Same write-back and release as the subclass path, so the caller's array reflects the
			// Java array's contents either way.
			if (p0 != null) {
				JNIEnv.CopyArray (native_p0, p0);
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	
		/// <summary>
		/// Hides the inherited static class handle so ExcludedUrls caches its own, separate from
		/// ArrayList's.
		/// </summary>
		internal static new IntPtr java_class_handle;
		internal static new IntPtr class_ref {
			get {
				return JNIEnv.FindClass ("com/ralnovan/mint/ExcludedUrls", ref java_class_handle);
			}
		}
	
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}
	
		protected override global::System.Type ThresholdType {
			get { return typeof (ExcludedUrls); }
		}
	
		/// <summary>
		/// Wraps an existing Java ExcludedUrls reference, with transfer deciding whether ownership
		/// passes to this object.
		/// </summary>
		protected ExcludedUrls (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	
		/// <summary>
		/// Keeps the addValue callback delegate alive in a static field once it has been created.
		/// </summary>
		static Delegate cb_addValue_Ljava_lang_String_;
		#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on AddValue; it returns the delegate that routes Java
		/// calls to addValue into managed code.
		/// </summary>
		static Delegate GetAddValue_Ljava_lang_String_Handler ()
		{
			if (cb_addValue_Ljava_lang_String_ == null)
				cb_addValue_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddValue_Ljava_lang_String_);
			return cb_addValue_Ljava_lang_String_;
		}
	
		/// <summary>
		/// Converts the Java string argument to a .NET string without taking ownership, because the
		/// reference belongs to the caller, then dispatches to the virtual AddValue so overrides
		/// run.
		/// </summary>
		static void n_AddValue_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::WelroRel.ExcludedUrls __this = global::Java.Lang.Object.GetObject<global::WelroRel.ExcludedUrls> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = global::Android.Runtime.JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddValue (p0);
		}
		#pragma warning restore 0169
	
		static IntPtr id_addValue_Ljava_lang_String_;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.ralnovan.mint']/class[@name='ExcludedUrls']/method[@name='addValue' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("addValue", "(Ljava/lang/String;)V", "GetAddValue_Ljava_lang_String_Handler")]
		public virtual unsafe void AddValue (string p0)
		{
			// The method ID is cached for the base-type path only; the subclass branch resolves
			// its ID on each call.
			if (id_addValue_Ljava_lang_String_ == IntPtr.Zero)
				id_addValue_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addValue", "(Ljava/lang/String;)V");
			// The string becomes a local Java reference that both call branches use.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			// Same dispatch rule as UncaughtException: a virtual call for the exact type, and a
			// nonvirtual call to ThresholdClass for subclasses, so base.AddValue from an override
			// does not loop back into managed code.
			if (GetType () == ThresholdType)
				JNIEnv.CallVoidMethod  (Handle, id_addValue_Ljava_lang_String_, new JValue (native_p0));
			else
				JNIEnv.CallNonvirtualVoidMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addValue", "(Ljava/lang/String;)V"), new JValue (native_p0));
			// The local string reference is released after either branch, so repeated AddValue
			// calls do not build up references.
			JNIEnv.DeleteLocalRef (native_p0);
		}
	
	}
}
