/*
 * Binds a Java settings class for Coop2Of5 reading into .NET for Android. DecodeMatchCount,
 * MaxLength, MinLength and ShortMargin each read or write a field of the Java object behind Handle
 * through JNI. SetDefault calls the Java setDefault method, and the static _members table caches
 * the IDs the __id strings name.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams
{
    /// <summary>
    /// DoNotGenerateAcw: an existing Java class at this path is bound, and no Java wrapper class is
    /// produced.
    /// </summary>
    [global::Android.Runtime.Register("com/keyence/autoid/sdk/scan/scanparams/codeParams/Coop2Of5", DoNotGenerateAcw = true)]
    public class Coop2Of5 : global::Java.Lang.Object
    {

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
                // Passed through as given; no check here keeps MinLength at or below MaxLength.
                try {
                    _members.InstanceFields.SetValue (__id, this, value);
                } finally {
                }
            }
        }

        [Register("shortMargin")]
        public bool ShortMargin {
            get {
                // Descriptor Z selects the boolean field accessors.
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
        /// The runtime checks an instance's real type against these two values to decide between
        /// virtual and non-virtual Java calls.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// For wrapping a Java object that already exists, with transfer stating who owns its
        /// reference.
        /// </summary>
        protected Coop2Of5 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe Coop2Of5 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";

            // A handle already present means the Java object exists and is bound, so none is
            // created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // The runtime type chooses which Java class is instantiated, letting managed
                // subclasses get their own.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
                // Attached before FinishCreateInstance so that Java callbacks during a subclass's
                // construction find this peer.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, null);
            } finally {
            }
        }

        static Delegate? cb_setDefault;
#pragma warning disable 0169
        /// <summary>
        /// Reached by name from SetDefault's Register attribute; the delegate is built once and
        /// kept in cb_setDefault.
        /// </summary>
        static Delegate GetSetDefaultHandler ()
        {
            if (cb_setDefault == null)
                cb_setDefault = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetDefault);
            return cb_setDefault;
        }

        /// <summary>
        /// Java calls this for a managed SetDefault override; the JNI call keeps its reference,
        /// hence DoNotTransfer.
        /// </summary>
        static void n_SetDefault (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Coop2Of5> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.SetDefault ();
        }
#pragma warning restore 0169

        [Register ("setDefault", "()V", "GetSetDefaultHandler")]
        public virtual unsafe void SetDefault ()
        {
            const string __id = "setDefault.()V";
            try {
                // Managed subclasses get a non-virtual call to the Java method, so
                // base.SetDefault() in an override reaches Java rather than recursing; the values
                // it sets are the Java class's.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

        /// <summary>
        /// Member table keyed by the Java class path; every accessor's __id resolves against it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/keyence/autoid/sdk/scan/scanparams/codeParams/Coop2Of5", typeof (Coop2Of5));
    }
}
