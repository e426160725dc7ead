/*
 * Exposes a Java data-transfer class to managed code: each protected property reads or writes one
 * Java instance field through JNI. Field IDs, method IDs and the class reference are looked up on
 * first use and cached in static fields, so later accesses skip the lookup. The constructor either
 * activates a Java peer for a managed subclass or builds the Java class directly. The overridable
 * JSON getter can be implemented in managed code, with a native callback letting Java reach that
 * override. The invoker subclass wraps Java-created instances whose managed type would otherwise
 * be abstract.
 */
using System;
using Android.Runtime;

namespace WelroRel {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.ralnovan.mint']/class[@name='BaseDTO']"
	[global::Android.Runtime.RegisterAttribute ("com/ralnovan/mint/BaseDTO", DoNotGenerateAcw=true)]
	public abstract class BaseDTO : Java.Lang.Object {

		/// <summary>
		/// Cached JNI field ID for the Java apiKey field; zero means not yet looked up. Every other
		/// property below keeps a matching static ID and follows the same lookup-then-access
		/// pattern.
		/// </summary>
		static IntPtr apiKey_jfieldId;
		[global::Android.Runtime.RegisterAttribute ("apiKey")]
		protected string ApiKey {
			get {
				// The lookup is repeated in the getter and the setter, so whichever runs first
				// fills the cache; the signature string must match the Java field's declared type
				// exactly, or the lookup fails.
				if (apiKey_jfieldId == IntPtr.Zero)
					apiKey_jfieldId = JNIEnv.GetFieldID (class_ref, "apiKey", "Ljava/lang/String;");

				// GetObjectField yields a JNI local reference, which has to be released once it is
				// converted.
				IntPtr __ret = JNIEnv.GetObjectField (Handle, apiKey_jfieldId);
				// TransferLocalRef hands the local reference to the conversion, so it is released
				// after the Java string is copied into a managed string and no separate
				// DeleteLocalRef is needed here.
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}

			set {
				if (apiKey_jfieldId == IntPtr.Zero)
					apiKey_jfieldId = JNIEnv.GetFieldID (class_ref, "apiKey", "Ljava/lang/String;");


				// The managed string is first turned into a new Java string held by a local
				// reference.
				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, apiKey_jfieldId, native_value);
				// The Java field now holds its own reference to the string, so the temporary local
				// reference can be dropped; without this, local references would pile up on each
				// set within one native frame.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr appVersionCode_jfieldId;
		[global::Android.Runtime.RegisterAttribute ("appVersionCode")]
		protected string AppVersionCode {
			get {
				if (appVersionCode_jfieldId == IntPtr.Zero)
					appVersionCode_jfieldId = JNIEnv.GetFieldID (class_ref, "appVersionCode", "Ljava/lang/String;");

				IntPtr __ret = JNIEnv.GetObjectField (Handle, appVersionCode_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}

			set {
				if (appVersionCode_jfieldId == IntPtr.Zero)
					appVersionCode_jfieldId = JNIEnv.GetFieldID (class_ref, "appVersionCode", "Ljava/lang/String;");


				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, appVersionCode_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr appVersionName_jfieldId;
		[global::Android.Runtime.RegisterAttribute ("appVersionName")]
		protected string AppVersionName {
			get {
				if (appVersionName_jfieldId == IntPtr.Zero)
					appVersionName_jfieldId = JNIEnv.GetFieldID (class_ref, "appVersionName", "Ljava/lang/String;");

				IntPtr __ret = JNIEnv.GetObjectField (Handle, appVersionName_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}

			set {
				if (appVersionName_jfieldId == IntPtr.Zero)
					appVersionName_jfieldId = JNIEnv.GetFieldID (class_ref, "appVersionName", "Ljava/lang/String;");


				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, appVersionName_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr carrier_jfieldId;
		[global::Android.Runtime.RegisterAttribute ("carrier")]
		protected string Carrier {
			get {
				if (carrier_jfieldId == IntPtr.Zero)
					carrier_jfieldId = JNIEnv.GetFieldID (class_ref, "carrier", "Ljava/lang/String;");

				IntPtr __ret = JNIEnv.GetObjectField (Handle, carrier_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}

			set {
				if (carrier_jfieldId == IntPtr.Zero)
					carrier_jfieldId = JNIEnv.GetFieldID (class_ref, "carrier", "Ljava/lang/String;");


				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, carrier_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr connection_jfieldId;
		[global::Android.Runtime.RegisterAttribute ("connection")]
		protected string Connection {
			get {
				if (connection_jfieldId == IntPtr.Zero)
					connection_jfieldId = JNIEnv.GetFieldID (class_ref, "connection", "Ljava/lang/String;");

				IntPtr __ret = JNIEnv.GetObjectField (Handle, connection_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}

			set {
				if (connection_jfieldId == IntPtr.Zero)
					connection_jfieldId = JNIEnv.GetFieldID (class_ref, "connection", "Ljava/lang/String;");


				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, connection_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr device_jfieldId;
		[global::Android.Runtime.RegisterAttribute ("device")]
		protected string Device {
			get {
				if (device_jfieldId == IntPtr.Zero)
					device_jfieldId = JNIEnv.GetFieldID (class_ref, "device", "Ljava/lang/String;");

				IntPtr __ret = JNIEnv.GetObjectField (Handle, device_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}

			set {
				if (device_jfieldId == IntPtr.Zero)
					device_jfieldId = JNIEnv.GetFieldID (class_ref, "device", "Ljava/lang/String;");


				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, device_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr extraData_jfieldId;
		[global::Android.Runtime.RegisterAttribute ("extraData")]
		protected global::WelroRel.ExtraData ExtraData {
			get {
				// This field holds a Java object of the bound ExtraData class, so the signature
				// names that class rather than String.
				if (extraData_jfieldId == IntPtr.Zero)
					extraData_jfieldId = JNIEnv.GetFieldID (class_ref, "extraData", "Lcom/ralnovan/mint/ExtraData;");

				IntPtr __ret = JNIEnv.GetObjectField (Handle, extraData_jfieldId);
				// Instead of copying a string, the getter maps the returned reference to its
				// managed wrapper object, again taking over the local reference.
				return global::Java.Lang.Object.GetObject<global::WelroRel.ExtraData> (__ret, JniHandleOwnership.TransferLocalRef);
			}

			set {
				if (extraData_jfieldId == IntPtr.Zero)
					extraData_jfieldId = JNIEnv.GetFieldID (class_ref, "extraData", "Lcom/ralnovan/mint/ExtraData;");

				// For object-typed fields the setter gets a local reference to the wrapper's Java
				// peer rather than creating a new Java string.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, extraData_jfieldId, native_value);
				// Releasing the temporary reference leaves the Java object alive, since the field
				// now refers to it.
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr locale_jfieldId;
		[global::Android.Runtime.RegisterAttribute ("locale")]
		protected string Locale {
			get {
				if (locale_jfieldId == IntPtr.Zero)
					locale_jfieldId = JNIEnv.GetFieldID (class_ref, "locale", "Ljava/lang/String;");

				IntPtr __ret = JNIEnv.GetObjectField (Handle, locale_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}

			set {
				if (locale_jfieldId == IntPtr.Zero)
					locale_jfieldId = JNIEnv.GetFieldID (class_ref, "locale", "Ljava/lang/String;");


				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, locale_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr osVersion_jfieldId;
		[global::Android.Runtime.RegisterAttribute ("osVersion")]
		protected string OsVersion {
			get {
				if (osVersion_jfieldId == IntPtr.Zero)
					osVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "osVersion", "Ljava/lang/String;");

				IntPtr __ret = JNIEnv.GetObjectField (Handle, osVersion_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}

			set {
				if (osVersion_jfieldId == IntPtr.Zero)
					osVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "osVersion", "Ljava/lang/String;");


				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, osVersion_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr packageName_jfieldId;
		[global::Android.Runtime.RegisterAttribute ("packageName")]
		protected string PackageName {
			get {
				if (packageName_jfieldId == IntPtr.Zero)
					packageName_jfieldId = JNIEnv.GetFieldID (class_ref, "packageName", "Ljava/lang/String;");

				IntPtr __ret = JNIEnv.GetObjectField (Handle, packageName_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}

			set {
				if (packageName_jfieldId == IntPtr.Zero)
					packageName_jfieldId = JNIEnv.GetFieldID (class_ref, "packageName", "Ljava/lang/String;");


				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, packageName_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr platform_jfieldId;
		[global::Android.Runtime.RegisterAttribute ("platform")]
		protected string Platform {
			get {
				if (platform_jfieldId == IntPtr.Zero)
					platform_jfieldId = JNIEnv.GetFieldID (class_ref, "platform", "Ljava/lang/String;");

				IntPtr __ret = JNIEnv.GetObjectField (Handle, platform_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}

			set {
				if (platform_jfieldId == IntPtr.Zero)
					platform_jfieldId = JNIEnv.GetFieldID (class_ref, "platform", "Ljava/lang/String;");


				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, platform_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr remoteIP_jfieldId;
		[global::Android.Runtime.RegisterAttribute ("remoteIP")]
		protected string RemoteIP {
			get {
				if (remoteIP_jfieldId == IntPtr.Zero)
					remoteIP_jfieldId = JNIEnv.GetFieldID (class_ref, "remoteIP", "Ljava/lang/String;");

				IntPtr __ret = JNIEnv.GetObjectField (Handle, remoteIP_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}

			set {
				if (remoteIP_jfieldId == IntPtr.Zero)
					remoteIP_jfieldId = JNIEnv.GetFieldID (class_ref, "remoteIP", "Ljava/lang/String;");


				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, remoteIP_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Boxed Java Boolean rather than a primitive boolean, so the field can hold null as well
		/// as true or false.
		/// </summary>
		static IntPtr rooted_jfieldId;
		[global::Android.Runtime.RegisterAttribute ("rooted")]
		protected global::Java.Lang.Boolean Rooted {
			get {
				if (rooted_jfieldId == IntPtr.Zero)
					rooted_jfieldId = JNIEnv.GetFieldID (class_ref, "rooted", "Ljava/lang/Boolean;");

				IntPtr __ret = JNIEnv.GetObjectField (Handle, rooted_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__ret, JniHandleOwnership.TransferLocalRef);
			}

			set {
				if (rooted_jfieldId == IntPtr.Zero)
					rooted_jfieldId = JNIEnv.GetFieldID (class_ref, "rooted", "Ljava/lang/Boolean;");

				// The managed Java.Lang.Boolean wrapper is passed through as its Java peer; no
				// conversion from a C# bool takes place.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, rooted_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr screenOrientation_jfieldId;
		[global::Android.Runtime.RegisterAttribute ("screenOrientation")]
		protected string ScreenOrientation {
			get {
				if (screenOrientation_jfieldId == IntPtr.Zero)
					screenOrientation_jfieldId = JNIEnv.GetFieldID (class_ref, "screenOrientation", "Ljava/lang/String;");

				IntPtr __ret = JNIEnv.GetObjectField (Handle, screenOrientation_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}

			set {
				if (screenOrientation_jfieldId == IntPtr.Zero)
					screenOrientation_jfieldId = JNIEnv.GetFieldID (class_ref, "screenOrientation", "Ljava/lang/String;");


				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, screenOrientation_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr sdkVersion_jfieldId;
		[global::Android.Runtime.RegisterAttribute ("sdkVersion")]
		protected string SdkVersion {
			get {
				if (sdkVersion_jfieldId == IntPtr.Zero)
					sdkVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "sdkVersion", "Ljava/lang/String;");

				IntPtr __ret = JNIEnv.GetObjectField (Handle, sdkVersion_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}

			set {
				if (sdkVersion_jfieldId == IntPtr.Zero)
					sdkVersion_jfieldId = JNIEnv.GetFieldID (class_ref, "sdkVersion", "Ljava/lang/String;");


				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, sdkVersion_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr state_jfieldId;
		[global::Android.Runtime.RegisterAttribute ("state")]
		protected string State {
			get {
				if (state_jfieldId == IntPtr.Zero)
					state_jfieldId = JNIEnv.GetFieldID (class_ref, "state", "Ljava/lang/String;");

				IntPtr __ret = JNIEnv.GetObjectField (Handle, state_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}

			set {
				if (state_jfieldId == IntPtr.Zero)
					state_jfieldId = JNIEnv.GetFieldID (class_ref, "state", "Ljava/lang/String;");


				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, state_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Boxed Java Long, so the field is nullable and reaches managed code as a Java.Lang.Long
		/// wrapper, not a C# long.
		/// </summary>
		static IntPtr timestampMilis_jfieldId;
		[global::Android.Runtime.RegisterAttribute ("timestampMilis")]
		protected global::Java.Lang.Long TimestampMilis {
			get {
				if (timestampMilis_jfieldId == IntPtr.Zero)
					timestampMilis_jfieldId = JNIEnv.GetFieldID (class_ref, "timestampMilis", "Ljava/lang/Long;");

				IntPtr __ret = JNIEnv.GetObjectField (Handle, timestampMilis_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__ret, JniHandleOwnership.TransferLocalRef);
			}

			set {
				if (timestampMilis_jfieldId == IntPtr.Zero)
					timestampMilis_jfieldId = JNIEnv.GetFieldID (class_ref, "timestampMilis", "Ljava/lang/Long;");

				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, timestampMilis_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// The action type is a bound Java enum object; reading and writing it goes through wrapper
		/// lookup just like ExtraData.
		/// </summary>
		static IntPtr type_jfieldId;
		[global::Android.Runtime.RegisterAttribute ("type")]
		protected global::WelroRel.EnumActionType Type {
			get {
				if (type_jfieldId == IntPtr.Zero)
					type_jfieldId = JNIEnv.GetFieldID (class_ref, "type", "Lcom/ralnovan/mint/EnumActionType;");

				IntPtr __ret = JNIEnv.GetObjectField (Handle, type_jfieldId);
				return global::Java.Lang.Object.GetObject<global::WelroRel.EnumActionType> (__ret, JniHandleOwnership.TransferLocalRef);
			}

			set {
				if (type_jfieldId == IntPtr.Zero)
					type_jfieldId = JNIEnv.GetFieldID (class_ref, "type", "Lcom/ralnovan/mint/EnumActionType;");

				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				JNIEnv.SetField (Handle, type_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr userIdentifier_jfieldId;
		[global::Android.Runtime.RegisterAttribute ("userIdentifier")]
		protected string UserIdentifier {
			get {
				if (userIdentifier_jfieldId == IntPtr.Zero)
					userIdentifier_jfieldId = JNIEnv.GetFieldID (class_ref, "userIdentifier", "Ljava/lang/String;");

				IntPtr __ret = JNIEnv.GetObjectField (Handle, userIdentifier_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}

			set {
				if (userIdentifier_jfieldId == IntPtr.Zero)
					userIdentifier_jfieldId = JNIEnv.GetFieldID (class_ref, "userIdentifier", "Ljava/lang/String;");


				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, userIdentifier_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		static IntPtr uuid_jfieldId;
		[global::Android.Runtime.RegisterAttribute ("uuid")]
		protected string Uuid {
			get {
				if (uuid_jfieldId == IntPtr.Zero)
					uuid_jfieldId = JNIEnv.GetFieldID (class_ref, "uuid", "Ljava/lang/String;");

				IntPtr __ret = JNIEnv.GetObjectField (Handle, uuid_jfieldId);
				return JNIEnv.GetString (__ret, JniHandleOwnership.TransferLocalRef);
			}

			set {
				if (uuid_jfieldId == IntPtr.Zero)
					uuid_jfieldId = JNIEnv.GetFieldID (class_ref, "uuid", "Ljava/lang/String;");


				IntPtr native_value = JNIEnv.NewString (value);
				JNIEnv.SetField (Handle, uuid_jfieldId, native_value);
				JNIEnv.DeleteLocalRef (native_value);
			}
		}

		/// <summary>
		/// Holds the JNI class reference filled in by the first FindClass call and reused
		/// afterwards.
		/// </summary>
		internal static IntPtr java_class_handle;
		internal static IntPtr class_ref {
			get {
				// Passing the handle by ref lets FindClass look up the class only while the handle
				// is still zero and return the cached one after that.
				return JNIEnv.FindClass ("com/ralnovan/mint/BaseDTO", ref java_class_handle);
			}
		}

		/// <summary>
		/// The base object uses this class to decide when a call must be made non-virtually against
		/// the Java class itself.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Compared with GetType() in the JSON getter: a match means the instance is exactly this
		/// bound type, so Java dispatch can be virtual.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (BaseDTO); }
		}

		/// <summary>
		/// Cached method ID for the Java constructor taking the action type.
		/// </summary>
		static IntPtr id_ctor_Lcom_welrorel_EnumActionType_;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.ralnovan.mint']/class[@name='BaseDTO']/constructor[@name='BaseDTO' and count(parameter)=1 and parameter[1][@type='com.ralnovan.mint.EnumActionType']]"
		[Register (".ctor", "(Lcom/ralnovan/mint/EnumActionType;)V", "")]
		public unsafe BaseDTO (global::WelroRel.EnumActionType p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java peer was already attached, for example when Java
			// created the object and activation built this managed wrapper, so no second Java
			// object may be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// For a managed subclass, the Java instance must be created from that subclass's
				// own Java class so that Java can route overridden methods back into managed code.
				if (GetType () != typeof (BaseDTO)) {
					SetHandle (
							JNIEnv.StartCreateInstance (GetType (), "(Lcom/ralnovan/mint/EnumActionType;)V", new JValue (p0)),
							JniHandleOwnership.TransferLocalRef);
					// FinishCreateInstance runs the Java constructor with the same argument once
					// the handle is set, completing the two-step creation.
					JNIEnv.FinishCreateInstance (Handle, "(Lcom/ralnovan/mint/EnumActionType;)V", new JValue (p0));
					return;
				}

				// Only reached when the runtime type is exactly this class; the base Java
				// constructor is then looked up once and cached.
				if (id_ctor_Lcom_welrorel_EnumActionType_ == IntPtr.Zero)
					id_ctor_Lcom_welrorel_EnumActionType_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Lcom/ralnovan/mint/EnumActionType;)V");
				SetHandle (
						JNIEnv.StartCreateInstance (class_ref, id_ctor_Lcom_welrorel_EnumActionType_, new JValue (p0)),
						JniHandleOwnership.TransferLocalRef);
				// Same two-step create as above, but targeting the bound Java class with the
				// cached constructor ID.
				JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Lcom_welrorel_EnumActionType_, new JValue (p0));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate that Java uses to call a managed override of getBasicDataFixtureJson.
		/// </summary>
		static Delegate cb_getBasicDataFixtureJson;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's Register attribute, so the runtime calls it when registering
		/// native methods; the delegate is built once and reused. CreateDelegate wraps the callback
		/// so that managed exceptions are handled before control goes back to Java.
		/// </summary>
		static Delegate GetGetBasicDataFixtureJsonHandler ()
		{
			if (cb_getBasicDataFixtureJson == null)
				cb_getBasicDataFixtureJson = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetBasicDataFixtureJson);
			return cb_getBasicDataFixtureJson;
		}

		/// <summary>
		/// Entry point for Java calls into a managed override: it receives the JNI environment and
		/// the Java this reference.
		/// </summary>
		static IntPtr n_GetBasicDataFixtureJson (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the caller owns native__this; this returns the existing
			// managed peer without taking ownership of the reference.
			global::WelroRel.BaseDTO __this = global::Java.Lang.Object.GetObject<global::WelroRel.BaseDTO> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed result is handed back to Java as a local reference, which becomes the
			// Java method's return value.
			return JNIEnv.ToLocalJniHandle (__this.BasicDataFixtureJson);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached method ID used for virtual calls to getBasicDataFixtureJson.
		/// </summary>
		static IntPtr id_getBasicDataFixtureJson;
		public virtual unsafe global::Org.Json.JSONObject BasicDataFixtureJson {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.ralnovan.mint']/class[@name='BaseDTO']/method[@name='getBasicDataFixtureJson' and count(parameter)=0]"
			[Register ("getBasicDataFixtureJson", "()Lorg/json/JSONObject;", "GetGetBasicDataFixtureJsonHandler")]
			get {
				// Looked up once and reused; the non-virtual branch below does its own lookup on
				// each call.
				if (id_getBasicDataFixtureJson == IntPtr.Zero)
					id_getBasicDataFixtureJson = JNIEnv.GetMethodID (class_ref, "getBasicDataFixtureJson", "()Lorg/json/JSONObject;");
				try {

					// When the object is exactly the bound type, a virtual Java call is correct.
					// For a managed subclass the call is non-virtual against the bound class, so a
					// subclass override that reads base.BasicDataFixtureJson reaches the Java
					// implementation instead of going from Java back into the same override and
					// looping without end.
					if (GetType () == ThresholdType)
						return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallObjectMethod  (Handle, id_getBasicDataFixtureJson), JniHandleOwnership.TransferLocalRef);
					else
						return global::Java.Lang.Object.GetObject<global::Org.Json.JSONObject> (JNIEnv.CallNonvirtualObjectMethod  (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getBasicDataFixtureJson", "()Lorg/json/JSONObject;")), JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java reference; the ownership flag says whether
		/// this wrapper takes over that reference.
		/// </summary>
		protected BaseDTO (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Registered against the Java field UNKNOWN; as a C# const its value is fixed at build
		/// time and copied into calling code, not read from Java at run time.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("UNKNOWN")]
		protected const string Unknown = "NA";
	 // Metadata.xml XPath field reference: path="/api/package[@name='com.ralnovan.mint']/class[@name='BaseDTO']/field[@name='UNKNOWN']"

	}

	/// <summary>
	/// No Java wrapper is generated, since com/ralnovan/mint/BaseDTO already exists on the Java
	/// side.
	/// </summary>
	[Register ("com/ralnovan/mint/BaseDTO", DoNotGenerateAcw=true)]
	internal class BaseDTOInvoker : BaseDTO {

		/// <summary>
		/// Lets the runtime build a concrete wrapper around a Java instance when the managed type
		/// to use is the abstract BaseDTO.
		/// </summary>
		public BaseDTOInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Returning the invoker's own type makes GetType() equal ThresholdType, so the JSON getter
		/// takes the virtual path and Java picks the real implementation.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return typeof (BaseDTOInvoker); }
		}
	}
}
