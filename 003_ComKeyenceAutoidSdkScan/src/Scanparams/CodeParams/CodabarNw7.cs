/*
 * Exposes a Java parameter object for the CodabarNw7 symbology to C# through JNI. Each property
 * reads or writes a Java instance field directly by name and type signature, so no value is kept
 * on the managed side and every read shows the Java object's current state. SetDefault forwards to
 * the Java setDefault method, and a managed subclass that overrides it is reached from Java
 * through GetSetDefaultHandler and n_SetDefault. The two nested types wrap Java enums whose
 * constants are fetched from static fields on each access. All lookups go through static _members
 * tables that tie each C# type to its Java class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams {
    /// <summary>
    /// The Register name must match the Java class path exactly. DoNotGenerateAcw=true means no
    /// Java callable wrapper is built for this type, because the Java class already exists.
    /// </summary>
    [Register ("com/keyence/autoid/sdk/scan/scanparams/codeParams/CodabarNw7", DoNotGenerateAcw=true)]
    public class CodabarNw7 : Java.Lang.Object {
        /// <summary>
        /// Cached delegate for calls of setDefault that come from Java. It stays null until
        /// GetSetDefaultHandler first runs.
        /// </summary>
        static Delegate cb_setDefault;

        [Register ("clsiConversion")]
        public bool ClsiConversion {
            get {
                // The lookup key is the field name plus its JNI type descriptor, here Z for
                // boolean. If the name or type does not match the real Java field, the lookup
                // fails at run time rather than at compile time.
                bool __ret = _members.InstanceFields.GetBooleanValue ("clsiConversion.Z", this);
                return __ret;
            }
            set {
                try {
                    // Writes straight into the Java field, with nothing validated or buffered on
                    // the C# side.
                    _members.InstanceFields.SetValue ("clsiConversion.Z", this, value);
                } finally {
                }
            }
        }

        [Register ("decodeMatchCount")]
        public int DecodeMatchCount {
            get {
                int __ret = _members.InstanceFields.GetInt32Value ("decodeMatchCount.I", this);
                return __ret;
            }
            set {
                try {
                    _members.InstanceFields.SetValue ("decodeMatchCount.I", this, value);
                } finally {
                }
            }
        }

        [Register ("maxLength")]
        public int MaxLength {
            get {
                int __ret = _members.InstanceFields.GetInt32Value ("maxLength.I", this);
                return __ret;
            }
            set {
                try {
                    // No check against MinLength is made here. For example, MinLength 10 and
                    // MaxLength 4 are both written to the Java object unchanged.
                    _members.InstanceFields.SetValue ("maxLength.I", this, value);
                } finally {
                }
            }
        }

        [Register ("minLength")]
        public int MinLength {
            get {
                int __ret = _members.InstanceFields.GetInt32Value ("minLength.I", this);
                return __ret;
            }
            set {
                try {
                    _members.InstanceFields.SetValue ("minLength.I", this, value);
                } finally {
                }
            }
        }

        [Register ("reportCheckDigit")]
        public bool ReportCheckDigit {
            get {
                // Reads the boolean field live from the Java object, the same way ClsiConversion
                // does.
                bool __ret = _members.InstanceFields.GetBooleanValue ("reportCheckDigit.Z", this);
                return __ret;
            }
            set {
                try {
                    _members.InstanceFields.SetValue ("reportCheckDigit.Z", this, value);
                } finally {
                }
            }
        }

        [Register ("shortMargin")]
        public bool ShortMargin {
            get {
                bool __ret = _members.InstanceFields.GetBooleanValue ("shortMargin.Z", this);
                return __ret;
            }
            set {
                try {
                    _members.InstanceFields.SetValue ("shortMargin.Z", this, value);
                } finally {
                }
            }
        }

        /// <summary>
        /// Handle of the Java class object held by _members. It is the same handle that
        /// ThresholdClass returns.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Points the base Java.Lang.Object at this type's member table, so that inherited lookups
        /// resolve against the CodabarNw7 Java class.
        /// </summary>
        public override Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType mark the Java class and managed type of this binding.
        /// This lets the base class tell an instance of exactly this type from a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object when a reference to one reaches C#. The transfer argument
        /// says whether the wrapper takes over that reference.
        /// </summary>
        protected CodabarNw7 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        [Register (".ctor", "()V", "")]
        public unsafe CodabarNw7 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Passing IntPtr.Zero to the base leaves the handle unset. If it is already set at
            // this point, this managed object is already bound to a Java instance, so no second
            // Java object is created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // Uses GetType() rather than the declared type, so a managed subclass gets a Java
                // instance of its own registered class.
                var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                // The wrapper takes ownership of the local reference from StartCreateInstance. The
                // handle must be set before FinishCreateInstance, which runs the Java no-argument
                // constructor on it.
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        /// <summary>
        /// This is the connector named in the Register attribute on SetDefault, which the runtime
        /// uses for managed subclasses. The delegate is built on the first call and reused after
        /// that.
        /// </summary>
        static Delegate GetSetDefaultHandler ()
        {
            if (cb_setDefault == null)
                cb_setDefault = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetDefault);
            return cb_setDefault;
        }

        /// <summary>
        /// Java calls this entry point for setDefault on a managed subclass. It finds the managed
        /// wrapper for the Java this and calls the virtual SetDefault, so any C# override runs.
        /// </summary>
        static void n_SetDefault (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer is used because the reference belongs to the incoming JNI call and
            // must not be released by the wrapper.
            Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CodabarNw7 __this = Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CodabarNw7> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.SetDefault ();
        }

        [Register ("setDefault", "()V", "GetSetDefaultHandler")]
        public virtual unsafe void SetDefault ()
        {
            try {
                // The properties hold no copy, so any field changes made by the Java setDefault
                // show up on the next property read.
                _members.InstanceMethods.InvokeVirtualVoidMethod ("setDefault.()V", this, null);
            } finally {
            }
        }
        /// <summary>
        /// Wraps a Java enum nested in CodabarNw7. The C# type is sealed and has no public
        /// constructor, so instances exist only for constants that come from Java.
        /// </summary>
        [Register ("com/keyence/autoid/sdk/scan/scanparams/codeParams/CodabarNw7$CheckDigitType", DoNotGenerateAcw=true)]
        public sealed class CheckDigitType : Java.Lang.Enum {

            [Register ("DISABLE")]
            public static Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CodabarNw7.CheckDigitType Disable {
                 // Each access reads the Java static field again and wraps the local reference it
                 // returns, taking ownership of that reference.
                 get { return Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CodabarNw7.CheckDigitType> (_members.StaticFields.GetObjectValue ("DISABLE.Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/CodabarNw7$CheckDigitType;").Handle, JniHandleOwnership.TransferLocalRef); }
            }

            [Register ("LUHN")]
            public static Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CodabarNw7.CheckDigitType Luhn {
                 get { return Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CodabarNw7.CheckDigitType> (_members.StaticFields.GetObjectValue ("LUHN.Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/CodabarNw7$CheckDigitType;").Handle, JniHandleOwnership.TransferLocalRef); }
            }

            [Register ("MODULUS10_2WEIGHT")]
            public static Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CodabarNw7.CheckDigitType Modulus102weight {
                 get { return Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CodabarNw7.CheckDigitType> (_members.StaticFields.GetObjectValue ("MODULUS10_2WEIGHT.Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/CodabarNw7$CheckDigitType;").Handle, JniHandleOwnership.TransferLocalRef); }
            }

            [Register ("MODULUS10_3WEIGHT")]
            public static Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CodabarNw7.CheckDigitType Modulus103weight {
                 get { return Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CodabarNw7.CheckDigitType> (_members.StaticFields.GetObjectValue ("MODULUS10_3WEIGHT.Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/CodabarNw7$CheckDigitType;").Handle, JniHandleOwnership.TransferLocalRef); }
            }

            [Register ("MODULUS11")]
            public static Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CodabarNw7.CheckDigitType Modulus11 {
                 get { return Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CodabarNw7.CheckDigitType> (_members.StaticFields.GetObjectValue ("MODULUS11.Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/CodabarNw7$CheckDigitType;").Handle, JniHandleOwnership.TransferLocalRef); }
            }

            [Register ("MODULUS11A")]
            public static Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CodabarNw7.CheckDigitType Modulus11a {
                 get { return Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CodabarNw7.CheckDigitType> (_members.StaticFields.GetObjectValue ("MODULUS11A.Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/CodabarNw7$CheckDigitType;").Handle, JniHandleOwnership.TransferLocalRef); }
            }

            [Register ("MODULUS16")]
            public static Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CodabarNw7.CheckDigitType Modulus16 {
                 get { return Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CodabarNw7.CheckDigitType> (_members.StaticFields.GetObjectValue ("MODULUS16.Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/CodabarNw7$CheckDigitType;").Handle, JniHandleOwnership.TransferLocalRef); }
            }

            [Register ("SEVEN_CHECK_DR")]
            public static Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CodabarNw7.CheckDigitType SevenCheckDr {
                 get { return Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CodabarNw7.CheckDigitType> (_members.StaticFields.GetObjectValue ("SEVEN_CHECK_DR.Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/CodabarNw7$CheckDigitType;").Handle, JniHandleOwnership.TransferLocalRef); }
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
            /// Internal, so instances only come from the Java side: through the static properties,
            /// ValueOf or Values.
            /// </summary>
            internal CheckDigitType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            [Register ("valueOf", "(Ljava/lang/String;)Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/CodabarNw7$CheckDigitType;", "")]
            public static unsafe Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CodabarNw7.CheckDigitType ValueOf (string name)
            {
                // Creates a Java string local reference for the name. It is released in the
                // finally block, so it is freed even when the Java call throws.
                IntPtr native_name = JNIEnv.NewString (name);
                try {
                    // One argument slot on the stack, matching the single String parameter in the
                    // signature.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_name);
                    // Java's valueOf throws when the name matches no constant. Pass the Java
                    // constant name, such as LUHN or MODULUS10_2WEIGHT, not the C# property name
                    // such as Luhn.
                    var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/CodabarNw7$CheckDigitType;", __args);
                    return Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CodabarNw7.CheckDigitType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_name);
                }
            }

            [Register ("values", "()[Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/CodabarNw7$CheckDigitType;", "")]
            public static unsafe Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CodabarNw7.CheckDigitType[] Values ()
            {
                try {
                    var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/CodabarNw7$CheckDigitType;", null);
                    // Converts the Java array into a managed array of wrappers. The order is the
                    // Java declaration order, which need not match the order of the properties
                    // above.
                    return (Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CodabarNw7.CheckDigitType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CodabarNw7.CheckDigitType));
                } finally {
                }
            }

            /// <summary>
            /// The new modifier hides the _members inherited from Java.Lang.Enum. Every lookup in
            /// this type then resolves against the nested Java class, whose name uses the $
            /// separator.
            /// </summary>
            internal static new readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/keyence/autoid/sdk/scan/scanparams/codeParams/CodabarNw7$CheckDigitType", typeof (CheckDigitType));
        }
        /// <summary>
        /// Follows the same wrapper pattern as CheckDigitType, over a Java enum with three
        /// constants exposed here.
        /// </summary>
        [Register ("com/keyence/autoid/sdk/scan/scanparams/codeParams/CodabarNw7$ReportStartStopCode", DoNotGenerateAcw=true)]
        public sealed class ReportStartStopCode : Java.Lang.Enum {

            [Register ("LOWER_CASE")]
            public static Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CodabarNw7.ReportStartStopCode LowerCase {
                 // Fetched anew from the Java static field on every access, like each constant in
                 // this file.
                 get { return Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CodabarNw7.ReportStartStopCode> (_members.StaticFields.GetObjectValue ("LOWER_CASE.Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/CodabarNw7$ReportStartStopCode;").Handle, JniHandleOwnership.TransferLocalRef); }
            }

            [Register ("NONE")]
            public static Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CodabarNw7.ReportStartStopCode None {
                 get { return Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CodabarNw7.ReportStartStopCode> (_members.StaticFields.GetObjectValue ("NONE.Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/CodabarNw7$ReportStartStopCode;").Handle, JniHandleOwnership.TransferLocalRef); }
            }

            [Register ("UPPER_CASE")]
            public static Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CodabarNw7.ReportStartStopCode UpperCase {
                 get { return Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CodabarNw7.ReportStartStopCode> (_members.StaticFields.GetObjectValue ("UPPER_CASE.Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/CodabarNw7$ReportStartStopCode;").Handle, JniHandleOwnership.TransferLocalRef); }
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
            /// Internal for the same reason as the CheckDigitType constructor: values come only
            /// from Java.
            /// </summary>
            internal ReportStartStopCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            [Register ("valueOf", "(Ljava/lang/String;)Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/CodabarNw7$ReportStartStopCode;", "")]
            public static unsafe Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CodabarNw7.ReportStartStopCode ValueOf (string name)
            {
                IntPtr native_name = JNIEnv.NewString (name);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_name);
                    // As in CheckDigitType.ValueOf, the argument is the Java name, for example
                    // UPPER_CASE rather than UpperCase. An unknown name makes Java throw.
                    var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/CodabarNw7$ReportStartStopCode;", __args);
                    return Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CodabarNw7.ReportStartStopCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Frees the string reference whether or not valueOf succeeded.
                    JNIEnv.DeleteLocalRef (native_name);
                }
            }

            [Register ("values", "()[Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/CodabarNw7$ReportStartStopCode;", "")]
            public static unsafe Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CodabarNw7.ReportStartStopCode[] Values ()
            {
                try {
                    var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/CodabarNw7$ReportStartStopCode;", null);
                    // The array holds one wrapper per Java constant, in Java declaration order.
                    return (Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CodabarNw7.ReportStartStopCode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CodabarNw7.ReportStartStopCode));
                } finally {
                }
            }

            /// <summary>
            /// Hides the inherited table, so lookups use the ReportStartStopCode Java class.
            /// </summary>
            internal static new readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/keyence/autoid/sdk/scan/scanparams/codeParams/CodabarNw7$ReportStartStopCode", typeof (ReportStartStopCode));
        }

        /// <summary>
        /// Member table for the outer class. Every property, constructor and method above resolves
        /// its Java IDs through it, by class path and type descriptor.
        /// </summary>
        internal static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/keyence/autoid/sdk/scan/scanparams/codeParams/CodabarNw7", typeof (Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CodabarNw7));
    }
}
