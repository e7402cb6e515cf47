/*
 * Binds a Java settings class for Code39 reading into .NET for Android. The managed object keeps
 * no data; every property get or set goes through JNI to a field of the Java object behind Handle.
 * SetDefault calls the Java setDefault method, and the static _members table caches the field and
 * method IDs that the __id strings name. Construct first, since each accessor needs the Java
 * object.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams
{
    /// <summary>
    /// DoNotGenerateAcw: this binds an existing Java class at that path, so no Java wrapper class
    /// is produced.
    /// </summary>
    [global::Android.Runtime.Register("com/keyence/autoid/sdk/scan/scanparams/codeParams/Code39", DoNotGenerateAcw = true)]
    public class Code39 : global::Java.Lang.Object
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
                    // No range check happens on this side; a value such as 0 or -1 is stored as
                    // given.
                    _members.InstanceFields.SetValue (__id, this, value);
                } finally {
                }
            }
        }

        [Register("fullAsciiConversion")]
        public bool FullAsciiConversion {
            get {
                // Z marks a Java boolean, so reads use GetBooleanValue.
                const string __id = "fullAsciiConversion.Z";

                var __v = _members.InstanceFields.GetBooleanValue (__id, this);
                return __v;
            }
            set {
                const string __id = "fullAsciiConversion.Z";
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
                    // MaxLength and MinLength are independent fields; setting MinLength to 20 and
                    // MaxLength to 10 is passed on as is, with no ordering check here.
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

        [Register("reportCheckDigit")]
        public bool ReportCheckDigit {
            get {
                const string __id = "reportCheckDigit.Z";

                var __v = _members.InstanceFields.GetBooleanValue (__id, this);
                return __v;
            }
            set {
                const string __id = "reportCheckDigit.Z";
                try {
                    _members.InstanceFields.SetValue (__id, this, value);
                } finally {
                }
            }
        }

        [Register("reportStartStopCode")]
        public bool ReportStartStopCode {
            get {
                const string __id = "reportStartStopCode.Z";

                var __v = _members.InstanceFields.GetBooleanValue (__id, this);
                return __v;
            }
            set {
                const string __id = "reportStartStopCode.Z";
                try {
                    _members.InstanceFields.SetValue (__id, this, value);
                } finally {
                }
            }
        }

        [Register("shortMargin")]
        public bool ShortMargin {
            get {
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

        [Register("verifyCheckDigit")]
        public bool VerifyCheckDigit {
            get {
                const string __id = "verifyCheckDigit.Z";

                var __v = _members.InstanceFields.GetBooleanValue (__id, this);
                return __v;
            }
            set {
                const string __id = "verifyCheckDigit.Z";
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

        /// <summary>
        /// Inherited Java.Lang.Object code finds this class's fields and methods through the table
        /// returned here.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// The runtime compares an instance's real type with ThresholdClass and ThresholdType to
        /// choose between virtual and non-virtual Java calls.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer tells whether this wrapper takes over the
        /// reference it is given.
        /// </summary>
        protected Code39 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [global::Android.Runtime.Register (".ctor", "()V", "")]
        public unsafe Code39 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";

            // Skips creation when a Java object is already attached, as when Java made the object
            // and this peer is being bound to it.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // The runtime type is passed so that a managed subclass gets an object of its own
                // Java class.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
                // Attaching the handle before FinishCreateInstance lets Java constructor callbacks
                // on a subclass find this peer.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, null);
            } finally {
            }
        }

        static Delegate? cb_setDefault;
#pragma warning disable 0169
        /// <summary>
        /// Reached by name from the Register attribute on SetDefault; caches the delegate in
        /// cb_setDefault after the first call.
        /// </summary>
        static Delegate GetSetDefaultHandler ()
        {
            if (cb_setDefault == null)
                cb_setDefault = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetDefault);
            return cb_setDefault;
        }

        /// <summary>
        /// Entry from Java for a managed override of SetDefault; the peer is looked up without
        /// taking the reference, which the JNI call still owns.
        /// </summary>
        static void n_SetDefault (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Code39> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.SetDefault ();
        }
#pragma warning restore 0169

        /// <summary>
        /// Runs the Java setDefault method; what it resets is up to the Java class.
        /// </summary>
        [Register ("setDefault", "()V", "GetSetDefaultHandler")]
        public virtual unsafe void SetDefault ()
        {
            const string __id = "setDefault.()V";
            try {
                // A managed subclass gets a non-virtual call into the Java implementation, so
                // base.SetDefault() from an override does not recurse.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

        /// <summary>
        /// Table keyed by the same Java class path as the Register attribute on the class; all __id
        /// lookups go through it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/keyence/autoid/sdk/scan/scanparams/codeParams/Code39", typeof (Code39));
    }
}
