/*
 * Lets managed code drive the buzzer and LED calls of a Java notification class and its nested Led
 * enum through JNI. A caller gets an instance from CreateNotification with an Android Context,
 * then uses StartBuzzer, StartLed, their Stop counterparts and ReleaseNotification; each forwards
 * its arguments to the Java method with the same JNI signature and returns the Java result
 * unchanged. Every method and field ID is resolved and cached through the static _members table,
 * keyed by "name.signature" strings. The n_ methods and their cached delegates carry calls the
 * other way, so Java can reach managed overrides of the virtual methods.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Keyence.Autoid.Sdk.Notification
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.keyence.autoid.sdk.notification']/class[@name='Notification']"
    [global::Android.Runtime.Register("com/keyence/autoid/sdk/notification/Notification", DoNotGenerateAcw=true)]
    public class Notification : global::Java.Lang.Object
    {
        /// <summary>
        /// Returns the JNI handle of the Java class held by _members; the new modifier hides the
        /// inherited class_ref so lookups scoped to this type use this Java class rather than
        /// java.lang.Object.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Gives the runtime this type's member table, so field and method IDs resolved through it
        /// are cached once per Java class rather than per instance.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// With ThresholdType, names the Java class and managed type at which this binding stops,
        /// which the base Java.Lang.Object uses when deciding between virtual and non-virtual calls
        /// for managed subclasses.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object: transfer says whether this wrapper takes over the given
        /// JNI reference (TransferLocalRef) or leaves the caller's reference untouched
        /// (DoNotTransfer).
        /// </summary>
        protected Notification (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.notification']/class[@name='Notification']/method[@name='createNotification' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register ("createNotification", "(Landroid/content/Context;)Lcom/keyence/autoid/sdk/notification/Notification;", "")]
        public static unsafe Com.Keyence.Autoid.Sdk.Notification.Notification? CreateNotification (global::Android.Content.Context? context)
        {
            // Cache key for the static method: the Java name plus its JNI signature, one Context
            // argument returning a Notification object.
            const string __id = "createNotification.(Landroid/content/Context;)Lcom/keyence/autoid/sdk/notification/Notification;";
            try {
                var __args = stackalloc JniArgumentValue [1];
                // A null context is sent to Java as a null reference (IntPtr.Zero) instead of
                // being rejected here; how the Java factory handles that is up to it.
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                // TransferLocalRef lets the wrapper take over and release the local reference the
                // call returned; a null Java result comes back as null.
                return global::Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Notification.Notification> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps the managed Context reachable until the JNI call returns, so its handle
                // cannot be finalized while Java is still using it.
                GC.KeepAlive (context);
            }
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed path of releaseNotification; the static field
        /// keeps the delegate, and the native entry point built from it, alive.
        /// </summary>
        static Delegate? cb_releaseNotification;
#pragma warning disable 0169
        /// <summary>
        /// Named as the third argument of the Register attribute on ReleaseNotification; the
        /// runtime calls it when a managed subclass is registered with Java, and the delegate is
        /// built on first use and reused after that.
        /// </summary>
        static Delegate GetReleaseNotificationHandler ()
        {
            if (cb_releaseNotification == null)
                cb_releaseNotification = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ReleaseNotification);
            return cb_releaseNotification;
        }

        /// <summary>
        /// Java calls this for a managed subclass: the JNI object pointer is mapped back to its
        /// managed peer with DoNotTransfer, because that reference belongs to the calling JNI
        /// frame, and then the possibly overridden ReleaseNotification runs.
        /// </summary>
        static void n_ReleaseNotification (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Notification.Notification>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.ReleaseNotification ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.notification']/class[@name='Notification']/method[@name='releaseNotification' and count(parameter)=0]"
        [Register ("releaseNotification", "()V", "GetReleaseNotificationHandler")]
        public virtual unsafe void ReleaseNotification ()
        {
            // JNI key for releaseNotification with no arguments and a void return, written ()V.
            const string __id = "releaseNotification.()V";

            try {
                // Null stands for an empty argument list. For a managed subclass instance this
                // call reaches the Java implementation non-virtually, so a base call from an
                // override does not loop back into that override.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

        /// <summary>
        /// Same role as cb_releaseNotification, for startBuzzer.
        /// </summary>
        static Delegate? cb_startBuzzer_IIII;
#pragma warning disable 0169
        static Delegate GetStartBuzzer_IIIIHandler ()
        {
            if (cb_startBuzzer_IIII == null)
                cb_startBuzzer_IIII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, int, bool>) n_StartBuzzer_IIII);
            return cb_startBuzzer_IIII;
        }

        /// <summary>
        /// Receives the four ints in Java's parameter order and returns the managed result to Java
        /// as its boolean.
        /// </summary>
        static bool n_StartBuzzer_IIII (IntPtr jnienv, IntPtr native__this, int tone, int onPeriod, int offPeriod, int repeatCount)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Notification.Notification>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            return __this.StartBuzzer (tone, onPeriod, offPeriod, repeatCount);
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.notification']/class[@name='Notification']/method[@name='startBuzzer' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
        [Register ("startBuzzer", "(IIII)Z", "GetStartBuzzer_IIIIHandler")]
        public virtual unsafe bool StartBuzzer (int tone, int onPeriod, int offPeriod, int repeatCount)
        {
            // (IIII)Z is the JNI signature for four ints returning a boolean; the argument slots
            // filled below must follow that order.
            const string __id = "startBuzzer.(IIII)Z";

            try {
                // A four-slot stack buffer holds the arguments for the call; slot order must match
                // tone, onPeriod, offPeriod, repeatCount as the Java method declares them.
                var __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (tone);
                __args [1] = new JniArgumentValue (onPeriod);
                __args [2] = new JniArgumentValue (offPeriod);
                __args [3] = new JniArgumentValue (repeatCount);
                // The Java boolean is returned as is; none of the four values is range-checked on
                // the managed side, so any limits are applied by the Java method.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
                return __rm;
            } finally {
            }
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed path of startLed.
        /// </summary>
        static Delegate? cb_startLed_Lcom_keyence_autoid_sdk_notification_Notification_Led_III;
#pragma warning disable 0169
        static Delegate GetStartLed_Lcom_keyence_autoid_sdk_notification_Notification_Led_IIIHandler ()
        {
            if (cb_startLed_Lcom_keyence_autoid_sdk_notification_Notification_Led_III == null)
                cb_startLed_Lcom_keyence_autoid_sdk_notification_Notification_Led_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, int, bool>) n_StartLed_Lcom_keyence_autoid_sdk_notification_Notification_Led_III);
            return cb_startLed_Lcom_keyence_autoid_sdk_notification_Notification_Led_III;
        }

        /// <summary>
        /// Besides the object pointer, the colour arrives as a JNI reference and is turned into its
        /// Led wrapper with DoNotTransfer, since Java still owns that reference.
        /// </summary>
        static bool n_StartLed_Lcom_keyence_autoid_sdk_notification_Notification_Led_III (IntPtr jnienv, IntPtr native__this, IntPtr native_color, int onPeriod, int offPeriod, int repeatCount)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Notification.Notification>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var color = global::Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Notification.Notification.Led>(native_color, JniHandleOwnership.DoNotTransfer)!;
            bool __ret = __this.StartLed (color, onPeriod, offPeriod, repeatCount);
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.notification']/class[@name='Notification']/method[@name='startLed' and count(parameter)=4 and parameter[1][@type='com.keyence.autoid.sdk.notification.Notification.Led'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
        [Register ("startLed", "(Lcom/keyence/autoid/sdk/notification/Notification$Led;III)Z", "GetStartLed_Lcom_keyence_autoid_sdk_notification_Notification_Led_IIIHandler")]
        public virtual unsafe bool StartLed (global::Com.Keyence.Autoid.Sdk.Notification.Notification.Led? color, int onPeriod, int offPeriod, int repeatCount)
        {
            // An Led object followed by three ints, returning a boolean; the $ in the class name
            // marks Led as the nested class Notification$Led.
            const string __id = "startLed.(Lcom/keyence/autoid/sdk/notification/Notification$Led;III)Z";

            try {
                var __args = stackalloc JniArgumentValue [4];
                // A null colour is passed on as a Java null rather than rejected here.
                __args [0] = new JniArgumentValue ((color == null) ? IntPtr.Zero : ((global::Java.Lang.Object) color).Handle);
                __args [1] = new JniArgumentValue (onPeriod);
                __args [2] = new JniArgumentValue (offPeriod);
                __args [3] = new JniArgumentValue (repeatCount);
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
                return __rm;
            } finally {
                // Keeps the Led wrapper reachable until Java returns, so the handle placed in the
                // first slot stays valid during the call.
                GC.KeepAlive (color);
            }
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed path of stopBuzzer.
        /// </summary>
        static Delegate? cb_stopBuzzer;
#pragma warning disable 0169
        static Delegate GetStopBuzzerHandler ()
        {
            if (cb_stopBuzzer == null)
                cb_stopBuzzer = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopBuzzer);
            return cb_stopBuzzer;
        }

        /// <summary>
        /// Maps the JNI pointer to its peer without taking over the reference, then runs the
        /// possibly overridden StopBuzzer.
        /// </summary>
        static void n_StopBuzzer (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Notification.Notification>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.StopBuzzer ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.notification']/class[@name='Notification']/method[@name='stopBuzzer' and count(parameter)=0]"
        [Register ("stopBuzzer", "()V", "GetStopBuzzerHandler")]
        public virtual unsafe void StopBuzzer ()
        {
            // JNI key for stopBuzzer: no arguments, void return.
            const string __id = "stopBuzzer.()V";

            try {
                // Forwarded with no argument buffer, following the same dispatch rule as
                // ReleaseNotification.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed path of stopLed.
        /// </summary>
        static Delegate? cb_stopLed;
#pragma warning disable 0169
        static Delegate GetStopLedHandler ()
        {
            if (cb_stopLed == null)
                cb_stopLed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopLed);
            return cb_stopLed;
        }

        /// <summary>
        /// Maps the JNI pointer to its peer without taking over the reference, then runs the
        /// possibly overridden StopLed.
        /// </summary>
        static void n_StopLed (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Notification.Notification>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.StopLed ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.notification']/class[@name='Notification']/method[@name='stopLed' and count(parameter)=0]"
        [Register ("stopLed", "()V", "GetStopLedHandler")]
        public virtual unsafe void StopLed ()
        {
            // JNI key for stopLed: no arguments, void return.
            const string __id = "stopLed.()V";

            try {
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

        /// <summary>
        /// The one member table for Notification, built from the Java class name and the managed
        /// type; every property, method and handler above resolves and caches its JNI IDs through
        /// it.
        /// </summary>
        internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/keyence/autoid/sdk/notification/Notification", typeof (Notification));

        // Metadata.xml XPath class reference: path="/api/package[@name='com.keyence.autoid.sdk.notification']/class[@name='Notification.Led']"
        [global::Android.Runtime.Register ("com/keyence/autoid/sdk/notification/Notification$Led", DoNotGenerateAcw=true)]
        public sealed class Led : global::Java.Lang.Enum
        {
            // Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.notification']/class[@name='Notification.Led']/field[@name='BLUE']"
            [Register ("BLUE")]
            public static global::Com.Keyence.Autoid.Sdk.Notification.Notification.Led Blue {
                get {
                    // Each read looks up the static field BLUE on the Java Led class; nothing is
                    // cached on the managed side, so every access makes a JNI field read.
                    const string __id = "BLUE.Lcom/keyence/autoid/sdk/notification/Notification$Led;";
                    var __v = _members.StaticFields.GetObjectValue (__id);
                    // The field read yields a local reference that TransferLocalRef hands to the
                    // wrapper; the ! only tells the compiler the constant is treated as non-null.
                    return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Notification.Notification.Led> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.notification']/class[@name='Notification.Led']/field[@name='CYAN']"
            [Register ("CYAN")]
            public static global::Com.Keyence.Autoid.Sdk.Notification.Notification.Led Cyan {
                get {
                    // Same lookup as Blue, for the CYAN constant.
                    const string __id = "CYAN.Lcom/keyence/autoid/sdk/notification/Notification$Led;";
                    var __v = _members.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Notification.Notification.Led> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.notification']/class[@name='Notification.Led']/field[@name='DISABLE']"
            [Register ("DISABLE")]
            public static global::Com.Keyence.Autoid.Sdk.Notification.Notification.Led Disable {
                get {
                    // Same lookup as Blue, for the DISABLE constant.
                    const string __id = "DISABLE.Lcom/keyence/autoid/sdk/notification/Notification$Led;";
                    var __v = _members.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Notification.Notification.Led> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.notification']/class[@name='Notification.Led']/field[@name='GREEN']"
            [Register ("GREEN")]
            public static global::Com.Keyence.Autoid.Sdk.Notification.Notification.Led Green {
                get {
                    // Same lookup as Blue, for the GREEN constant.
                    const string __id = "GREEN.Lcom/keyence/autoid/sdk/notification/Notification$Led;";
                    var __v = _members.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Notification.Notification.Led> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.notification']/class[@name='Notification.Led']/field[@name='MAGENTA']"
            [Register ("MAGENTA")]
            public static global::Com.Keyence.Autoid.Sdk.Notification.Notification.Led Magenta {
                get {
                    // Same lookup as Blue, for the MAGENTA constant.
                    const string __id = "MAGENTA.Lcom/keyence/autoid/sdk/notification/Notification$Led;";
                    var __v = _members.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Notification.Notification.Led> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.notification']/class[@name='Notification.Led']/field[@name='RED']"
            [Register ("RED")]
            public static global::Com.Keyence.Autoid.Sdk.Notification.Notification.Led Red {
                get {
                    // Same lookup as Blue, for the RED constant.
                    const string __id = "RED.Lcom/keyence/autoid/sdk/notification/Notification$Led;";
                    var __v = _members.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Notification.Notification.Led> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.notification']/class[@name='Notification.Led']/field[@name='WHITE']"
            [Register ("WHITE")]
            public static global::Com.Keyence.Autoid.Sdk.Notification.Notification.Led White {
                get {
                    // Same lookup as Blue, for the WHITE constant.
                    const string __id = "WHITE.Lcom/keyence/autoid/sdk/notification/Notification$Led;";
                    var __v = _members.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Notification.Notification.Led> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
                }
            }

            // Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.notification']/class[@name='Notification.Led']/field[@name='YELLOW']"
            [Register ("YELLOW")]
            public static global::Com.Keyence.Autoid.Sdk.Notification.Notification.Led Yellow {
                get {
                    // Same lookup as Blue, for the YELLOW constant.
                    const string __id = "YELLOW.Lcom/keyence/autoid/sdk/notification/Notification$Led;";
                    var __v = _members.StaticFields.GetObjectValue (__id);
                    return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Notification.Notification.Led> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
                }
            }

            /// <summary>
            /// Handle of the nested Java class Notification$Led, taken from Led's own member table
            /// rather than the outer one.
            /// </summary>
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

            protected override global::System.Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Internal: managed callers get Led values from the static properties, ValueOf or
            /// Values, and the runtime uses this constructor to wrap a Java enum reference.
            /// </summary>
            internal Led (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.notification']/class[@name='Notification.Led']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
            [Register ("valueOf", "(Ljava/lang/String;)Lcom/keyence/autoid/sdk/notification/Notification$Led;", "")]
            public static unsafe global::Com.Keyence.Autoid.Sdk.Notification.Notification.Led? ValueOf (string? name)
            {
                const string __id = "valueOf.(Ljava/lang/String;)Lcom/keyence/autoid/sdk/notification/Notification$Led;";
                // The name becomes a Java string local reference before the try, so the finally
                // below can always delete it.
                IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_name);
                    // Java enum valueOf rules apply: a name that matches no constant, or a null
                    // name, makes the Java side throw, and that surfaces as a managed exception;
                    // ValueOf("RED") refers to the same Java constant as Red.
                    var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Notification.Notification.Led> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Deletes the string's local reference even when the call throws, so repeated
                    // calls do not fill the JNI local reference table.
                    global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
                }
            }

            // Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.notification']/class[@name='Notification.Led']/method[@name='values' and count(parameter)=0]"
            [Register ("values", "()[Lcom/keyence/autoid/sdk/notification/Notification$Led;", "")]
            public static unsafe global::Com.Keyence.Autoid.Sdk.Notification.Notification.Led[]? Values ()
            {
                const string __id = "values.()[Lcom/keyence/autoid/sdk/notification/Notification$Led;";
                try {
                    // values() takes no arguments, hence the null argument pointer.
                    var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                    // JNIEnv.GetArray copies the Java array into a new managed Led[] and releases
                    // the returned local reference, so changing the managed array does not touch
                    // the Java one.
                    return (global::Com.Keyence.Autoid.Sdk.Notification.Notification.Led[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Keyence.Autoid.Sdk.Notification.Notification.Led));
                } finally {
                }
            }

            /// <summary>
            /// Member table for Led, tied to the nested Java class name; Led's static fields and
            /// methods resolve through this one and not the outer Notification table.
            /// </summary>
            internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/keyence/autoid/sdk/notification/Notification$Led", typeof (global::Com.Keyence.Autoid.Sdk.Notification.Notification.Led));
        }
    }
}
