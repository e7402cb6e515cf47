/*
 * Binds a Java settings class for GS1-128 composite reading into .NET for Android. Its one
 * property, Type, reads and writes an object field of the Java instance through JNI, holding a
 * constant of the nested DecodeType enum. SetDefault calls the Java setDefault method. The static
 * _members tables of the outer and nested class cache the IDs named by each __id string.
 * DecodeType values come from its static properties, ValueOf or Values, and are then assigned to
 * Type.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams
{
    /// <summary>
    /// Binds the existing Java class at this path; DoNotGenerateAcw means no Java wrapper class is
    /// produced.
    /// </summary>
    [global::Android.Runtime.Register("com/keyence/autoid/sdk/scan/scanparams/codeParams/CompositeGs1_128", DoNotGenerateAcw = true)]
    public class CompositeGs1_128 : global::Java.Lang.Object
    {

        [Register("type")]
        public global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CompositeGs1_128.DecodeType Type {
            get {
                // The descriptor after the dot is the JNI signature of the enum class, with $
                // marking the nested class.
                const string __id = "type.Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/CompositeGs1_128$DecodeType;";
                var __v = _members.InstanceFields.GetObjectValue (__id, this);
                // The local reference from GetObjectValue passes to GetObject with
                // TransferLocalRef, which releases it once the wrapper is found or made.
                return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CompositeGs1_128.DecodeType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                const string __id = "type.Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/CompositeGs1_128$DecodeType;";
                // A local JNI reference for the constant, needed by SetValue and freed in finally
                // even if the write throws.
                var __v = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue (__id, this, new JniObjectReference (__v));
                } finally {
                    JNIEnv.DeleteLocalRef (__v);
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

        protected override IntPtr ThresholdClass {
            // ThresholdClass and ThresholdType tell the runtime which Java class and managed type
            // this binding covers when it picks virtual or non-virtual calls.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists; transfer states who owns the given reference.
        /// </summary>
        protected CompositeGs1_128 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe CompositeGs1_128 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";

            // Returns early if a Java object is already bound, as when the Java side created it
            // first.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // The runtime type decides which Java class is instantiated, so managed subclasses
                // get their own.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
                // Bound before FinishCreateInstance so that a subclass's Java constructor can call
                // back into this peer.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, null);
            } finally {
            }
        }

        static Delegate? cb_setDefault;
#pragma warning disable 0169
        /// <summary>
        /// Named by the third Register argument on SetDefault; builds the delegate on first use and
        /// reuses it.
        /// </summary>
        static Delegate GetSetDefaultHandler ()
        {
            if (cb_setDefault == null)
                cb_setDefault = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetDefault);
            return cb_setDefault;
        }

        /// <summary>
        /// Java invokes this for a managed override of setDefault; DoNotTransfer keeps the
        /// reference with the JNI call.
        /// </summary>
        static void n_SetDefault (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CompositeGs1_128> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.SetDefault ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Runs the Java setDefault method; the resulting Type is whatever the Java class sets.
        /// </summary>
        [Register ("setDefault", "()V", "GetSetDefaultHandler")]
        public virtual unsafe void SetDefault ()
        {
            const string __id = "setDefault.()V";
            try {
                // For a managed subclass the Java implementation is called non-virtually, so
                // base.SetDefault() from an override does not recurse.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/keyence/autoid/sdk/scan/scanparams/codeParams/CompositeGs1_128", typeof (CompositeGs1_128));

        /// <summary>
        /// Wraps the Java enum nested in CompositeGs1_128; the internal constructor means only
        /// existing Java constants are wrapped.
        /// </summary>
        [global::Android.Runtime.Register ("com/keyence/autoid/sdk/scan/scanparams/codeParams/CompositeGs1_128$DecodeType", DoNotGenerateAcw = true)]
        public sealed class DecodeType : global::Java.Lang.Enum
        {

            [Register ("CC_A_B")]
            public static global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CompositeGs1_128.DecodeType CcAB {
                get {
                    const string __id = "CC_A_B.Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/CompositeGs1_128$DecodeType;";
                    // Reads the Java static constant on each access; nothing is stored in a
                    // managed field.
                    var __v = _members.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CompositeGs1_128.DecodeType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register ("CC_A_B_C")]
            public static global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CompositeGs1_128.DecodeType CcABC {
                get {
                    const string __id = "CC_A_B_C.Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/CompositeGs1_128$DecodeType;";
                    var __v = _members.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CompositeGs1_128.DecodeType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register ("CC_C")]
            public static global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CompositeGs1_128.DecodeType CcC {
                get {
                    const string __id = "CC_C.Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/CompositeGs1_128$DecodeType;";
                    var __v = _members.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CompositeGs1_128.DecodeType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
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

            [global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/CompositeGs1_128$DecodeType;", "")]
            public static unsafe global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CompositeGs1_128.DecodeType? ValueOf (string? name)
            {
                const string __id = "valueOf.(Ljava/lang/String;)Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/CompositeGs1_128$DecodeType;";
                // A Java string local reference, released in finally after valueOf returns or
                // throws.
                var native_name = JNIEnv.NewString (name);
                try {
                    // One stack-allocated argument slot, hence the unsafe modifier.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_name);
                    // valueOf needs the exact Java name such as "CC_A_B_C", not CcABC; an unknown
                    // name makes Java throw IllegalArgumentException and null makes it throw
                    // NullPointerException.
                    var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CompositeGs1_128.DecodeType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_name);
                }
            }

            [global::Android.Runtime.Register ("values", "()[Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/CompositeGs1_128$DecodeType;", "")]
            public static unsafe global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CompositeGs1_128.DecodeType[]? Values ()
            {
                const string __id = "values.()[Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/CompositeGs1_128$DecodeType;";
                try {
                    var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                    // Each values() call returns a fresh Java array; GetArray copies it into a
                    // managed DecodeType array and takes over the local reference.
                    return (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CompositeGs1_128.DecodeType[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CompositeGs1_128.DecodeType));
                } finally {
                }
            }

            /// <summary>
            /// Separate table for the nested enum class, whose static fields and methods live on
            /// the $DecodeType Java class.
            /// </summary>
            internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/keyence/autoid/sdk/scan/scanparams/codeParams/CompositeGs1_128$DecodeType", typeof (DecodeType));
        }
    }
}
