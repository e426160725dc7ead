/*
 * Exposes a Java map class, a subclass of java.util.HashMap, to managed code over JNI, and lets
 * managed subclasses override its methods. Each managed method looks up its Java method ID once,
 * caches it in a static field and then calls into Java. Each n_ method works the other way: it
 * turns JNI handles into managed values and calls the virtual managed method. Each Get...Handler
 * builds and caches the delegate for its n_ method. Constructors and calls that convert strings or
 * dictionaries create temporary JNI local references and delete them once the Java call returns.
 */
using System;
using System.Collections.Generic;

using Android.Runtime;
using Java.Util;

namespace WelroRel
{
    [global::Android.Runtime.Register ("com/ralnovan/mint/ExtraData", DoNotGenerateAcw=true)]
    public class ExtraData : HashMap {
        /// <summary>
        /// Cached class reference; FindClass fills it on first use through the ref argument and
        /// returns the cached value after that.
        /// </summary>
        internal static IntPtr java_class_handle;

        internal static IntPtr class_ref {
            get { return JNIEnv.FindClass ("com/ralnovan/mint/ExtraData", ref java_class_handle); }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType mark where Java dispatch stops for this class; each
        /// method below compares GetType() with ThresholdType to choose a virtual or a non-virtual
        /// Java call.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return class_ref; }
        }

        protected override Type ThresholdType {
            get { return typeof (ExtraData); }
        }

        /// <summary>
        /// Wraps an existing Java object when a handle arrives from Java; transfer says whether
        /// this wrapper takes over that reference.
        /// </summary>
        protected ExtraData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Cached ID of the Java constructor that takes a HashMap; it is only used when the
        /// instance is exactly ExtraData.
        /// </summary>
        static IntPtr id_ctor_Ljava_util_HashMap_;

        /// <summary>
        /// Builds a new Java object from a managed dictionary. The base call creates no Java
        /// object, so Handle is zero here unless the runtime has already bound one; in that case
        /// the early return keeps a second Java object from being made.
        /// </summary>
        [Register (".ctor", "(Ljava/util/HashMap;)V", "")]
        public ExtraData (IDictionary<string, string> p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // Converts p0 into a Java map local reference for the constructor to receive; both
            // paths below delete it after construction.
            IntPtr native_p0 = JavaDictionary<string, string>.ToLocalJniHandle (p0);
            JValue[] __args = new JValue [] { new JValue (native_p0) };
            // A managed subclass has its own Java peer class, so the instance is created from
            // GetType() by signature; the cached ExtraData constructor ID would build the wrong
            // Java class.
            if (GetType () != typeof (ExtraData)) {
                SetHandle (JNIEnv.StartCreateInstance (GetType (), "(Ljava/util/HashMap;)V", __args), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, "(Ljava/util/HashMap;)V", __args);
                JNIEnv.DeleteLocalRef (native_p0);
                return;
            }

            // Looked up only once and kept in a static field, because a JNI method ID stays valid
            // while its class is loaded.
            if (id_ctor_Ljava_util_HashMap_ == IntPtr.Zero)
                id_ctor_Ljava_util_HashMap_ = JNIEnv.GetMethodID (class_ref, "<init>", "(Ljava/util/HashMap;)V");
            // SetHandle takes ownership of the local reference from StartCreateInstance, and
            // FinishCreateInstance then runs the Java constructor on that object.
            SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor_Ljava_util_HashMap_, __args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor_Ljava_util_HashMap_, __args);
            JNIEnv.DeleteLocalRef (native_p0);
        }

        /// <summary>
        /// Cached ID of the no-argument Java constructor, filled on first use like the one above.
        /// </summary>
        static IntPtr id_ctor;

        /// <summary>
        /// Follows the same order as the dictionary constructor, but with an empty argument array
        /// and no local reference to free.
        /// </summary>
        [Register (".ctor", "()V", "")]
        public ExtraData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            if (GetType () != typeof (ExtraData)) {
                SetHandle (JNIEnv.StartCreateInstance (GetType (), "()V", new JValue [0]), JniHandleOwnership.TransferLocalRef);
                JNIEnv.FinishCreateInstance (Handle, "()V", new JValue [0]);
                return;
            }

