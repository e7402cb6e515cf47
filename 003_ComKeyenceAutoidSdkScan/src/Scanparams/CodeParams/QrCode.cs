/*
 * Exposes a Java scan-parameter object with a minimum and maximum length and one boolean flag as
 * managed properties that read and write the Java instance fields through JNI on every access,
 * with no managed cache. SetDefault forwards to the Java setDefault, and whatever that stores is
 * what the next get returns. The public constructor allocates and constructs a fresh Java object,
 * while the protected one wraps an existing reference. Field and method IDs are resolved once and
 * cached through the shared _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams
{

    // Metadata.xml XPath class reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.codeParams']/class[@name='QrCode']"
    [global::Android.Runtime.Register("com/keyence/autoid/sdk/scan/scanparams/codeParams/QrCode", DoNotGenerateAcw=true)]
    public class QrCode : global::Java.Lang.Object
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.codeParams']/class[@name='QrCode']/field[@name='maxLength']"
        [Register ("maxLength")]
        public int MaxLength {
            get {
                                // Key for the Java int field maxLength (type code I).
                                const string __id = "maxLength.I";
            
            try {
                // Reads the current Java value each time rather than a managed copy.
                var __rm = _members.InstanceFields.GetInt32Value (__id, this);
                return __rm;
            } finally {
            }
            }
            
            set {
                const string __id = "maxLength.I";
            
            try {
                // No comparison with MinLength is made before the write; the value goes to Java as
                // given.
                _members.InstanceFields.SetValue (__id, this, value);
            } finally {
            }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.codeParams']/class[@name='QrCode']/field[@name='microQr']"
        [Register ("microQr")]
        public bool MicroQr {
            get {
                                // Key for the Java boolean field microQr (type code Z).
                                const string __id = "microQr.Z";
            
            try {
                var __rm = _members.InstanceFields.GetBooleanValue (__id, this);
                return __rm;
            } finally {
            }
            }
            
            set {
                const string __id = "microQr.Z";
            
            try {
                // Writes the flag straight into the Java object, so it takes effect on the Java
                // side without any further call.
                _members.InstanceFields.SetValue (__id, this, value);
            } finally {
            }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.codeParams']/class[@name='QrCode']/field[@name='minLength']"
        [Register ("minLength")]
        public int MinLength {
            get {
                                const string __id = "minLength.I";
            
            try {
                var __rm = _members.InstanceFields.GetInt32Value (__id, this);
                return __rm;
            } finally {
            }
            }
            
            set {
                const string __id = "minLength.I";
            
            try {
                // Written through unchanged, including zero or negative values.
                _members.InstanceFields.SetValue (__id, this, value);
            } finally {
            }
            }
        }

        /// <summary>
        /// Handle of the Java QrCode class, hiding the inherited class_ref.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Marks where this binding stops, used by the base class when picking virtual or
        /// non-virtual dispatch.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java QrCode reference; transfer decides whether this wrapper takes it
        /// over.
        /// </summary>
        protected QrCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.codeParams']/class[@name='QrCode']/constructor[@name='QrCode' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe QrCode () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle here means Java is creating this peer and the Java object already
            // exists, so no second one is made.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Allocation uses GetType(), so a managed subclass is created as its own Java
                // type.
                var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                // Binding the handle before the Java constructor runs lets constructor callbacks
                // into overrides find this peer.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        /// <summary>
        /// Cached delegate through which Java reaches an overridden SetDefault; built once and kept
        /// alive by the static field.
        /// </summary>
        static Delegate? cb_setDefault;
#pragma warning disable 0169
        static Delegate GetSetDefaultHandler ()
        {
            if (cb_setDefault == null)
                cb_setDefault = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetDefault);
            return cb_setDefault;
        }

        static void n_SetDefault (IntPtr jnienv, IntPtr native__this)
        {
            // The JNI pointer belongs to the caller, hence DoNotTransfer when mapping it to the
            // managed peer.
            var __this = global::Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.QrCode>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.SetDefault ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.codeParams']/class[@name='QrCode']/method[@name='setDefault' and count(parameter)=0]"
        [Register ("setDefault", "()V", "GetSetDefaultHandler")]
        public virtual unsafe void SetDefault ()
        {
            const string __id = "setDefault.()V";

            try {
                // Forwards with no arguments; from a managed subclass the Java implementation is
                // called non-virtually, so an override calling the base does not recurse.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

        /// <summary>
        /// Member table for QrCode, built from the Java class name and the managed type.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/keyence/autoid/sdk/scan/scanparams/codeParams/QrCode", typeof (QrCode));
    }
}
