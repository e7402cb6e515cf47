/*
 * Exposes a Java data-format object named Trim to C# through JNI. Its two int fields, Length and
 * StartPosition, are read and written directly on the Java instance on every access. SetDefault
 * forwards to the Java setDefault, and a managed override is reached from Java through
 * GetSetDefaultHandler and n_SetDefault. The nested TrimMode wraps a Java enum whose constants are
 * fetched anew on each access, and each type resolves its lookups through its own static _members
 * table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Keyence.Autoid.Sdk.Scan.Scanparams.Dataformat {
    /// <summary>
    /// The Register path must match the Java class exactly. No Java callable wrapper is built
    /// because the Java class already exists.
    /// </summary>
    [Register ("com/keyence/autoid/sdk/scan/scanparams/dataformat/Trim", DoNotGenerateAcw=true)]
    public class Trim : Java.Lang.Object {
        /// <summary>
        /// Delegate for Java calls of setDefault, created once by GetSetDefaultHandler.
        /// </summary>
        static Delegate cb_setDefault;

        [Register ("length")]
        public int Length {
            get {
                // Reads the Java int field named length on every call, so the value is never stale
                // on the C# side.
                int __ret = _members.InstanceFields.GetInt32Value ("length.I", this);
                return __ret;
            }
            set {
                try {
                    // Written unchanged with no range check. For example, a Length of 0 or a
                    // negative StartPosition of -1 reaches the Java field as given.
                    _members.InstanceFields.SetValue ("length.I", this, value);
                } finally {
                }
            }
        }

        [Register ("startPosition")]
        public int StartPosition {
            get {
                int __ret = _members.InstanceFields.GetInt32Value ("startPosition.I", this);
                return __ret;
            }
            set {
                try {
                    _members.InstanceFields.SetValue ("startPosition.I", this, value);
                } finally {
                }
            }
        }

        /// <summary>
        /// Java class handle, shared with ThresholdClass.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Directs inherited lookups to the Trim Java class.
        /// </summary>
        public override Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java Trim. The transfer argument decides whether the wrapper owns the
        /// reference.
        /// </summary>
        protected Trim (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "()V", "")]
        public unsafe Trim () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early if this object is already bound to a Java instance, so a second one is
            // never created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Allocating by GetType() gives a managed subclass its own Java class. The handle
                // is set before FinishCreateInstance runs the Java constructor on it.
                var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        /// <summary>
        /// Connector named by the Register attribute on SetDefault. It caches the delegate after
        /// the first call.
        /// </summary>
        static Delegate GetSetDefaultHandler ()
        {
            if (cb_setDefault == null)
                cb_setDefault = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetDefault);
            return cb_setDefault;
        }

        static void n_SetDefault (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer keeps the wrapper from releasing the reference owned by the JNI call,
            // and the virtual call lets a C# override run.
            Com.Keyence.Autoid.Sdk.Scan.Scanparams.Dataformat.Trim __this = Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Scan.Scanparams.Dataformat.Trim> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetDefault ();
        }

        [Register ("setDefault", "()V", "GetSetDefaultHandler")]
        public virtual unsafe void SetDefault ()
        {
            try {
                // Any field changes made by the Java setDefault show on the next read of Length or
                // StartPosition.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setDefault.()V", this, null);
            } finally {
            }
        }
        /// <summary>
        /// Wraps a Java enum nested in Trim. Its instances come only from Java, through the
        /// properties, ValueOf or Values.
        /// </summary>
        [Register ("com/keyence/autoid/sdk/scan/scanparams/dataformat/Trim$TrimMode", DoNotGenerateAcw=true)]
        public sealed class TrimMode : Java.Lang.Enum {

            [Register ("BACKWARD")]
            public static Com.Keyence.Autoid.Sdk.Scan.Scanparams.Dataformat.Trim.TrimMode Backward {
                 // Reads the static field again on each access and takes ownership of the returned
                 // local reference.
                 get { return Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Scan.Scanparams.Dataformat.Trim.TrimMode> (_members.StaticFields.GetObjectValue ("BACKWARD.Lcom/keyence/autoid/sdk/scan/scanparams/dataformat/Trim$TrimMode;").Handle, JniHandleOwnership.TransferLocalRef); }
            }

            [Register ("DISABLE")]
            public static Com.Keyence.Autoid.Sdk.Scan.Scanparams.Dataformat.Trim.TrimMode Disable {
                 get { return Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Scan.Scanparams.Dataformat.Trim.TrimMode> (_members.StaticFields.GetObjectValue ("DISABLE.Lcom/keyence/autoid/sdk/scan/scanparams/dataformat/Trim$TrimMode;").Handle, JniHandleOwnership.TransferLocalRef); }
            }

            [Register ("FORWARD")]
            public static Com.Keyence.Autoid.Sdk.Scan.Scanparams.Dataformat.Trim.TrimMode Forward {
                 get { return Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Scan.Scanparams.Dataformat.Trim.TrimMode> (_members.StaticFields.GetObjectValue ("FORWARD.Lcom/keyence/autoid/sdk/scan/scanparams/dataformat/Trim$TrimMode;").Handle, JniHandleOwnership.TransferLocalRef); }
            }

            internal static IntPtr class_ref {
                get {
                    return _members.JniPeerType.PeerReference.Handle;
                }
            }

            public override Java.Interop.JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            protected override Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Internal, so C# code cannot create TrimMode values of its own.
            /// </summary>
            internal TrimMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            [Register ("valueOf", "(Ljava/lang/String;)Lcom/keyence/autoid/sdk/scan/scanparams/dataformat/Trim$TrimMode;", "")]
            public static unsafe Com.Keyence.Autoid.Sdk.Scan.Scanparams.Dataformat.Trim.TrimMode ValueOf (string name)
            {
                IntPtr native_name = JNIEnv.NewString (name);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_name);
                    // Pass the Java constant name, for example FORWARD rather than Forward. Java
                    // throws for a name that matches no constant.
                    var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/keyence/autoid/sdk/scan/scanparams/dataformat/Trim$TrimMode;", __args);
                    return Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Scan.Scanparams.Dataformat.Trim.TrimMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Releases the Java string even if valueOf throws.
                    JNIEnv.DeleteLocalRef (native_name);
                }
            }

            [Register ("values", "()[Lcom/keyence/autoid/sdk/scan/scanparams/dataformat/Trim$TrimMode;", "")]
            public static unsafe Com.Keyence.Autoid.Sdk.Scan.Scanparams.Dataformat.Trim.TrimMode[] Values ()
            {
                try {
                    var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/keyence/autoid/sdk/scan/scanparams/dataformat/Trim$TrimMode;", null);
                    // Returns wrappers in Java declaration order, which may differ from the order
                    // of the properties here.
                    return (Com.Keyence.Autoid.Sdk.Scan.Scanparams.Dataformat.Trim.TrimMode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Keyence.Autoid.Sdk.Scan.Scanparams.Dataformat.Trim.TrimMode));
                } finally {
                }
            }

            /// <summary>
            /// Hides the inherited Enum table, so lookups resolve against Trim$TrimMode.
            /// </summary>
            internal static new readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/keyence/autoid/sdk/scan/scanparams/dataformat/Trim$TrimMode", typeof (TrimMode));
        }

        /// <summary>
        /// Member table for Trim. Every field, constructor and method lookup above goes through it.
        /// </summary>
        internal static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/keyence/autoid/sdk/scan/scanparams/dataformat/Trim", typeof (Com.Keyence.Autoid.Sdk.Scan.Scanparams.Dataformat.Trim));
    }
}
