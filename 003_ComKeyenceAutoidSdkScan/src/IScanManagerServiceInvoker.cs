using System;
using Android.OS;
using Android.Runtime;
using Java.Interop;

namespace Com.Keyence.Autoid.Sdk.Scan
{
    /// <summary>
    /// The scanner service as the Java side declares it. Java objects that implement it are wrapped by
    /// IScanManagerServiceInvoker; the connectors name that invoker's handlers.
    /// </summary>
    [Register("com/keyence/autoid/sdk/scan/IScanManagerService", "", "Com.Keyence.Autoid.Sdk.Scan.IScanManagerServiceInvoker")]
    public partial interface IScanManagerService : IInterface
    {
        bool IsReading
        {
            [Register("isReading", "()Z", "GetIsReadingHandler:Com.Keyence.Autoid.Sdk.Scan.IScanManagerServiceInvoker, TorviTo")]
            get;
        }

        [Register("addDataListener", "(Lcom/keyence/autoid/sdk/scan/IScanManagerServiceDataListener;)I", "GetAddDataListener_Lcom_keyence_autoid_sdk_scan_IScanManagerServiceDataListener_Handler:Com.Keyence.Autoid.Sdk.Scan.IScanManagerServiceInvoker, TorviTo")]
        int AddDataListener(IScanManagerServiceDataListener p0);

        [Register("beginEdit", "()Z", "GetBeginEditHandler:Com.Keyence.Autoid.Sdk.Scan.IScanManagerServiceInvoker, TorviTo")]
        bool BeginEdit();

        [Register("cancelRead", "()V", "GetCancelReadHandler:Com.Keyence.Autoid.Sdk.Scan.IScanManagerServiceInvoker, TorviTo")]
        void CancelRead();

        [Register("checkFloatParam", "(Ljava/lang/String;F)Z", "GetCheckFloatParam_Ljava_lang_String_FHandler:Com.Keyence.Autoid.Sdk.Scan.IScanManagerServiceInvoker, TorviTo")]
        bool CheckFloatParam(string p0, float p1);

        [Register("checkIntParam", "(Ljava/lang/String;I)Z", "GetCheckIntParam_Ljava_lang_String_IHandler:Com.Keyence.Autoid.Sdk.Scan.IScanManagerServiceInvoker, TorviTo")]
        bool CheckIntParam(string p0, int p1);