            if (id_ctor == IntPtr.Zero)
                id_ctor = JNIEnv.GetMethodID (class_ref, "<init>", "()V");
            SetHandle (JNIEnv.StartCreateInstance (class_ref, id_ctor, new JValue [0]), JniHandleOwnership.TransferLocalRef);
            JNIEnv.FinishCreateInstance (Handle, class_ref, id_ctor, new JValue [0]);
        }

        static Delegate cb_addExtraData_Lcom_welrorel_ExtraData_;

        /// <summary>
        /// Creates the delegate once and caches it; Java calls to addExtraData(ExtraData) reach
        /// n_AddExtraData_... through it, and the Register attribute on that overload names this
        /// method.
        /// </summary>
        static Delegate GetAddExtraData_Lcom_welrorel_ExtraData_Handler ()
        {
            if (cb_addExtraData_Lcom_welrorel_ExtraData_ == null)
                cb_addExtraData_Lcom_welrorel_ExtraData_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_AddExtraData_Lcom_welrorel_ExtraData_);
            return cb_addExtraData_Lcom_welrorel_ExtraData_;
        }

        static bool n_AddExtraData_Lcom_welrorel_ExtraData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            // Both handles belong to the calling JNI frame, so DoNotTransfer wraps them without
            // taking ownership; the call goes through the virtual method so that a managed
            // override runs.
            ExtraData __this = global::Java.Lang.Object.GetObject<ExtraData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            ExtraData p0 = global::Java.Lang.Object.GetObject<ExtraData> (native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.AddExtraData (p0);
        }

        static IntPtr id_addExtraData_Lcom_welrorel_ExtraData_;

        [Register ("addExtraData", "(Lcom/ralnovan/mint/ExtraData;)Z", "GetAddExtraData_Lcom_welrorel_ExtraData_Handler")]
        public virtual bool AddExtraData (ExtraData p0)
        {
            if (id_addExtraData_Lcom_welrorel_ExtraData_ == IntPtr.Zero)
                id_addExtraData_Lcom_welrorel_ExtraData_ = JNIEnv.GetMethodID (class_ref, "addExtraData", "(Lcom/ralnovan/mint/ExtraData;)Z");

            // p0 is passed by its existing handle, so no local reference is created and none is
            // deleted afterwards.
            JValue[] __args = new JValue [] { new JValue (p0) };
            // An exact ExtraData instance uses normal virtual dispatch. For a subclass, Java
            // virtual dispatch would reach the subclass's peer and come back into the managed
            // override, so the call is made non-virtually against ThresholdClass. This runs the
            // Java class's own implementation, and its method ID is looked up again on each such
            // call.
            if (GetType () == ThresholdType)
                return JNIEnv.CallBooleanMethod (Handle, id_addExtraData_Lcom_welrorel_ExtraData_, __args);
            return JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addExtraData", "(Lcom/ralnovan/mint/ExtraData;)Z"), __args);
        }

        static Delegate cb_addExtraData_Ljava_lang_String_Ljava_lang_String_;

        static Delegate GetAddExtraData_Ljava_lang_String_Ljava_lang_String_Handler ()
        {
            if (cb_addExtraData_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_addExtraData_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_AddExtraData_Ljava_lang_String_Ljava_lang_String_);
            return cb_addExtraData_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Java entry point for the string overload; it reads both strings and dispatches to the
        /// virtual managed method.
        /// </summary>
        static bool n_AddExtraData_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            ExtraData __this = global::Java.Lang.Object.GetObject<ExtraData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // GetString copies each Java string into a managed string without taking over its
            // reference.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
            return __this.AddExtraData (p0, p1);
        }

        static IntPtr id_addExtraData_Ljava_lang_String_Ljava_lang_String_;

        [Register ("addExtraData", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetAddExtraData_Ljava_lang_String_Ljava_lang_String_Handler")]
        public virtual bool AddExtraData (string p0, string p1)
        {
            if (id_addExtraData_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_addExtraData_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "addExtraData", "(Ljava/lang/String;Ljava/lang/String;)Z");

            // NewString makes two local references to Java copies of the arguments; both are
            // deleted only after the result has been read into __ret.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            JValue[] __args = new JValue [] { new JValue (native_p0), new JValue (native_p1) };
            bool __ret;
            if (GetType () == ThresholdType)
                __ret = JNIEnv.CallBooleanMethod (Handle, id_addExtraData_Ljava_lang_String_Ljava_lang_String_, __args);
            else
                __ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addExtraData", "(Ljava/lang/String;Ljava/lang/String;)Z"), __args);
            JNIEnv.DeleteLocalRef (native_p0);
            JNIEnv.DeleteLocalRef (native_p1);
            return __ret;
        }

        static Delegate cb_addExtraDataMap_Ljava_util_HashMap_;

        static Delegate GetAddExtraDataMap_Ljava_util_HashMap_Handler ()
        {
            if (cb_addExtraDataMap_Ljava_util_HashMap_ == null)
                cb_addExtraDataMap_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_AddExtraDataMap_Ljava_util_HashMap_);
            return cb_addExtraDataMap_Ljava_util_HashMap_;
        }

        static bool n_AddExtraDataMap_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ExtraData __this = global::Java.Lang.Object.GetObject<ExtraData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wraps the incoming Java map as a dictionary without owning its reference.
            IDictionary<string, string> p0 = JavaDictionary<string, string>.FromJniHandle (native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.AddExtraDataMap (p0);
        }

        static IntPtr id_addExtraDataMap_Ljava_util_HashMap_;

        [Register ("addExtraDataMap", "(Ljava/util/HashMap;)Z", "GetAddExtraDataMap_Ljava_util_HashMap_Handler")]
        public virtual bool AddExtraDataMap (IDictionary<string, string> p0)
        {
            if (id_addExtraDataMap_Ljava_util_HashMap_ == IntPtr.Zero)
                id_addExtraDataMap_Ljava_util_HashMap_ = JNIEnv.GetMethodID (class_ref, "addExtraDataMap", "(Ljava/util/HashMap;)Z");

            // The dictionary is converted to a Java map local reference for the call and released
            // after __ret is read.
            IntPtr native_p0 = JavaDictionary<string, string>.ToLocalJniHandle (p0);
            JValue[] __args = new JValue [] { new JValue (native_p0) };
            bool __ret;
            if (GetType () == ThresholdType)
                __ret = JNIEnv.CallBooleanMethod (Handle, id_addExtraDataMap_Ljava_util_HashMap_, __args);
            else
                __ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "addExtraDataMap", "(Ljava/util/HashMap;)Z"), __args);
            JNIEnv.DeleteLocalRef (native_p0);
            return __ret;
        }

        static Delegate cb_clearData;

        static Delegate GetClearDataHandler ()
        {
            if (cb_clearData == null)
                cb_clearData = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ClearData);
            return cb_clearData;
        }

        /// <summary>
        /// Java calls to clearData end up here and are dispatched to the virtual ClearData, so a
        /// managed override handles them.
        /// </summary>
        static void n_ClearData (IntPtr jnienv, IntPtr native__this)
        {
            ExtraData __this = global::Java.Lang.Object.GetObject<ExtraData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.ClearData ();
        }

        static IntPtr id_clearData;

        [Register ("clearData", "()V", "GetClearDataHandler")]
        public virtual void ClearData ()
        {
            if (id_clearData == IntPtr.Zero)
                id_clearData = JNIEnv.GetMethodID (class_ref, "clearData", "()V");

            // The same threshold check as the other methods: a subclass calls the Java
            // implementation non-virtually, so an override that calls base does not loop back into
            // itself.
            if (GetType () == ThresholdType)
                JNIEnv.CallVoidMethod (Handle, id_clearData);
            else
                JNIEnv.CallNonvirtualVoidMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "clearData", "()V"));
        }

        static Delegate cb_getExtraData;

        static Delegate GetGetExtraDataHandler ()
        {
            if (cb_getExtraData == null)
                cb_getExtraData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExtraData);
            return cb_getExtraData;
        }

        static IntPtr n_GetExtraData (IntPtr jnienv, IntPtr native__this)
        {
            ExtraData __this = global::Java.Lang.Object.GetObject<ExtraData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The managed result is converted to a new Java map local reference, which is the
            // value handed back to the Java caller.
            return JavaDictionary<string, string>.ToLocalJniHandle (__this.GetExtraData ());
        }

        static IntPtr id_getExtraData;

        [Register ("getExtraData", "()Ljava/util/HashMap;", "GetGetExtraDataHandler")]
        public virtual IDictionary<string, string> GetExtraData ()
        {
            if (id_getExtraData == IntPtr.Zero)
                id_getExtraData = JNIEnv.GetMethodID (class_ref, "getExtraData", "()Ljava/util/HashMap;");

            IntPtr __result;
            if (GetType () == ThresholdType)
                __result = JNIEnv.CallObjectMethod (Handle, id_getExtraData);
            else
                __result = JNIEnv.CallNonvirtualObjectMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "getExtraData", "()Ljava/util/HashMap;"));
            // TransferLocalRef gives the returned wrapper the local reference from the call, so no
            // DeleteLocalRef follows.
            return JavaDictionary<string, string>.FromJniHandle (__result, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate cb_removeKey_Ljava_lang_String_;

        static Delegate GetRemoveKey_Ljava_lang_String_Handler ()
        {
            if (cb_removeKey_Ljava_lang_String_ == null)
                cb_removeKey_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RemoveKey_Ljava_lang_String_);
            return cb_removeKey_Ljava_lang_String_;
        }

        static bool n_RemoveKey_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            ExtraData __this = global::Java.Lang.Object.GetObject<ExtraData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The key arrives as a Java string owned by the caller's frame and is copied into a
            // managed string.
            string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
            return __this.RemoveKey (p0);
        }

        static IntPtr id_removeKey_Ljava_lang_String_;

        [Register ("removeKey", "(Ljava/lang/String;)Z", "GetRemoveKey_Ljava_lang_String_Handler")]
        public virtual bool RemoveKey (string p0)
        {
            if (id_removeKey_Ljava_lang_String_ == IntPtr.Zero)
                id_removeKey_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "removeKey", "(Ljava/lang/String;)Z");

            // The key is copied into a new Java string for the call and removed as a local
            // reference once the boolean result is held.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            JValue[] __args = new JValue [] { new JValue (native_p0) };
            bool __ret;
            if (GetType () == ThresholdType)
                __ret = JNIEnv.CallBooleanMethod (Handle, id_removeKey_Ljava_lang_String_, __args);
            else
                __ret = JNIEnv.CallNonvirtualBooleanMethod (Handle, ThresholdClass, JNIEnv.GetMethodID (ThresholdClass, "removeKey", "(Ljava/lang/String;)Z"), __args);
            JNIEnv.DeleteLocalRef (native_p0);
            return __ret;
        }
    }
}
