/*
 * Exposes a Java scan-parameter object with thirteen boolean flags and one int count as managed
 * properties, each reading or writing the same-named Java instance field through JNI on every
 * access. No value is cached or checked in managed code, so each set lands in the Java object at
 * once and each get reflects whatever Java holds, including values stored by the Java setDefault
 * that SetDefault forwards to. The flags are independent fields here: setting one never changes
 * another from managed code. The public constructor builds a new Java object; the protected one
 * wraps an existing reference. All IDs go through the shared _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams
{

    // Metadata.xml XPath class reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.codeParams']/class[@name='UpcEanJan']"
    [global::Android.Runtime.Register("com/keyence/autoid/sdk/scan/scanparams/codeParams/UpcEanJan", DoNotGenerateAcw=true)]
    public class UpcEanJan : global::Java.Lang.Object
    {
        // Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.codeParams']/class[@name='UpcEanJan']/field[@name='addNumberSystemToUpcE']"
        [Register ("addNumberSystemToUpcE")]
        public bool AddNumberSystemToUpcE {
            get {
                                // Key for the Java boolean field addNumberSystemToUpcE; Z is the
                                // JNI boolean code.
                                const string __id = "addNumberSystemToUpcE.Z";
            
            try {
                // Every get is a live JNI field read, so a value changed on the Java side is seen
                // here immediately.
                var __rm = _members.InstanceFields.GetBooleanValue (__id, this);
                return __rm;
            } finally {
            }
            }
            
            set {
                const string __id = "addNumberSystemToUpcE.Z";
            
            try {
                // Every set writes the Java field directly; nothing is kept on the managed side.
                _members.InstanceFields.SetValue (__id, this, value);
            } finally {
            }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.codeParams']/class[@name='UpcEanJan']/field[@name='convertEan8ToEan13']"
        [Register ("convertEan8ToEan13")]
        public bool ConvertEan8ToEan13 {
            get {
                                // Key for the Java boolean field convertEan8ToEan13.
                                const string __id = "convertEan8ToEan13.Z";
            
            try {
                var __rm = _members.InstanceFields.GetBooleanValue (__id, this);
                return __rm;
            } finally {
            }
            }
            
            set {
                const string __id = "convertEan8ToEan13.Z";
            
            try {
                // Stored as given; no other flag is adjusted alongside it in managed code.
                _members.InstanceFields.SetValue (__id, this, value);
            } finally {
            }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.codeParams']/class[@name='UpcEanJan']/field[@name='convertUpcAToEan13']"
        [Register ("convertUpcAToEan13")]
        public bool ConvertUpcAToEan13 {
            get {
                                // Key for the Java boolean field convertUpcAToEan13.
                                const string __id = "convertUpcAToEan13.Z";
            
            try {
                var __rm = _members.InstanceFields.GetBooleanValue (__id, this);
                return __rm;
            } finally {
            }
            }
            
            set {
                const string __id = "convertUpcAToEan13.Z";
            
            try {
                // Writes only this field; ConvertUpcEToUpcA stays separate even though both
                // concern conversion.
                _members.InstanceFields.SetValue (__id, this, value);
            } finally {
            }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.codeParams']/class[@name='UpcEanJan']/field[@name='convertUpcEToUpcA']"
        [Register ("convertUpcEToUpcA")]
        public bool ConvertUpcEToUpcA {
            get {
                                // Key for the Java boolean field convertUpcEToUpcA.
                                const string __id = "convertUpcEToUpcA.Z";
            
            try {
                var __rm = _members.InstanceFields.GetBooleanValue (__id, this);
                return __rm;
            } finally {
            }
            }
            
            set {
                const string __id = "convertUpcEToUpcA.Z";
            
            try {
                // Stored as given, independent of ConvertUpcAToEan13.
                _members.InstanceFields.SetValue (__id, this, value);
            } finally {
            }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.codeParams']/class[@name='UpcEanJan']/field[@name='decodeMatchCount']"
        [Register ("decodeMatchCount")]
        public int DecodeMatchCount {
            get {
                                // The only int field in this class, hence the type code I.
                                const string __id = "decodeMatchCount.I";
            
            try {
                // Read as a 32-bit Java int each time.
                var __rm = _members.InstanceFields.GetInt32Value (__id, this);
                return __rm;
            } finally {
            }
            }
            
            set {
                const string __id = "decodeMatchCount.I";
            
            try {
                // No range check: zero, negative or very large counts are written to Java as
                // given, and any limit is left to the Java side.
                _members.InstanceFields.SetValue (__id, this, value);
            } finally {
            }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.codeParams']/class[@name='UpcEanJan']/field[@name='eanJan13Support']"
        [Register ("eanJan13Support")]
        public bool EanJan13Support {
            get {
                                // Key for the Java boolean field eanJan13Support.
                                const string __id = "eanJan13Support.Z";
            
            try {
                var __rm = _members.InstanceFields.GetBooleanValue (__id, this);
                return __rm;
            } finally {
            }
            }
            
            set {
                // Written as given; EanJan8Support is a separate field and is not touched.
                const string __id = "eanJan13Support.Z";
            
            try {
                _members.InstanceFields.SetValue (__id, this, value);
            } finally {
            }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.codeParams']/class[@name='UpcEanJan']/field[@name='eanJan8Support']"
        [Register ("eanJan8Support")]
        public bool EanJan8Support {
            get {
                                // Key for the Java boolean field eanJan8Support.
                                const string __id = "eanJan8Support.Z";
            
            try {
                var __rm = _members.InstanceFields.GetBooleanValue (__id, this);
                return __rm;
            } finally {
            }
            }
            
            set {
                const string __id = "eanJan8Support.Z";
            
            try {
                _members.InstanceFields.SetValue (__id, this, value);
            } finally {
            }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.codeParams']/class[@name='UpcEanJan']/field[@name='enableUpcE1']"
        [Register ("enableUpcE1")]
        public bool EnableUpcE1 {
            get {
                                // Key for the Java boolean field enableUpcE1.
                                const string __id = "enableUpcE1.Z";
            
            try {
                var __rm = _members.InstanceFields.GetBooleanValue (__id, this);
                return __rm;
            } finally {
            }
            }
            
            set {
                const string __id = "enableUpcE1.Z";
            
            try {
                // Independent of UpcE0Support; setting one leaves the other as it was.
                _members.InstanceFields.SetValue (__id, this, value);
            } finally {
            }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.codeParams']/class[@name='UpcEanJan']/field[@name='gtin14DigitsOutput']"
        [Register ("gtin14DigitsOutput")]
        public bool Gtin14DigitsOutput {
            get {
                                // Key for the Java boolean field gtin14DigitsOutput.
                                const string __id = "gtin14DigitsOutput.Z";
            
            try {
                var __rm = _members.InstanceFields.GetBooleanValue (__id, this);
                return __rm;
            } finally {
            }
            }
            
            set {
                const string __id = "gtin14DigitsOutput.Z";
            
            try {
                _members.InstanceFields.SetValue (__id, this, value);
            } finally {
            }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.codeParams']/class[@name='UpcEanJan']/field[@name='ignoreUpcWithoutSupplemental']"
        [Register ("ignoreUpcWithoutSupplemental")]
        public bool IgnoreUpcWithoutSupplemental {
            get {
                                // Key for the Java boolean field ignoreUpcWithoutSupplemental.
                                const string __id = "ignoreUpcWithoutSupplemental.Z";
            
            try {
                var __rm = _members.InstanceFields.GetBooleanValue (__id, this);
                return __rm;
            } finally {
            }
            }
            
            set {
                const string __id = "ignoreUpcWithoutSupplemental.Z";
            
            try {
                // Written as given; Supplemental2 and Supplemental5 are not changed with it from
                // managed code.
                _members.InstanceFields.SetValue (__id, this, value);
            } finally {
            }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.codeParams']/class[@name='UpcEanJan']/field[@name='shortMargin']"
        [Register ("shortMargin")]
        public bool ShortMargin {
            get {
                                // Key for the Java boolean field shortMargin.
                                const string __id = "shortMargin.Z";
            
            try {
                var __rm = _members.InstanceFields.GetBooleanValue (__id, this);
                return __rm;
            } finally {
            }
            }
            
            set {
                const string __id = "shortMargin.Z";
            
            try {
                _members.InstanceFields.SetValue (__id, this, value);
            } finally {
            }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.codeParams']/class[@name='UpcEanJan']/field[@name='supplemental2']"
        [Register ("supplemental2")]
        public bool Supplemental2 {
            get {
                                // Key for the Java boolean field supplemental2.
                                const string __id = "supplemental2.Z";
            
            try {
                var __rm = _members.InstanceFields.GetBooleanValue (__id, this);
                return __rm;
            } finally {
            }
            }
            
            set {
                const string __id = "supplemental2.Z";
            
            try {
                _members.InstanceFields.SetValue (__id, this, value);
            } finally {
            }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.codeParams']/class[@name='UpcEanJan']/field[@name='supplemental5']"
        [Register ("supplemental5")]
        public bool Supplemental5 {
            get {
                                // Key for the Java boolean field supplemental5.
                                const string __id = "supplemental5.Z";
            
            try {
                var __rm = _members.InstanceFields.GetBooleanValue (__id, this);
                return __rm;
            } finally {
            }
            }
            
            set {
                const string __id = "supplemental5.Z";
            
            try {
                _members.InstanceFields.SetValue (__id, this, value);
            } finally {
            }
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.codeParams']/class[@name='UpcEanJan']/field[@name='upcE0Support']"
        [Register ("upcE0Support")]
        public bool UpcE0Support {
            get {
                                // Key for the Java boolean field upcE0Support.
                                const string __id = "upcE0Support.Z";
            
            try {
                var __rm = _members.InstanceFields.GetBooleanValue (__id, this);
                return __rm;
            } finally {
            }
            }
            
            set {
                const string __id = "upcE0Support.Z";
            
            try {
                _members.InstanceFields.SetValue (__id, this, value);
            } finally {
            }
            }
        }

        /// <summary>
        /// Handle of the Java UpcEanJan class, hiding the inherited class_ref.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Hands the runtime this class's member table so IDs are cached per Java class.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Marks where this binding stops, used by the base class when choosing virtual or
        /// non-virtual dispatch.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java UpcEanJan reference; transfer decides whether this wrapper takes
        /// it over.
        /// </summary>
        protected UpcEanJan (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.codeParams']/class[@name='UpcEanJan']/constructor[@name='UpcEanJan' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe UpcEanJan () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A nonzero handle means the peer is being created from Java and already bound, so no
            // new Java object is allocated.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Allocating for GetType() gives a managed subclass its own Java type.
                var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                // The handle must be bound before the Java constructor runs, so constructor
                // callbacks into overrides reach this peer.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java no-argument constructor on the allocated object; until then the
                // Java fields above have not been set up by Java code.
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

        static void n_SetDefault (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer because the JNI caller keeps ownership of the object reference.
            var __this = global::Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.UpcEanJan>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.SetDefault ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.codeParams']/class[@name='UpcEanJan']/method[@name='setDefault' and count(parameter)=0]"
        [Register ("setDefault", "()V", "GetSetDefaultHandler")]
        public virtual unsafe void SetDefault ()
        {
            const string __id = "setDefault.()V";

            try {
                // Forwards to the Java setDefault; the properties above then read back whatever it
                // stored, and a managed subclass reaches the Java version non-virtually.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

        /// <summary>
        /// Member table for UpcEanJan, built from the Java class name and the managed type; every
        /// property and method above resolves through it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/keyence/autoid/sdk/scan/scanparams/codeParams/UpcEanJan", typeof (UpcEanJan));
    }
}