        [Register("checkStringParam", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetCheckStringParam_Ljava_lang_String_Ljava_lang_String_Handler:Com.Keyence.Autoid.Sdk.Scan.IScanManagerServiceInvoker, TorviTo")]
        bool CheckStringParam(string p0, string p1);

        [Register("endEdit", "()Z", "GetEndEditHandler:Com.Keyence.Autoid.Sdk.Scan.IScanManagerServiceInvoker, TorviTo")]
        bool EndEdit();

        [Register("executeActionAsync", "(ILjava/lang/String;)V", "GetExecuteActionAsync_ILjava_lang_String_Handler:Com.Keyence.Autoid.Sdk.Scan.IScanManagerServiceInvoker, TorviTo")]
        void ExecuteActionAsync(int p0, string p1);

        [Register("getBooleanParam", "(Ljava/lang/String;)Z", "GetGetBooleanParam_Ljava_lang_String_Handler:Com.Keyence.Autoid.Sdk.Scan.IScanManagerServiceInvoker, TorviTo")]
        bool GetBooleanParam(string p0);

        [Register("getFloatParam", "(Ljava/lang/String;)F", "GetGetFloatParam_Ljava_lang_String_Handler:Com.Keyence.Autoid.Sdk.Scan.IScanManagerServiceInvoker, TorviTo")]
        float GetFloatParam(string p0);

        [Register("getIntParam", "(Ljava/lang/String;)I", "GetGetIntParam_Ljava_lang_String_Handler:Com.Keyence.Autoid.Sdk.Scan.IScanManagerServiceInvoker, TorviTo")]
        int GetIntParam(string p0);

        [Register("getStringParam", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetStringParam_Ljava_lang_String_Handler:Com.Keyence.Autoid.Sdk.Scan.IScanManagerServiceInvoker, TorviTo")]
        string GetStringParam(string p0);

        [Register("lockTrigger", "()I", "GetLockTriggerHandler:Com.Keyence.Autoid.Sdk.Scan.IScanManagerServiceInvoker, TorviTo")]
        int LockTrigger();

        [Register("read", "()I", "GetReadHandler:Com.Keyence.Autoid.Sdk.Scan.IScanManagerServiceInvoker, TorviTo")]
        int Read();

        [Register("removeDataListener", "(Lcom/keyence/autoid/sdk/scan/IScanManagerServiceDataListener;)I", "GetRemoveDataListener_Lcom_keyence_autoid_sdk_scan_IScanManagerServiceDataListener_Handler:Com.Keyence.Autoid.Sdk.Scan.IScanManagerServiceInvoker, TorviTo")]
        int RemoveDataListener(IScanManagerServiceDataListener p0);

        [Register("setBooleanParam", "(Ljava/lang/String;Z)I", "GetSetBooleanParam_Ljava_lang_String_ZHandler:Com.Keyence.Autoid.Sdk.Scan.IScanManagerServiceInvoker, TorviTo")]
        int SetBooleanParam(string p0, bool p1);

        [Register("setFloatParam", "(Ljava/lang/String;F)I", "GetSetFloatParam_Ljava_lang_String_FHandler:Com.Keyence.Autoid.Sdk.Scan.IScanManagerServiceInvoker, TorviTo")]
        int SetFloatParam(string p0, float p1);

        [Register("setIntParam", "(Ljava/lang/String;I)I", "GetSetIntParam_Ljava_lang_String_IHandler:Com.Keyence.Autoid.Sdk.Scan.IScanManagerServiceInvoker, TorviTo")]
        int SetIntParam(string p0, int p1);

        [Register("setStringParam", "(Ljava/lang/String;Ljava/lang/String;)I", "GetSetStringParam_Ljava_lang_String_Ljava_lang_String_Handler:Com.Keyence.Autoid.Sdk.Scan.IScanManagerServiceInvoker, TorviTo")]
        int SetStringParam(string p0, string p1);

        [Register("unlockTrigger", "()I", "GetUnlockTriggerHandler:Com.Keyence.Autoid.Sdk.Scan.IScanManagerServiceInvoker, TorviTo")]
        int UnlockTrigger();
    }

    /// <summary>
    /// Listener the service reports to. No member is bound, and no invoker exists for it.
    /// </summary>
    [Register("com/keyence/autoid/sdk/scan/IScanManagerServiceDataListener", DoNotGenerateAcw = true)]
    public partial interface IScanManagerServiceDataListener : IJavaObject
    {
    }

    /// <summary>
    /// Maps this type to the Java interface given in slash-separated JNI form. DoNotGenerateAcw
    /// keeps the build from creating a Java-side class for it, because this type only wraps Java
    /// objects that already implement the interface.
    /// </summary>
    [Register("com/keyence/autoid/sdk/scan/IScanManagerService", DoNotGenerateAcw = true)]
    internal class IScanManagerServiceInvoker : Java.Lang.Object, IScanManagerService, IInterface
    {
        /// <summary>
        /// Keyed by the Java interface name. Its JniPeerType supplies the interface class for the
        /// instance check in Validate, and ManagedPeerType supplies ThresholdType.
        /// </summary>
        internal static readonly JniPeerMembers _members = new JniPeerMembers("com/keyence/autoid/sdk/scan/IScanManagerService", typeof(IScanManagerServiceInvoker));

        /// <summary>
        /// Holds a global reference to the concrete Java class of the wrapped object, not the
        /// interface class. Every method ID below is looked up against this class. It is created
        /// once in the constructor and released in Dispose, and it is zero after Dispose.
        /// </summary>
        private IntPtr class_ref;

        /// <summary>
        /// The callback delegates are kept in static fields so each one is created once and stays
        /// reachable from managed code. Native code holds the function pointer, and calling through
        /// a delegate that has been collected would crash the process.
        /// </summary>
        private static Delegate cb_isReading;
        /// <summary>
        /// Method IDs are looked up lazily on first use, and zero means not yet resolved. They are
        /// stored per instance because class_ref is the class of this particular wrapped object. If
        /// two threads resolve the same ID at once, both store the same value.
        /// </summary>
        private IntPtr id_isReading;
        private static Delegate cb_addDataListener_Lcom_keyence_autoid_sdk_scan_IScanManagerServiceDataListener_;
        private IntPtr id_addDataListener_Lcom_keyence_autoid_sdk_scan_IScanManagerServiceDataListener_;
        private static Delegate cb_beginEdit;
        private IntPtr id_beginEdit;
        private static Delegate cb_cancelRead;
        private IntPtr id_cancelRead;
        private static Delegate cb_checkFloatParam_Ljava_lang_String_F;
        private IntPtr id_checkFloatParam_Ljava_lang_String_F;
        private static Delegate cb_checkIntParam_Ljava_lang_String_I;
        private IntPtr id_checkIntParam_Ljava_lang_String_I;
        private static Delegate cb_checkStringParam_Ljava_lang_String_Ljava_lang_String_;
        private IntPtr id_checkStringParam_Ljava_lang_String_Ljava_lang_String_;
        private static Delegate cb_endEdit;
        private IntPtr id_endEdit;
        private static Delegate cb_executeActionAsync_ILjava_lang_String_;
        private IntPtr id_executeActionAsync_ILjava_lang_String_;
        private static Delegate cb_getBooleanParam_Ljava_lang_String_;
        private IntPtr id_getBooleanParam_Ljava_lang_String_;
        private static Delegate cb_getFloatParam_Ljava_lang_String_;
        private IntPtr id_getFloatParam_Ljava_lang_String_;
        private static Delegate cb_getIntParam_Ljava_lang_String_;
        private IntPtr id_getIntParam_Ljava_lang_String_;
        private static Delegate cb_getStringParam_Ljava_lang_String_;
        private IntPtr id_getStringParam_Ljava_lang_String_;
        private static Delegate cb_lockTrigger;
        private IntPtr id_lockTrigger;
        private static Delegate cb_read;
        private IntPtr id_read;
        private static Delegate cb_removeDataListener_Lcom_keyence_autoid_sdk_scan_IScanManagerServiceDataListener_;
        private IntPtr id_removeDataListener_Lcom_keyence_autoid_sdk_scan_IScanManagerServiceDataListener_;
        private static Delegate cb_setBooleanParam_Ljava_lang_String_Z;
        private IntPtr id_setBooleanParam_Ljava_lang_String_Z;
        private static Delegate cb_setFloatParam_Ljava_lang_String_F;
        private IntPtr id_setFloatParam_Ljava_lang_String_F;
        private static Delegate cb_setIntParam_Ljava_lang_String_I;
        private IntPtr id_setIntParam_Ljava_lang_String_I;
        private static Delegate cb_setStringParam_Ljava_lang_String_Ljava_lang_String_;
        private IntPtr id_setStringParam_Ljava_lang_String_Ljava_lang_String_;
        private static Delegate cb_unlockTrigger;
        private IntPtr id_unlockTrigger;
        private static Delegate cb_asBinder;
        private IntPtr id_asBinder;

        /// <summary>
        /// Refers to the interface class rather than the object's concrete class, which is why
        /// Validate uses it for the instance check.
        /// </summary>
        private static IntPtr java_class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Gives the base class the concrete Java class held in class_ref. After Dispose this is
        /// zero.
        /// </summary>
        protected override IntPtr ThresholdClass
        {
            get { return class_ref; }
        }

        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Returns the managed wrapper for a raw Java handle. transfer says whether the wrapper
        /// takes over the JNI reference or leaves it with the caller.
        /// </summary>
        public static IScanManagerService GetObject(IntPtr handle, JniHandleOwnership transfer)
        {
            return Java.Lang.Object.GetObject<IScanManagerService>(handle, transfer);
        }

        /// <summary>
        /// Runs inside the base constructor call, so a handle whose Java object does not implement
        /// the interface fails with InvalidCastException before the base class takes ownership of
        /// it. The message names the object's real Java class and the expected interface.
        /// </summary>
        private static IntPtr Validate(IntPtr handle)
        {
            if (!JNIEnv.IsInstanceOf(handle, java_class_ref))
                throw new InvalidCastException(string.Format("Unable to convert instance of type '{0}' to type '{1}'.",
                    JNIEnv.GetClassNameFromInstance(handle), "com.keyence.autoid.sdk.scan.IScanManagerService"));
            return handle;
        }

        /// <summary>
        /// The global class reference is deleted before the base class is disposed. It is reset to
        /// zero straight after, so a second Dispose call skips DeleteGlobalRef instead of freeing
        /// the same reference twice.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Skipped when the constructor never stored a class reference or Dispose has already
            // run.
            if (class_ref != IntPtr.Zero)
                JNIEnv.DeleteGlobalRef(class_ref);
            class_ref = IntPtr.Zero;
            base.Dispose(disposing);
        }

        /// <summary>
        /// The constructor reads base.Handle, so this body must run after the base constructor has
        /// stored the validated handle. GetObjectClass returns a local reference that only lives as
        /// long as the current JNI frame. It is promoted to a global reference so it survives
        /// across calls, and the local reference is then deleted so it does not take up space in
        /// the frame's local reference table.
        /// </summary>
        public IScanManagerServiceInvoker(IntPtr handle, JniHandleOwnership transfer) : base(Validate(handle), transfer)
        {
            IntPtr localClass = JNIEnv.GetObjectClass(base.Handle);
            // NewGlobalRef must come before DeleteLocalRef, because deleting the local reference
            // first would leave nothing to promote.
            class_ref = JNIEnv.NewGlobalRef(localClass);
            JNIEnv.DeleteLocalRef(localClass);
        }

        private static Delegate GetIsReadingHandler()
        {
            if (cb_isReading == null)
                cb_isReading = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_IsReading));
            return cb_isReading;
        }

        /// <summary>
        /// Entry point for Java calling into a managed implementation of the interface. The handles
        /// belong to the calling JNI frame, so they are wrapped with DoNotTransfer and never
        /// released here.
        /// </summary>
        private static bool n_IsReading(IntPtr jnienv, IntPtr native__this)
        {
            IScanManagerService service = Java.Lang.Object.GetObject<IScanManagerService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return service.IsReading;
        }

        /// <summary>
        /// The isReading lookup happens on first access, and later reads reuse the cached ID.
        /// </summary>
        public bool IsReading
        {
            get
            {
                if (id_isReading == IntPtr.Zero)
                    id_isReading = JNIEnv.GetMethodID(class_ref, "isReading", "()Z");
                return JNIEnv.CallBooleanMethod(base.Handle, id_isReading);
            }
        }

        private static Delegate GetAddDataListener_Lcom_keyence_autoid_sdk_scan_IScanManagerServiceDataListener_Handler()
        {
            if (cb_addDataListener_Lcom_keyence_autoid_sdk_scan_IScanManagerServiceDataListener_ == null)
                cb_addDataListener_Lcom_keyence_autoid_sdk_scan_IScanManagerServiceDataListener_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, int>(n_AddDataListener_Lcom_keyence_autoid_sdk_scan_IScanManagerServiceDataListener_));
            return cb_addDataListener_Lcom_keyence_autoid_sdk_scan_IScanManagerServiceDataListener_;
        }

