/*
 * Exposes a Java scan-parameter object with two boolean flags and a minimum and maximum length as
 * managed properties, each reading or writing the matching Java instance field through JNI on
 * every access. Nothing is cached in managed code, so a value set here is at once what Java sees,
 * and whatever the Java setDefault stores shows up on the next get. The public constructor
 * allocates and constructs a new Java object; the protected one wraps an existing reference. All
 * IDs are resolved and cached through the shared _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams
{

    // Metadata.xml XPath class reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.codeParams']/class[@name='Postal']"
    [global::Android.Runtime.Register("com/keyence/autoid/sdk/scan/scanparams/codeParams/Postal", DoNotGenerateAcw=true)]
    public class Postal : global::Java.Lang.Object
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.codeParams']/class[@name='Postal']/field[@name='intelligentMailBarcodes']"
        [Register ("intelligentMailBarcodes")]
        public bool IntelligentMailBarcodes {
            get {
                                // Boolean fields carry the JNI type code Z; the key is the field
                                // name plus that code.
                                const string __id = "intelligentMailBarcodes.Z";
            
            try {
                // Reads the live Java field on each access; there is no managed copy that could go
                // stale.
                var __rm = _members.InstanceFields.GetBooleanValue (__id, this);
                return __rm;
            } finally {
            }
            }
            
            set {
                const string __id = "intelligentMailBarcodes.Z";
            
            try {
                // Writes straight into the Java object; no check is made here, so any rule on this
                // flag is the Java side's.
                _members.InstanceFields.SetValue (__id, this, value);
            } finally {
            }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.codeParams']/class[@name='Postal']/field[@name='japanPostCodes']"
        [Register ("japanPostCodes")]
        public bool JapanPostCodes {
            get {
                                // Same Z-field key pattern as IntelligentMailBarcodes.
                                const string __id = "japanPostCodes.Z";
            
            try {
                var __rm = _members.InstanceFields.GetBooleanValue (__id, this);
                return __rm;
            } finally {
            }
            }
            
            set {
                const string __id = "japanPostCodes.Z";
            
            try {
                _members.InstanceFields.SetValue (__id, this, value);
            } finally {
            }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.codeParams']/class[@name='Postal']/field[@name='maxLength']"
        [Register ("maxLength")]
        public int MaxLength {
            get {
                                const string __id = "maxLength.I";
            
            try {
                var __rm = _members.InstanceFields.GetInt32Value (__id, this);
                return __rm;
            } finally {
            }
            }
            
            set {
                const string __id = "maxLength.I";
            
            try {
                // Nothing here ties MaxLength to MinLength; for example setting MaxLength to 5
                // while MinLength is 10 passes both values to Java unchanged.
                _members.InstanceFields.SetValue (__id, this, value);
            } finally {
            }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.codeParams']/class[@name='Postal']/field[@name='minLength']"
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
        /// Handle of the Java Postal class held by _members, hiding the inherited class_ref.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Exposes the per-class member table to the runtime.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Marks the Java class and managed type where this binding stops, used by the base class
        /// when choosing between virtual and non-virtual calls.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java Postal; transfer decides whether the wrapper takes over the given
        /// reference.
        /// </summary>
        protected Postal (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.codeParams']/class[@name='Postal']/constructor[@name='Postal' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe Postal () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call leaves Handle at zero unless Java itself is creating this peer, in
            // which case the object is already bound and a second Java object must not be made.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Allocates the Java object for GetType(), so a managed subclass gets its own Java
                // type rather than the base class.
                var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                // The handle is set before the Java constructor runs so that a callback from that
                // constructor into an overridden method already finds this peer.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java no-argument constructor ()V on the object just allocated.
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        /// <summary>
        /// Cached delegate for Java calls to setDefault on a managed subclass; the static field
        /// keeps it alive.
        /// </summary>
        static Delegate? cb_setDefault;
#pragma warning disable 0169
        static Delegate GetSetDefaultHandler ()
        {
            if (cb_setDefault == null)
                cb_setDefault = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetDefault);
            return cb_setDefault;
        }

        /// <summary>
        /// Maps the JNI pointer back to its peer with DoNotTransfer, since the calling frame owns
        /// that reference, then runs the possibly overridden SetDefault.
        /// </summary>
        static void n_SetDefault (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Postal>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.SetDefault ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.codeParams']/class[@name='Postal']/method[@name='setDefault' and count(parameter)=0]"
        [Register ("setDefault", "()V", "GetSetDefaultHandler")]
        public virtual unsafe void SetDefault ()
        {
            const string __id = "setDefault.()V";

            try {
                // Forwards to the Java setDefault; on a managed subclass the Java version is
                // reached non-virtually, so base.SetDefault() from an override does not recurse.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

        /// <summary>
        /// Member table for Postal, built from the Java class name and the managed type.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/keyence/autoid/sdk/scan/scanparams/codeParams/Postal", typeof (Postal));
    }
}
