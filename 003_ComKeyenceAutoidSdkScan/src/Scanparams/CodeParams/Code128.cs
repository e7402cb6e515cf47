/*
 * Binds a Java settings class for Code128 reading into .NET for Android and holds no managed
 * state. Each property get or set reads or writes one field of the Java object behind Handle
 * through JNI, and SetDefault calls the Java setDefault method. The static _members table names
 * the Java class and caches the field and method IDs resolved from each __id string. The nested
 * DecodeType wraps the Java enum whose constants Type holds. A Java object must exist, made by the
 * public constructor or wrapped by the protected one, before any accessor runs.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams
{
    /// <summary>
    /// Maps this type to the Java class at that JNI path; DoNotGenerateAcw marks it as binding an
    /// existing Java class, so no Java wrapper class is produced for it.
    /// </summary>
    [global::Android.Runtime.Register("com/keyence/autoid/sdk/scan/scanparams/codeParams/Code128", DoNotGenerateAcw = true)]
    public class Code128 : global::Java.Lang.Object
    {

        [Register("type")]
        public global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Code128.DecodeType Type {
            get {
                // The id is the field name, a dot, then its JNI descriptor; here L...; names an
                // object of the nested DecodeType class.
                const string __id = "type.Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Code128$DecodeType;";
                var __v = _members.InstanceFields.GetObjectValue (__id, this);
                // GetObjectValue yields a local reference, and TransferLocalRef hands it to
                // GetObject, which releases it, so repeated reads leave no references behind.
                return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Code128.DecodeType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                const string __id = "type.Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Code128$DecodeType;";
                var __v = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
                } finally {
                    // Deleting in finally frees the local reference even if SetValue throws; the
                    // Java field holds its own reference to the constant.
                    JNIEnv.DeleteLocalRef (__v);
                }
            }
        }

        [Register("decodeMatchCount")]
        public int DecodeMatchCount {
            get {
                const string __id = "decodeMatchCount.I";

                var __v = _members.InstanceFields.GetInt32Value (__id, this);
                return __v;
            }
            set {
                const string __id = "decodeMatchCount.I";
                try {
                    // Values are written as given with no range check here, so a MinLength above
                    // MaxLength or a negative count reaches the Java field unchanged.
                    _members.InstanceFields.SetValue (__id, this, value);
                } finally {
                }
            }
        }

        [Register("maxLength")]
        public int MaxLength {
            get {
                const string __id = "maxLength.I";

                var __v = _members.InstanceFields.GetInt32Value (__id, this);
                return __v;
            }
            set {
                const string __id = "maxLength.I";
                try {
                    _members.InstanceFields.SetValue (__id, this, value);
                } finally {
                }
            }
        }

        [Register("minLength")]
        public int MinLength {
            get {
                const string __id = "minLength.I";

                var __v = _members.InstanceFields.GetInt32Value (__id, this);
                return __v;
            }
            set {
                const string __id = "minLength.I";
                try {
                    _members.InstanceFields.SetValue (__id, this, value);
                } finally {
                }
            }
        }

        [Register("separatorCode")]
        public int SeparatorCode {
            get {
                const string __id = "separatorCode.I";

                var __v = _members.InstanceFields.GetInt32Value (__id, this);
                return __v;
            }
            set {
                const string __id = "separatorCode.I";
                try {
                    _members.InstanceFields.SetValue (__id, this, value);
                } finally {
                }
            }
        }

        [Register("shortMargin")]
        public bool ShortMargin {
            get {
                // Z is the JNI descriptor for boolean, matching GetBooleanValue and the bool
                // SetValue overload.
                const string __id = "shortMargin.Z";

                var __v = _members.InstanceFields.GetBooleanValue (__id, this);
                return __v;
            }
            set {
                const string __id = "shortMargin.Z";
                try {
                    _members.InstanceFields.SetValue (__id, this, value);
                } finally {
                }
            }
        }

        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType name the Java class and managed type this binding
        /// stands for; the runtime compares an instance's real type with them when dispatching
        /// calls.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists; transfer says whether the
        /// wrapper takes over the given reference.
        /// </summary>
        protected Code128 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe Code128 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";

            // A handle that is already set means the Java object was created first and this peer
            // is being attached, so no second Java object is made.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Passing the runtime type lets a managed subclass get an object of its own Java
                // class instead of this one.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
                // For a subclass the handle is attached before FinishCreateInstance runs the Java
                // ()V constructor, so callbacks made during construction already find this peer.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, null);
            } finally {
            }
        }

        static Delegate? cb_setDefault;
#pragma warning disable 0169
        /// <summary>
        /// Found by name through the third Register argument on SetDefault; the delegate is built
        /// once and cached in cb_setDefault.
        /// </summary>
        static Delegate GetSetDefaultHandler ()
        {
            if (cb_setDefault == null)
                cb_setDefault = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetDefault);
            return cb_setDefault;
        }

        /// <summary>
        /// Java calls this when a managed subclass overrides SetDefault; DoNotTransfer leaves the
        /// reference with the JNI call, and the virtual call reaches the override.
        /// </summary>
        static void n_SetDefault (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Code128> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.SetDefault ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Runs the Java setDefault method on the wrapped object; which fields it resets is decided
        /// by the Java class, not here.
        /// </summary>
        [Register ("setDefault", "()V", "GetSetDefaultHandler")]
        public virtual unsafe void SetDefault ()
        {
            const string __id = "setDefault.()V";
            try {
                // For a managed subclass this calls the Java implementation non-virtually, so
                // base.SetDefault() inside an override does not loop back through n_SetDefault.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

        /// <summary>
        /// Keyed by the Java class path, which must match the Register attribute on the class;
        /// every __id in the class is resolved against this table.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/keyence/autoid/sdk/scan/scanparams/codeParams/Code128", typeof (Code128));

        /// <summary>
        /// Wraps the Java enum nested in Code128; only existing constants are wrapped, through the
        /// static properties, ValueOf or Values.
        /// </summary>
        [global::Android.Runtime.Register ("com/keyence/autoid/sdk/scan/scanparams/codeParams/Code128$DecodeType", DoNotGenerateAcw = true)]
        public sealed class DecodeType : global::Java.Lang.Enum
        {

            [Register ("BOTH")]
            public static global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Code128.DecodeType Both {
                get {
                    const string __id = "BOTH.Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Code128$DecodeType;";
                    var __v = _members.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Code128.DecodeType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register ("GS1_128")]
            public static global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Code128.DecodeType Gs1128 {
                get {
                    const string __id = "GS1_128.Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Code128$DecodeType;";
                    var __v = _members.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Code128.DecodeType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register ("PLAIN_CODE128")]
            public static global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Code128.DecodeType PlainCode128 {
                get {
                    const string __id = "PLAIN_CODE128.Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Code128$DecodeType;";
                    var __v = _members.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Code128.DecodeType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            internal static new IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            public override global::Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            internal DecodeType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Code128$DecodeType;", "")]
            public static unsafe global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Code128.DecodeType? ValueOf (string? name)
            {
                const string __id = "valueOf.(Ljava/lang/String;)Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Code128$DecodeType;";
                var native_name = JNIEnv.NewString (name);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_name);
                    // Java valueOf wants the exact constant name, e.g. "GS1_128", not the .NET
                    // name Gs1128; an unknown name throws IllegalArgumentException and null throws
                    // NullPointerException, both raised as Java exceptions in managed code.
                    var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Code128.DecodeType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // The Java string from NewString is a local reference and is freed whether or
                    // not valueOf throws.
                    JNIEnv.DeleteLocalRef (native_name);
                }
            }

            [global::Android.Runtime.Register ("values", "()[Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Code128$DecodeType;", "")]
            public static unsafe global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Code128.DecodeType[]? Values ()
            {
                const string __id = "values.()[Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Code128$DecodeType;";
                try {
                    var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                    // values() returns a new Java array on each call; GetArray copies it into a
                    // managed DecodeType array and takes over the local reference.
                    return (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Code128.DecodeType[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Code128.DecodeType));
                } finally {
                }
            }

            internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/keyence/autoid/sdk/scan/scanparams/codeParams/Code128$DecodeType", typeof (DecodeType));
        }
    }
}