        /// <summary>
        /// The int result from the managed implementation is passed back to Java unchanged.
        /// </summary>
        private static int n_AddDataListener_Lcom_keyence_autoid_sdk_scan_IScanManagerServiceDataListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IScanManagerService service = Java.Lang.Object.GetObject<IScanManagerService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Wrapped with DoNotTransfer because the listener reference belongs to the Java
            // caller's frame.
            IScanManagerServiceDataListener listener = Java.Lang.Object.GetObject<IScanManagerServiceDataListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            return service.AddDataListener(listener);
        }

        /// <summary>
        /// A null listener is passed to Java as a null reference. A non-null listener must derive
        /// from Java.Lang.Object, or the cast throws InvalidCastException. The listener's handle
        /// stays owned by its managed peer, so no reference is created or deleted here. The
        /// stackalloc argument block lives only until this method returns.
        /// </summary>
        public unsafe int AddDataListener(IScanManagerServiceDataListener p0)
        {
            if (id_addDataListener_Lcom_keyence_autoid_sdk_scan_IScanManagerServiceDataListener_ == IntPtr.Zero)
                id_addDataListener_Lcom_keyence_autoid_sdk_scan_IScanManagerServiceDataListener_ = JNIEnv.GetMethodID(class_ref, "addDataListener", "(Lcom/keyence/autoid/sdk/scan/IScanManagerServiceDataListener;)I");
            // stackalloc is why these methods are marked unsafe. The argument block needs no
            // cleanup.
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            return JNIEnv.CallIntMethod(base.Handle, id_addDataListener_Lcom_keyence_autoid_sdk_scan_IScanManagerServiceDataListener_, args);
        }

        private static Delegate GetBeginEditHandler()
        {
            if (cb_beginEdit == null)
                cb_beginEdit = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_BeginEdit));
            return cb_beginEdit;
        }

        private static bool n_BeginEdit(IntPtr jnienv, IntPtr native__this)
        {
            IScanManagerService service = Java.Lang.Object.GetObject<IScanManagerService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return service.BeginEdit();
        }

        /// <summary>
        /// Returns the boolean from "()Z" without changing it.
        /// </summary>
        public bool BeginEdit()
        {
            if (id_beginEdit == IntPtr.Zero)
                id_beginEdit = JNIEnv.GetMethodID(class_ref, "beginEdit", "()Z");
            return JNIEnv.CallBooleanMethod(base.Handle, id_beginEdit);
        }

        private static Delegate GetCancelReadHandler()
        {
            if (cb_cancelRead == null)
                cb_cancelRead = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr>(n_CancelRead));
            return cb_cancelRead;
        }

        private static void n_CancelRead(IntPtr jnienv, IntPtr native__this)
        {
            IScanManagerService service = Java.Lang.Object.GetObject<IScanManagerService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            service.CancelRead();
        }

        /// <summary>
        /// A void call, so CallVoidMethod is used and nothing is returned.
        /// </summary>
        public void CancelRead()
        {
            if (id_cancelRead == IntPtr.Zero)
                id_cancelRead = JNIEnv.GetMethodID(class_ref, "cancelRead", "()V");
            JNIEnv.CallVoidMethod(base.Handle, id_cancelRead);
        }

        private static Delegate GetCheckFloatParam_Ljava_lang_String_FHandler()
        {
            if (cb_checkFloatParam_Ljava_lang_String_F == null)
                cb_checkFloatParam_Ljava_lang_String_F = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, float, bool>(n_CheckFloatParam_Ljava_lang_String_F));
            return cb_checkFloatParam_Ljava_lang_String_F;
        }

        private static bool n_CheckFloatParam_Ljava_lang_String_F(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1)
        {
            IScanManagerService service = Java.Lang.Object.GetObject<IScanManagerService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string name = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return service.CheckFloatParam(name, p1);
        }

        public unsafe bool CheckFloatParam(string p0, float p1)
        {
            if (id_checkFloatParam_Ljava_lang_String_F == IntPtr.Zero)
                id_checkFloatParam_Ljava_lang_String_F = JNIEnv.GetMethodID(class_ref, "checkFloatParam", "(Ljava/lang/String;F)Z");
            // NewString creates a local reference for the parameter name. It is deleted only after
            // the Java call returns, because Java reads the string during the call.
            IntPtr nameRef = JNIEnv.NewString(p0);
            JValue* args = stackalloc JValue[2];
            args[0] = new JValue(nameRef);
            args[1] = new JValue(p1);
            // The result is stored first so the local reference can be released before returning.
            bool result = JNIEnv.CallBooleanMethod(base.Handle, id_checkFloatParam_Ljava_lang_String_F, args);
            JNIEnv.DeleteLocalRef(nameRef);
            return result;
        }

        private static Delegate GetCheckIntParam_Ljava_lang_String_IHandler()
        {
            if (cb_checkIntParam_Ljava_lang_String_I == null)
                cb_checkIntParam_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, int, bool>(n_CheckIntParam_Ljava_lang_String_I));
            return cb_checkIntParam_Ljava_lang_String_I;
        }

        private static bool n_CheckIntParam_Ljava_lang_String_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            IScanManagerService service = Java.Lang.Object.GetObject<IScanManagerService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string name = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return service.CheckIntParam(name, p1);
        }

        public unsafe bool CheckIntParam(string p0, int p1)
        {
            if (id_checkIntParam_Ljava_lang_String_I == IntPtr.Zero)
                id_checkIntParam_Ljava_lang_String_I = JNIEnv.GetMethodID(class_ref, "checkIntParam", "(Ljava/lang/String;I)Z");
            IntPtr nameRef = JNIEnv.NewString(p0);
            JValue* args = stackalloc JValue[2];
            args[0] = new JValue(nameRef);
            args[1] = new JValue(p1);
            bool result = JNIEnv.CallBooleanMethod(base.Handle, id_checkIntParam_Ljava_lang_String_I, args);
            JNIEnv.DeleteLocalRef(nameRef);
            return result;
        }

        private static Delegate GetCheckStringParam_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_checkStringParam_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_checkStringParam_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>(n_CheckStringParam_Ljava_lang_String_Ljava_lang_String_));
            return cb_checkStringParam_Ljava_lang_String_Ljava_lang_String_;
        }

        private static bool n_CheckStringParam_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            IScanManagerService service = Java.Lang.Object.GetObject<IScanManagerService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string name = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            string value = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            return service.CheckStringParam(name, value);
        }

        public unsafe bool CheckStringParam(string p0, string p1)
        {
            if (id_checkStringParam_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_checkStringParam_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "checkStringParam", "(Ljava/lang/String;Ljava/lang/String;)Z");
            // Two strings mean two local references, and both are deleted after the call. The name
            // goes in slot 0 and the value in slot 1, matching the descriptor.
            IntPtr nameRef = JNIEnv.NewString(p0);
            IntPtr valueRef = JNIEnv.NewString(p1);
            JValue* args = stackalloc JValue[2];
            args[0] = new JValue(nameRef);
            args[1] = new JValue(valueRef);
            bool result = JNIEnv.CallBooleanMethod(base.Handle, id_checkStringParam_Ljava_lang_String_Ljava_lang_String_, args);
            JNIEnv.DeleteLocalRef(nameRef);
            JNIEnv.DeleteLocalRef(valueRef);
            return result;
        }

        private static Delegate GetEndEditHandler()
        {
            if (cb_endEdit == null)
                cb_endEdit = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, bool>(n_EndEdit));
            return cb_endEdit;
        }

        private static bool n_EndEdit(IntPtr jnienv, IntPtr native__this)
        {
            IScanManagerService service = Java.Lang.Object.GetObject<IScanManagerService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return service.EndEdit();
        }

        public bool EndEdit()
        {
            if (id_endEdit == IntPtr.Zero)
                id_endEdit = JNIEnv.GetMethodID(class_ref, "endEdit", "()Z");
            return JNIEnv.CallBooleanMethod(base.Handle, id_endEdit);
        }

        private static Delegate GetExecuteActionAsync_ILjava_lang_String_Handler()
        {
            if (cb_executeActionAsync_ILjava_lang_String_ == null)
                cb_executeActionAsync_ILjava_lang_String_ = JNINativeWrapper.CreateDelegate(new Action<IntPtr, IntPtr, int, IntPtr>(n_ExecuteActionAsync_ILjava_lang_String_));
            return cb_executeActionAsync_ILjava_lang_String_;
        }

        /// <summary>
        /// The int argument is passed through unchanged. Only the string reference is converted.
        /// </summary>
        private static void n_ExecuteActionAsync_ILjava_lang_String_(IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1)
        {
            IScanManagerService service = Java.Lang.Object.GetObject<IScanManagerService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string argument = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            service.ExecuteActionAsync(p0, argument);
        }

        /// <summary>
        /// The int argument comes first and the string second, as in "(ILjava/lang/String;)V".
        /// Swapping the JValue slots would hand Java values of the wrong type.
        /// </summary>
        public unsafe void ExecuteActionAsync(int p0, string p1)
        {
            if (id_executeActionAsync_ILjava_lang_String_ == IntPtr.Zero)
                id_executeActionAsync_ILjava_lang_String_ = JNIEnv.GetMethodID(class_ref, "executeActionAsync", "(ILjava/lang/String;)V");
            // Deleted after CallVoidMethod returns, so the string stays valid for the whole call.
            IntPtr argumentRef = JNIEnv.NewString(p1);
            JValue* args = stackalloc JValue[2];
            args[0] = new JValue(p0);
            args[1] = new JValue(argumentRef);
            JNIEnv.CallVoidMethod(base.Handle, id_executeActionAsync_ILjava_lang_String_, args);
            JNIEnv.DeleteLocalRef(argumentRef);
        }

        private static Delegate GetGetBooleanParam_Ljava_lang_String_Handler()
        {
            if (cb_getBooleanParam_Ljava_lang_String_ == null)
                cb_getBooleanParam_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, bool>(n_GetBooleanParam_Ljava_lang_String_));
            return cb_getBooleanParam_Ljava_lang_String_;
        }

        private static bool n_GetBooleanParam_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IScanManagerService service = Java.Lang.Object.GetObject<IScanManagerService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string name = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return service.GetBooleanParam(name);
        }

        /// <summary>
        /// The same pattern is used by every getter that takes a parameter name: one local
        /// reference for the name, released after the call.
        /// </summary>
        public unsafe bool GetBooleanParam(string p0)
        {
            if (id_getBooleanParam_Ljava_lang_String_ == IntPtr.Zero)
                id_getBooleanParam_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "getBooleanParam", "(Ljava/lang/String;)Z");
            IntPtr nameRef = JNIEnv.NewString(p0);
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(nameRef);
            bool result = JNIEnv.CallBooleanMethod(base.Handle, id_getBooleanParam_Ljava_lang_String_, args);
            JNIEnv.DeleteLocalRef(nameRef);
            return result;
        }

        private static Delegate GetGetFloatParam_Ljava_lang_String_Handler()
        {
            if (cb_getFloatParam_Ljava_lang_String_ == null)
                cb_getFloatParam_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, float>(n_GetFloatParam_Ljava_lang_String_));
            return cb_getFloatParam_Ljava_lang_String_;
        }

        private static float n_GetFloatParam_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IScanManagerService service = Java.Lang.Object.GetObject<IScanManagerService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string name = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return service.GetFloatParam(name);
        }

        /// <summary>
        /// Uses CallFloatMethod to match the "F" return in the descriptor. The call method has to
        /// agree with the descriptor's return type.
        /// </summary>
        public unsafe float GetFloatParam(string p0)
        {
            if (id_getFloatParam_Ljava_lang_String_ == IntPtr.Zero)
                id_getFloatParam_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "getFloatParam", "(Ljava/lang/String;)F");
            IntPtr nameRef = JNIEnv.NewString(p0);
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(nameRef);
            float result = JNIEnv.CallFloatMethod(base.Handle, id_getFloatParam_Ljava_lang_String_, args);
            JNIEnv.DeleteLocalRef(nameRef);
            return result;
        }

        private static Delegate GetGetIntParam_Ljava_lang_String_Handler()
        {
            if (cb_getIntParam_Ljava_lang_String_ == null)
                cb_getIntParam_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, int>(n_GetIntParam_Ljava_lang_String_));
            return cb_getIntParam_Ljava_lang_String_;
        }

        private static int n_GetIntParam_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IScanManagerService service = Java.Lang.Object.GetObject<IScanManagerService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string name = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return service.GetIntParam(name);
        }

        public unsafe int GetIntParam(string p0)
        {
            if (id_getIntParam_Ljava_lang_String_ == IntPtr.Zero)
                id_getIntParam_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "getIntParam", "(Ljava/lang/String;)I");
            IntPtr nameRef = JNIEnv.NewString(p0);
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(nameRef);
            int result = JNIEnv.CallIntMethod(base.Handle, id_getIntParam_Ljava_lang_String_, args);
            JNIEnv.DeleteLocalRef(nameRef);
            return result;
        }

        private static Delegate GetGetStringParam_Ljava_lang_String_Handler()
        {
            if (cb_getStringParam_Ljava_lang_String_ == null)
                cb_getStringParam_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr>(n_GetStringParam_Ljava_lang_String_));
            return cb_getStringParam_Ljava_lang_String_;
        }

        private static IntPtr n_GetStringParam_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IScanManagerService service = Java.Lang.Object.GetObject<IScanManagerService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string name = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            // A native callback returns its result to the Java caller as a new local reference.
            // The managed string is converted here, and the JNI frame owns the reference from this
            // point on.
            return JNIEnv.NewString(service.GetStringParam(name));
        }

        /// <summary>
        /// The returned string reference is consumed by GetString in the same expression, so only
        /// the name's reference is left to delete.
        /// </summary>
        public unsafe string GetStringParam(string p0)
        {
            if (id_getStringParam_Ljava_lang_String_ == IntPtr.Zero)
                id_getStringParam_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "getStringParam", "(Ljava/lang/String;)Ljava/lang/String;");
            IntPtr nameRef = JNIEnv.NewString(p0);
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(nameRef);
            // TransferLocalRef hands the returned local reference to GetString, which releases it
            // after copying the characters. Only the argument's reference still needs an explicit
            // DeleteLocalRef.
            string result = JNIEnv.GetString(JNIEnv.CallObjectMethod(base.Handle, id_getStringParam_Ljava_lang_String_, args), JniHandleOwnership.TransferLocalRef);
            JNIEnv.DeleteLocalRef(nameRef);
            return result;
        }

        private static Delegate GetLockTriggerHandler()
        {
            if (cb_lockTrigger == null)
                cb_lockTrigger = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_LockTrigger));
            return cb_lockTrigger;
        }

        private static int n_LockTrigger(IntPtr jnienv, IntPtr native__this)
        {
            IScanManagerService service = Java.Lang.Object.GetObject<IScanManagerService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return service.LockTrigger();
        }

        /// <summary>
        /// Android.Runtime.JNIEnv names the same class that the using directive imports as JNIEnv.
        /// Takes no arguments and returns an int, per "()I".
        /// </summary>
        public int LockTrigger()
        {
            if (id_lockTrigger == IntPtr.Zero)
                id_lockTrigger = Android.Runtime.JNIEnv.GetMethodID(class_ref, "lockTrigger", "()I");
            return Android.Runtime.JNIEnv.CallIntMethod(base.Handle, id_lockTrigger);
        }

        private static Delegate GetReadHandler()
        {
            if (cb_read == null)
                cb_read = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_Read));
            return cb_read;
        }

        private static int n_Read(IntPtr jnienv, IntPtr native__this)
        {
            IScanManagerService service = Java.Lang.Object.GetObject<IScanManagerService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return service.Read();
        }

        /// <summary>
        /// Takes no arguments and returns the int from "()I" without changing it.
        /// </summary>
        public int Read()
        {
            if (id_read == IntPtr.Zero)
                id_read = JNIEnv.GetMethodID(class_ref, "read", "()I");
            return JNIEnv.CallIntMethod(base.Handle, id_read);
        }

        private static Delegate GetRemoveDataListener_Lcom_keyence_autoid_sdk_scan_IScanManagerServiceDataListener_Handler()
        {
            if (cb_removeDataListener_Lcom_keyence_autoid_sdk_scan_IScanManagerServiceDataListener_ == null)
                cb_removeDataListener_Lcom_keyence_autoid_sdk_scan_IScanManagerServiceDataListener_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, int>(n_RemoveDataListener_Lcom_keyence_autoid_sdk_scan_IScanManagerServiceDataListener_));
            return cb_removeDataListener_Lcom_keyence_autoid_sdk_scan_IScanManagerServiceDataListener_;
        }

        private static int n_RemoveDataListener_Lcom_keyence_autoid_sdk_scan_IScanManagerServiceDataListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            IScanManagerService service = Java.Lang.Object.GetObject<IScanManagerService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            IScanManagerServiceDataListener listener = Java.Lang.Object.GetObject<IScanManagerServiceDataListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            return service.RemoveDataListener(listener);
        }

        /// <summary>
        /// Passes the listener handle the same way as AddDataListener. To refer to the same Java
        /// object, the caller has to pass the same managed peer.
        /// </summary>
        public unsafe int RemoveDataListener(IScanManagerServiceDataListener p0)
        {
            if (id_removeDataListener_Lcom_keyence_autoid_sdk_scan_IScanManagerServiceDataListener_ == IntPtr.Zero)
                id_removeDataListener_Lcom_keyence_autoid_sdk_scan_IScanManagerServiceDataListener_ = JNIEnv.GetMethodID(class_ref, "removeDataListener", "(Lcom/keyence/autoid/sdk/scan/IScanManagerServiceDataListener;)I");
            JValue* args = stackalloc JValue[1];
            args[0] = new JValue(p0 == null ? IntPtr.Zero : ((Java.Lang.Object)p0).Handle);
            return JNIEnv.CallIntMethod(base.Handle, id_removeDataListener_Lcom_keyence_autoid_sdk_scan_IScanManagerServiceDataListener_, args);
        }

        private static Delegate GetSetBooleanParam_Ljava_lang_String_ZHandler()
        {
            if (cb_setBooleanParam_Ljava_lang_String_Z == null)
                cb_setBooleanParam_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, bool, int>(n_SetBooleanParam_Ljava_lang_String_Z));
            return cb_setBooleanParam_Ljava_lang_String_Z;
        }

        /// <summary>
        /// Java's boolean arrives already converted to bool, and the parameter name is copied into
        /// a managed string before the call.
        /// </summary>
        private static int n_SetBooleanParam_Ljava_lang_String_Z(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
        {
            IScanManagerService service = Java.Lang.Object.GetObject<IScanManagerService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string name = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return service.SetBooleanParam(name, p1);
        }

        /// <summary>
        /// The setters return int, as their "I" return descriptors declare, while the check methods
        /// return boolean. A maintainer changing one family should not copy the other's call
        /// method.
        /// </summary>
        public unsafe int SetBooleanParam(string p0, bool p1)
        {
            if (id_setBooleanParam_Ljava_lang_String_Z == IntPtr.Zero)
                id_setBooleanParam_Ljava_lang_String_Z = JNIEnv.GetMethodID(class_ref, "setBooleanParam", "(Ljava/lang/String;Z)I");
            // Same ownership rule as the getters: the name reference is created here and deleted
            // after the call.
            IntPtr nameRef = JNIEnv.NewString(p0);
            JValue* args = stackalloc JValue[2];
            args[0] = new JValue(nameRef);
            args[1] = new JValue(p1);
            int result = JNIEnv.CallIntMethod(base.Handle, id_setBooleanParam_Ljava_lang_String_Z, args);
            JNIEnv.DeleteLocalRef(nameRef);
            return result;
        }

        private static Delegate GetSetFloatParam_Ljava_lang_String_FHandler()
        {
            if (cb_setFloatParam_Ljava_lang_String_F == null)
                cb_setFloatParam_Ljava_lang_String_F = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, float, int>(n_SetFloatParam_Ljava_lang_String_F));
            return cb_setFloatParam_Ljava_lang_String_F;
        }

        private static int n_SetFloatParam_Ljava_lang_String_F(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, float p1)
        {
            IScanManagerService service = Java.Lang.Object.GetObject<IScanManagerService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string name = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return service.SetFloatParam(name, p1);
        }

        public unsafe int SetFloatParam(string p0, float p1)
        {
            if (id_setFloatParam_Ljava_lang_String_F == IntPtr.Zero)
                id_setFloatParam_Ljava_lang_String_F = JNIEnv.GetMethodID(class_ref, "setFloatParam", "(Ljava/lang/String;F)I");
            IntPtr nameRef = JNIEnv.NewString(p0);
            JValue* args = stackalloc JValue[2];
            args[0] = new JValue(nameRef);
            args[1] = new JValue(p1);
            int result = JNIEnv.CallIntMethod(base.Handle, id_setFloatParam_Ljava_lang_String_F, args);
            JNIEnv.DeleteLocalRef(nameRef);
            return result;
        }

        private static Delegate GetSetIntParam_Ljava_lang_String_IHandler()
        {
            if (cb_setIntParam_Ljava_lang_String_I == null)
                cb_setIntParam_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, int, int>(n_SetIntParam_Ljava_lang_String_I));
            return cb_setIntParam_Ljava_lang_String_I;
        }

        private static int n_SetIntParam_Ljava_lang_String_I(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
        {
            IScanManagerService service = Java.Lang.Object.GetObject<IScanManagerService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string name = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            return service.SetIntParam(name, p1);
        }

        public unsafe int SetIntParam(string p0, int p1)
        {
            if (id_setIntParam_Ljava_lang_String_I == IntPtr.Zero)
                id_setIntParam_Ljava_lang_String_I = JNIEnv.GetMethodID(class_ref, "setIntParam", "(Ljava/lang/String;I)I");
            IntPtr nameRef = JNIEnv.NewString(p0);
            JValue* args = stackalloc JValue[2];
            args[0] = new JValue(nameRef);
            args[1] = new JValue(p1);
            int result = JNIEnv.CallIntMethod(base.Handle, id_setIntParam_Ljava_lang_String_I, args);
            JNIEnv.DeleteLocalRef(nameRef);
            return result;
        }

        private static Delegate GetSetStringParam_Ljava_lang_String_Ljava_lang_String_Handler()
        {
            if (cb_setStringParam_Ljava_lang_String_Ljava_lang_String_ == null)
                cb_setStringParam_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr, IntPtr, int>(n_SetStringParam_Ljava_lang_String_Ljava_lang_String_));
            return cb_setStringParam_Ljava_lang_String_Ljava_lang_String_;
        }

        /// <summary>
        /// Both string references come from the Java caller's frame and are only read here, never
        /// deleted.
        /// </summary>
        private static int n_SetStringParam_Ljava_lang_String_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            IScanManagerService service = Java.Lang.Object.GetObject<IScanManagerService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string name = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
            string value = JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            return service.SetStringParam(name, value);
        }

        /// <summary>
        /// Both string references are released in creation order after the call, and the int result
        /// is kept until then.
        /// </summary>
        public unsafe int SetStringParam(string p0, string p1)
        {
            if (id_setStringParam_Ljava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
                id_setStringParam_Ljava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID(class_ref, "setStringParam", "(Ljava/lang/String;Ljava/lang/String;)I");
            IntPtr nameRef = JNIEnv.NewString(p0);
            IntPtr valueRef = JNIEnv.NewString(p1);
            JValue* args = stackalloc JValue[2];
            args[0] = new JValue(nameRef);
            args[1] = new JValue(valueRef);
            int result = JNIEnv.CallIntMethod(base.Handle, id_setStringParam_Ljava_lang_String_Ljava_lang_String_, args);
            JNIEnv.DeleteLocalRef(nameRef);
            JNIEnv.DeleteLocalRef(valueRef);
            return result;
        }

        private static Delegate GetUnlockTriggerHandler()
        {
            // Like every handler getter, this creates the delegate only on first request and
            // returns the cached one afterwards.
            if (cb_unlockTrigger == null)
                cb_unlockTrigger = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, int>(n_UnlockTrigger));
            return cb_unlockTrigger;
        }

        private static int n_UnlockTrigger(IntPtr jnienv, IntPtr native__this)
        {
            IScanManagerService service = Java.Lang.Object.GetObject<IScanManagerService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return service.UnlockTrigger();
        }

        public int UnlockTrigger()
        {
            if (id_unlockTrigger == IntPtr.Zero)
                id_unlockTrigger = Android.Runtime.JNIEnv.GetMethodID(class_ref, "unlockTrigger", "()I");
            return Android.Runtime.JNIEnv.CallIntMethod(base.Handle, id_unlockTrigger);
        }

        private static Delegate GetAsBinderHandler()
        {
            if (cb_asBinder == null)
                cb_asBinder = JNINativeWrapper.CreateDelegate(new Func<IntPtr, IntPtr, IntPtr>(n_AsBinder));
            return cb_asBinder;
        }

        private static IntPtr n_AsBinder(IntPtr jnienv, IntPtr native__this)
        {
            IScanManagerService service = Java.Lang.Object.GetObject<IScanManagerService>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The binder is returned to Java as a fresh local reference. The JNI frame that made
            // the callback owns it, so nothing here releases it.
            return JNIEnv.ToLocalJniHandle(((IInterface)service).AsBinder());
        }

        /// <summary>
        /// The descriptor returns android.os.IBinder, so CallObjectMethod is required rather than a
        /// primitive call method.
        /// </summary>
        public IBinder AsBinder()
        {
            if (id_asBinder == IntPtr.Zero)
                id_asBinder = JNIEnv.GetMethodID(class_ref, "asBinder", "()Landroid/os/IBinder;");
            // The caller of AsBinder receives a managed wrapper that takes over the returned local
            // reference, as TransferLocalRef indicates.
            return Java.Lang.Object.GetObject<IBinder>(JNIEnv.CallObjectMethod(base.Handle, id_asBinder), JniHandleOwnership.TransferLocalRef);
        }
    }
}
