using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Keyence.Autoid.Sdk.Scan {
    /// <summary>
    /// <para>The management class of the barcode reader.</para>
    /// </summary>
    /// <remarks>
    /// <para>Please call the instance of the class in the following order.</para>
    /// <para>1.Initial setting of SDK<br></br>- Call createScanManager() .</para>
    /// <para>2.Lock of scanner</para>
    /// <para>3.Issue setup commands<br></br>- Check if isEnabled() is true. If it is true, the next is possible.</para>
    /// <para>4.Enable receive operation<br></br>- Register DataListener interface.</para>
    /// <para>5.Issue reading control command<br></br>- Issue read start command with startRead().</para>
    /// <para>- To stop reading manually, use stopRead() .</para>
    /// <para>6.Lock release of scanner</para>
    /// </remarks>
    [global::Android.Runtime.Register ("com/keyence/autoid/sdk/scan/ScanManager", DoNotGenerateAcw=true)]
    public class ScanManager : global::Java.Lang.Object {
        /// <summary>
        /// <para>Event data for <see cref="Com.Keyence.Autoid.Sdk.Scan.ScanManager.IDataListener" />.</para>
        /// </summary>
        public class DataEventArgs : global::System.EventArgs {

            /// <summary>Create a new instance of the <see cref="Com.Keyence.Autoid.Sdk.Scan.ScanManager.DataEventArgs" /> class.</summary>
            public DataEventArgs (global::Com.Keyence.Autoid.Sdk.Scan.DecodeResult p0)
            {
                // Stores the result exactly as given. Null is accepted and surfaces through P0.
                this.p0 = p0;
            }
            global::Com.Keyence.Autoid.Sdk.Scan.DecodeResult? p0;
            /// <summary>
            /// Read-only, so one handler cannot swap the result the other handlers of the same call
            /// see.
            /// </summary>
            public global::Com.Keyence.Autoid.Sdk.Scan.DecodeResult? P0 {
                get { return p0; }
            }
        }


        [global::Android.Runtime.Register ("com/keyence/autoid/sdk/scan/ScanManager$DataListener", DoNotGenerateAcw=true)]
        internal class IDataListenerInvoker : global::Java.Lang.Object, global::Com.Keyence.Autoid.Sdk.Scan.ScanManager.IDataListener {
            IntPtr class_ref;

            /// <summary>
            /// Returns the managed peer already registered for this Java object if there is one,
            /// otherwise a new wrapper. transfer states whether the caller's JNI reference is
            /// handed over.
            /// </summary>
            public static new global::Com.Keyence.Autoid.Sdk.Scan.ScanManager.IDataListener? GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
            {
                return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.ScanManager.IDataListener> (handle, transfer);
            }

            /// <summary>
            /// Throws InvalidCastException naming both Java types when the handle does not
            /// implement DataListener. Otherwise it returns the handle unchanged, so it can feed
            /// the base constructor directly.
            /// </summary>
            static IntPtr Validate (IntPtr handle)
            {
                // java_class_ref is the DataListener interface class held by _members.
                // IsInstanceOf accepts any Java class that implements it.
                if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
                    throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                            global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.keyence.autoid.sdk.scan.ScanManager.DataListener"));
                return handle;
            }

            /// <summary>
            /// Releases the global class reference taken in the constructor, then lets the base
            /// class drop the instance handle.
            /// </summary>
            protected override void Dispose (bool disposing)
            {
                // The zero check here and the reset below make a second Dispose harmless, because
                // the global reference is deleted at most once.
                if (this.class_ref != IntPtr.Zero)
                    global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
                this.class_ref = IntPtr.Zero;
                base.Dispose (disposing);
            }

            /// <summary>
            /// Wraps a Java object that implements DataListener but was not created from C#.
            /// Validate runs inside the base-constructor argument, so a handle of the wrong Java
            /// type is rejected before the base constructor registers it as a peer.
            /// </summary>
            public IDataListenerInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
            {
                // Takes the class of the actual Java instance, not the interface. The method
                // lookup in OnDataReceived then resolves against the implementing class.
                IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
                // A local reference dies when the current JNI frame returns. The global reference
                // keeps the class usable for later calls, from any thread, until Dispose deletes
                // it.
                class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
                // The local reference is freed at once because only the global copy is kept, and
                // each JNI frame has a limited number of local slots.
                global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
            }

            /// <summary>
            /// Cached delegate for the Java-to-managed path of onDataReceived. It is held in a
            /// static field so it is built once and stays reachable while Java keeps a pointer to
            /// it.
            /// </summary>
            static Delegate? cb_onDataReceived_Lcom_keyence_autoid_sdk_scan_DecodeResult_;
#pragma warning disable 0169
            /// <summary>
            /// Named in the Register attribute of IDataListener. The runtime calls it by that name
            /// when it registers native methods, so renaming it breaks C# listener implementations.
            /// </summary>
            static Delegate GetOnDataReceived_Lcom_keyence_autoid_sdk_scan_DecodeResult_Handler ()
            {
                // Created lazily and without a lock. Concurrent first calls may each build a
                // delegate, and any of them serves equally.
                if (cb_onDataReceived_Lcom_keyence_autoid_sdk_scan_DecodeResult_ == null)
                    cb_onDataReceived_Lcom_keyence_autoid_sdk_scan_DecodeResult_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnDataReceived_Lcom_keyence_autoid_sdk_scan_DecodeResult_);
                return cb_onDataReceived_Lcom_keyence_autoid_sdk_scan_DecodeResult_;
            }

            /// <summary>
            /// Java calls this with the JNI environment, the receiving object and the argument.
            /// Both handles are borrowed from the caller's frame, hence DoNotTransfer: the managed
            /// side must not free them.
            /// </summary>
            static void n_OnDataReceived_Lcom_keyence_autoid_sdk_scan_DecodeResult_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
            {
                // Resolves the managed object behind the Java receiver. It must be the C#
                // implementation of IDataListener whose Java peer Java is calling.
                global::Com.Keyence.Autoid.Sdk.Scan.ScanManager.IDataListener __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.ScanManager.IDataListener> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
                // When Java passes null, GetObject returns null. The ! operator only silences the
                // compiler, so OnDataReceived can still receive null.
                global::Com.Keyence.Autoid.Sdk.Scan.DecodeResult p0 = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.DecodeResult> (native_p0, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
                __this.OnDataReceived (p0);
            }
#pragma warning restore 0169

            IntPtr id_onDataReceived_Lcom_keyence_autoid_sdk_scan_DecodeResult_;
            public unsafe void OnDataReceived (global::Com.Keyence.Autoid.Sdk.Scan.DecodeResult? p0)
            {
                // The method ID is looked up on the first call of each invoker instance, against
                // class_ref. It stays valid while that class reference is held, so Dispose must
                // not run while a call is in progress.
                if (id_onDataReceived_Lcom_keyence_autoid_sdk_scan_DecodeResult_ == IntPtr.Zero)
                    id_onDataReceived_Lcom_keyence_autoid_sdk_scan_DecodeResult_ = JNIEnv.GetMethodID (class_ref, "onDataReceived", "(Lcom/keyence/autoid/sdk/scan/DecodeResult;)V");
                // One argument slot on the stack. It needs no freeing after the call.
                JValue* __args = stackalloc JValue [1];
                // A null result object reaches Java as a null reference (IntPtr.Zero).
                __args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
                // A virtual call through the instance handle, so whichever Java class implements
                // the listener runs its own onDataReceived.
                JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_onDataReceived_Lcom_keyence_autoid_sdk_scan_DecodeResult_, __args);
            }

            /// <summary>
            /// Member table keyed by the Java interface name. java_class_ref and ThresholdType both
            /// come from it.
            /// </summary>
            internal static readonly Java.Interop.JniPeerMembers _members = new Java.Interop.JniPeerMembers ("com/keyence/autoid/sdk/scan/ScanManager$DataListener", typeof (global::Com.Keyence.Autoid.Sdk.Scan.ScanManager.IDataListenerInvoker));

            public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

            static IntPtr java_class_ref => _members.JniPeerType.PeerReference.Handle;

            /// <summary>
            /// Together with ThresholdType, tells the runtime which Java class and managed type
            /// this wrapper declares. The runtime uses them to choose between virtual and
            /// non-virtual dispatch.
            /// </summary>
            protected override IntPtr ThresholdClass => class_ref;

            protected override global::System.Type ThresholdType => _members.ManagedPeerType;
        }

        /// <summary>
        /// The third argument names the invoker type. The runtime uses it when a Java-side
        /// DataListener has to be surfaced as IDataListener.
        /// </summary>
        [global::Android.Runtime.Register ("com/keyence/autoid/sdk/scan/ScanManager$DataListener", "", "Com.Keyence.Autoid.Sdk.Scan.ScanManager/IDataListenerInvoker")]
        public interface IDataListener : IJavaObject, IDisposable {

            /// <summary>
            /// The connector string names the handler method, its declaring type and the assembly.
            /// All three must match the code as written, or native registration of C#
            /// implementations fails.
            /// </summary>
            [Register ("onDataReceived", "(Lcom/keyence/autoid/sdk/scan/DecodeResult;)V", "GetOnDataReceived_Lcom_keyence_autoid_sdk_scan_DecodeResult_Handler:Com.Keyence.Autoid.Sdk.Scan.ScanManager/IDataListenerInvoker, TorviTo")]
            void OnDataReceived (global::Com.Keyence.Autoid.Sdk.Scan.DecodeResult? p0);
        }

        /// <summary>
        /// Java-side class under the mono package. Unlike the types above it carries no
        /// DoNotGenerateAcw, so the build provides a Java class of this exact name that forwards
        /// onDataReceived to the method below.
        /// </summary>
        [global::Android.Runtime.Register ("mono/com/keyence/autoid/sdk/scan/ScanManager_DataListenerImplementor")]
        internal sealed class IDataListenerImplementor : global::Java.Lang.Object, IDataListener {

            /// <summary>
            /// Object reported as the sender to every handler. It is set once, in the constructor.
            /// </summary>
            object sender;

            /// <summary>
            /// A plain public field rather than an event. Handlers are attached and removed with +=
            /// and -=, and null means none is attached.
            /// </summary>
            public global::System.EventHandler<global::Com.Keyence.Autoid.Sdk.Scan.ScanManager.DataEventArgs>? Handler;

            /// <summary>
            /// Two-step Java construction. StartCreateInstance allocates the Java object without
            /// running a constructor, and the base constructor takes over that local reference
            /// (TransferLocalRef). Only after that does the no-argument Java constructor run, so
            /// the managed peer already exists if it calls back.
            /// </summary>
            public IDataListenerImplementor (object sender) :
                base (
                    global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/keyence/autoid/sdk/scan/ScanManager_DataListenerImplementor", "()V"),
                    JniHandleOwnership.TransferLocalRef)
            {
                // Runs the Java constructor. The "()V" signature must match the one given to
                // StartCreateInstance above.
                global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
                // sender is still unset while the Java constructor runs, so a callback in that
                // window would report a null sender.
                this.sender = sender;
            }

#pragma warning disable 0169
            public void OnDataReceived (global::Com.Keyence.Autoid.Sdk.Scan.DecodeResult? p0)
            {
                // Copying the field first keeps the null check and the call on the same delegate.
                // A handler removed on another thread between them cannot then cause a
                // NullReferenceException.
                var __h = Handler;
                // With no handler attached, the decoded result is dropped without notice.
                if (__h != null)
                    __h (sender, new global::Com.Keyence.Autoid.Sdk.Scan.ScanManager.DataEventArgs (p0));
            }
#pragma warning restore 0169

            /// <summary>
            /// True once no handler remains. This lets a caller tell that the listener carries
            /// nothing and can be taken off the ScanManager.
            /// </summary>
            internal static bool __IsEmpty (global::Com.Keyence.Autoid.Sdk.Scan.ScanManager.IDataListenerImplementor value)
            {
                return value.Handler == null;
            }
        }

        /// <summary>
        /// One member table for the Java ScanManager class. The "name.signature" keys in each
        /// method index into it, and resolved method IDs are cached there, so only the first call
        /// of each method pays for the lookup.
        /// </summary>
        internal static readonly Java.Interop.JniPeerMembers _members = new Android.Runtime.XAPeerMembers ("com/keyence/autoid/sdk/scan/ScanManager", typeof (global::Com.Keyence.Autoid.Sdk.Scan.ScanManager));

        /// <summary>
        /// Handle of the Java ScanManager class as held by _members. No separate global reference
        /// is taken here.
        /// </summary>
        internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

        public override Java.Interop.JniPeerMembers JniPeerMembers => _members;

        /// <summary>
        /// Lets the runtime dispatch calls correctly for C# subclasses. When the instance is a C#
        /// subclass, calls go non-virtually to the Java implementation, so an override that calls
        /// base reaches the Java code instead of re-entering itself.
        /// </summary>
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

        protected override global::System.Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// The only constructor. It wraps an existing Java ScanManager handle, and instances
        /// otherwise come from CreateScanManager. transfer decides who frees the incoming
        /// reference.
        /// </summary>
        protected ScanManager (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Hook for C# overrides of IsEnabled, paired with the handler below by the name in the
        /// Register attribute.
        /// </summary>
        static Delegate? cb_isEnabled;
#pragma warning disable 0169
        static Delegate GetIsEnabledHandler ()
        {
            if (cb_isEnabled == null)
                cb_isEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsEnabled);
            return cb_isEnabled;
        }

        /// <summary>
        /// Java-to-managed path for a C# subclass overriding IsEnabled. The Java boolean result
        /// maps straight to bool.
        /// </summary>
        static bool n_IsEnabled (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Keyence.Autoid.Sdk.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.ScanManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return __this.IsEnabled;
        }
#pragma warning restore 0169

        public virtual unsafe bool IsEnabled {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan']/class[@name='ScanManager']/method[@name='isEnabled' and count(parameter)=0]"
            [Register ("isEnabled", "()Z", "GetIsEnabledHandler")]
            get {
                // Keys use the form "name.signature". Here isEnabled takes no arguments and
                // returns a Java boolean (Z). The key must match the Java method exactly, or the
                // lookup fails on the first call.
                const string __id = "isEnabled.()Z";
                try {
                    // No arguments, hence null. Every read of the property crosses JNI, and
                    // nothing is cached on the managed side.
                    var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                    return __rm;
                } finally {
                }
            }
        }

        static Delegate? cb_isReading;
#pragma warning disable 0169
        static Delegate GetIsReadingHandler ()
        {
            if (cb_isReading == null)
                cb_isReading = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsReading);
            return cb_isReading;
        }

        /// <summary>
        /// Reached only through a C# subclass that overrides IsReading.
        /// </summary>
        static bool n_IsReading (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Keyence.Autoid.Sdk.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.ScanManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return __this.IsReading;
        }
#pragma warning restore 0169

        public virtual unsafe bool IsReading {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan']/class[@name='ScanManager']/method[@name='isReading' and count(parameter)=0]"
            [Register ("isReading", "()Z", "GetIsReadingHandler")]
            get {
                // Same key form as isEnabled. The property reflects Java-side state at the moment
                // of each read.
                const string __id = "isReading.()Z";
                try {
                    // Each access is a separate JNI call, so two reads in a row can disagree while
                    // reading starts or stops.
                    var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                    return __rm;
                } finally {
                }
            }
        }

        /// <summary>
        /// Hook for C# overrides of LastSetParamFailedList. The property is protected, so only
        /// subclasses can read it.
        /// </summary>
        static Delegate? cb_getLastSetParamFailedList;
#pragma warning disable 0169
        static Delegate GetGetLastSetParamFailedListHandler ()
        {
            if (cb_getLastSetParamFailedList == null)
                cb_getLastSetParamFailedList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetLastSetParamFailedList);
            return cb_getLastSetParamFailedList;
        }

        /// <summary>
        /// Reached only when Java calls getLastSetParamFailedList on a C# subclass that overrides
        /// the property.
        /// </summary>
        static IntPtr n_GetLastSetParamFailedList (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Keyence.Autoid.Sdk.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.ScanManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // Turns the list returned by the C# override into a Java list handle, which Java
            // receives as its own local reference.
            return global::Android.Runtime.JavaList<string>.ToLocalJniHandle (__this.LastSetParamFailedList);
        }
#pragma warning restore 0169

        protected unsafe virtual global::System.Collections.Generic.IList<string>? LastSetParamFailedList {
            // Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan']/class[@name='ScanManager']/method[@name='getLastSetParamFailedList' and count(parameter)=0]"
            [Register ("getLastSetParamFailedList", "()Ljava/util/ArrayList;", "GetGetLastSetParamFailedListHandler")]
            get {
                // The Java method declares java.util.ArrayList as its result, and the key must
                // name ArrayList exactly, even though the managed side sees IList<string>.
                const string __id = "getLastSetParamFailedList.()Ljava/util/ArrayList;";
                try {
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                    // The JavaList wrapper takes over the local reference. A null Java result
                    // yields null.
                    return global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                }
            }
        }

        /// <summary>
        /// Hook that lets Java reach a C# override of AddDataListener, together with the handler
        /// and the n_ method below.
        /// </summary>
        static Delegate? cb_addDataListener_Lcom_keyence_autoid_sdk_scan_ScanManager_DataListener_;
#pragma warning disable 0169
        static Delegate GetAddDataListener_Lcom_keyence_autoid_sdk_scan_ScanManager_DataListener_Handler ()
        {
            if (cb_addDataListener_Lcom_keyence_autoid_sdk_scan_ScanManager_DataListener_ == null)
                cb_addDataListener_Lcom_keyence_autoid_sdk_scan_ScanManager_DataListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddDataListener_Lcom_keyence_autoid_sdk_scan_ScanManager_DataListener_);
            return cb_addDataListener_Lcom_keyence_autoid_sdk_scan_ScanManager_DataListener_;
        }

        /// <summary>
        /// Reached only when Java calls addDataListener on a C# subclass that overrides it. Both
        /// incoming handles are borrowed, not owned.
        /// </summary>
        static IntPtr n_AddDataListener_Lcom_keyence_autoid_sdk_scan_ScanManager_DataListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            global::Com.Keyence.Autoid.Sdk.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.ScanManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Com.Keyence.Autoid.Sdk.Scan.ScanManager.IDataListener listener = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.ScanManager.IDataListener> (native_listener, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // ToLocalJniHandle gives Java a fresh local reference to the status. As the JNI return
            // value, it belongs to the Java caller.
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddDataListener (listener));
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan']/class[@name='ScanManager']/method[@name='addDataListener' and count(parameter)=1 and parameter[1][@type='com.keyence.autoid.sdk.scan.ScanManager.DataListener']]"
        [Register ("addDataListener", "(Lcom/keyence/autoid/sdk/scan/ScanManager$DataListener;)Lcom/keyence/autoid/sdk/SdkStatus;", "GetAddDataListener_Lcom_keyence_autoid_sdk_scan_ScanManager_DataListener_Handler")]
        public virtual unsafe global::Com.Keyence.Autoid.Sdk.SdkStatus AddDataListener (global::Com.Keyence.Autoid.Sdk.Scan.ScanManager.IDataListener? listener)
        {
            // In the signature, $ joins the nested DataListener to ScanManager, and the result
            // type SdkStatus sits in the parent sdk package, not in scan.
            const string __id = "addDataListener.(Lcom/keyence/autoid/sdk/scan/ScanManager$DataListener;)Lcom/keyence/autoid/sdk/SdkStatus;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null listener is sent to Java as null. What happens next is decided on the
                // Java side.
                __args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                // A virtual call, subject to the subclass rule described at ThresholdClass.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // TransferLocalRef lets the returned SdkStatus take over, and later release, the
                // local reference from the call. A null Java result comes back as null in spite of
                // the ! operator.
                return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.SdkStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // Keeps listener reachable until Java returns. Without it, a listener with no
                // other references could be finalized during the call and its handle released
                // while Java still reads it.
                GC.KeepAlive (listener);
            }
        }
        // Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan']/class[@name='ScanManager']/method[@name='createScanManager' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
        [Register ("createScanManager", "(Landroid/content/Context;)Lcom/keyence/autoid/sdk/scan/ScanManager;", "")]
        public static unsafe global::Com.Keyence.Autoid.Sdk.Scan.ScanManager? CreateScanManager (global::Android.Content.Context? context)
        {
            // Static factory, so it goes through StaticMethods with no instance. The context
            // handle is the only argument.
            const string __id = "createScanManager.(Landroid/content/Context;)Lcom/keyence/autoid/sdk/scan/ScanManager;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null context is sent to Java as null.
                __args [0] = new JniArgumentValue (context == null ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                // Returns null when Java returns null. Otherwise it returns the managed peer
                // already registered for that Java object, or a new wrapper built through the
                // protected constructor.
                return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.ScanManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Keeps the context's managed peer alive until the static call has returned.
                GC.KeepAlive (context);
            }
        }

        /// <summary>
        /// Hook for C# overrides of GetConfig taking CodabarNw7. With its handler and n_ method, it
        /// forms the Java-to-managed path for this overload.
        /// </summary>
        static Delegate? cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CodabarNw7_;
#pragma warning disable 0169
        static Delegate GetGetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CodabarNw7_Handler ()
        {
            if (cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CodabarNw7_ == null)
                cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CodabarNw7_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CodabarNw7_);
            return cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CodabarNw7_;
        }

        /// <summary>
        /// Both handles come from the Java frame and are borrowed. A null p from Java reaches the
        /// override as null.
        /// </summary>
        static IntPtr n_GetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CodabarNw7_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
        {
            global::Com.Keyence.Autoid.Sdk.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.ScanManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CodabarNw7 p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CodabarNw7> (native_p, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetConfig (p));
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan']/class[@name='ScanManager']/method[@name='getConfig' and count(parameter)=1 and parameter[1][@type='com.keyence.autoid.sdk.scan.scanparams.codeParams.CodabarNw7']]"
        [Register ("getConfig", "(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/CodabarNw7;)Lcom/keyence/autoid/sdk/SdkStatus;", "GetGetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CodabarNw7_Handler")]
        public virtual unsafe global::Com.Keyence.Autoid.Sdk.SdkStatus GetConfig (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CodabarNw7? p)
        {
            // The getConfig overloads differ only in parameter type, and this signature selects
            // the CodabarNw7 one. The C# overload is chosen at compile time by the static type of
            // the argument, so GetConfig(null) does not compile without a cast.
            const string __id = "getConfig.(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/CodabarNw7;)Lcom/keyence/autoid/sdk/SdkStatus;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Java receives a reference to p's own Java object, not a snapshot of it. Anything
                // Java changes in that object is seen by later reads through the same object.
                __args [0] = new JniArgumentValue (p == null ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.SdkStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // Keeps p's managed peer, and with it the handle passed above, alive until Java
                // has returned.
                GC.KeepAlive (p);
            }
        }

        /// <summary>
        /// Hook for C# overrides of GetConfig taking Code128.
        /// </summary>
        static Delegate? cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code128_;
#pragma warning disable 0169
        static Delegate GetGetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code128_Handler ()
        {
            if (cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code128_ == null)
                cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code128_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code128_);
            return cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code128_;
        }

        static IntPtr n_GetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code128_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
        {
            global::Com.Keyence.Autoid.Sdk.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.ScanManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Code128 p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Code128> (native_p, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetConfig (p));
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan']/class[@name='ScanManager']/method[@name='getConfig' and count(parameter)=1 and parameter[1][@type='com.keyence.autoid.sdk.scan.scanparams.codeParams.Code128']]"
        [Register ("getConfig", "(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Code128;)Lcom/keyence/autoid/sdk/SdkStatus;", "GetGetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code128_Handler")]
        public virtual unsafe global::Com.Keyence.Autoid.Sdk.SdkStatus GetConfig (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Code128? p)
        {
            // The Java package segment is codeParams with a lower-case c, unlike the C# namespace.
            // The key must keep the Java spelling.
            const string __id = "getConfig.(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Code128;)Lcom/keyence/autoid/sdk/SdkStatus;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null Code128 is sent to Java as null.
                __args [0] = new JniArgumentValue (p == null ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.SdkStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // Keeps p alive across the call so its handle cannot be released while Java uses
                // it.
                GC.KeepAlive (p);
            }
        }

        /// <summary>
        /// Hook for C# overrides of GetConfig taking Code39.
        /// </summary>
        static Delegate? cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code39_;
#pragma warning disable 0169
        static Delegate GetGetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code39_Handler ()
        {
            if (cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code39_ == null)
                cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code39_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code39_);
            return cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code39_;
        }

        static IntPtr n_GetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code39_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
        {
            global::Com.Keyence.Autoid.Sdk.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.ScanManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Code39 p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Code39> (native_p, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetConfig (p));
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan']/class[@name='ScanManager']/method[@name='getConfig' and count(parameter)=1 and parameter[1][@type='com.keyence.autoid.sdk.scan.scanparams.codeParams.Code39']]"
        [Register ("getConfig", "(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Code39;)Lcom/keyence/autoid/sdk/SdkStatus;", "GetGetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code39_Handler")]
        public virtual unsafe global::Com.Keyence.Autoid.Sdk.SdkStatus GetConfig (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Code39? p)
        {
            // Key for the Code39 overload. Only the parameter type in the signature tells it apart
            // from the other getConfig methods.
            const string __id = "getConfig.(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Code39;)Lcom/keyence/autoid/sdk/SdkStatus;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p == null ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.SdkStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // Keeps p reachable until the Java call completes.
                GC.KeepAlive (p);
            }
        }

        /// <summary>
        /// Hook for C# overrides of GetConfig taking Code93.
        /// </summary>
        static Delegate? cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code93_;
#pragma warning disable 0169
        static Delegate GetGetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code93_Handler ()
        {
            if (cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code93_ == null)
                cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code93_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code93_);
            return cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code93_;
        }

        static IntPtr n_GetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code93_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
        {
            global::Com.Keyence.Autoid.Sdk.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.ScanManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Code93 p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Code93> (native_p, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetConfig (p));
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan']/class[@name='ScanManager']/method[@name='getConfig' and count(parameter)=1 and parameter[1][@type='com.keyence.autoid.sdk.scan.scanparams.codeParams.Code93']]"
        [Register ("getConfig", "(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Code93;)Lcom/keyence/autoid/sdk/SdkStatus;", "GetGetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code93_Handler")]
        public virtual unsafe global::Com.Keyence.Autoid.Sdk.SdkStatus GetConfig (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Code93? p)
        {
            // Key for the Code93 overload, with the same SdkStatus result as every other
            // getConfig.
            const string __id = "getConfig.(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Code93;)Lcom/keyence/autoid/sdk/SdkStatus;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p == null ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.SdkStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // Keeps p alive for the duration of the Java call.
                GC.KeepAlive (p);
            }
        }

        /// <summary>
        /// Hook for C# overrides of GetConfig taking CompositeGs1_128.
        /// </summary>
        static Delegate? cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CompositeGs1_128_;
#pragma warning disable 0169
        static Delegate GetGetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CompositeGs1_128_Handler ()
        {
            if (cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CompositeGs1_128_ == null)
                cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CompositeGs1_128_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CompositeGs1_128_);
            return cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CompositeGs1_128_;
        }

        static IntPtr n_GetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CompositeGs1_128_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
        {
            global::Com.Keyence.Autoid.Sdk.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.ScanManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CompositeGs1_128 p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CompositeGs1_128> (native_p, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetConfig (p));
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan']/class[@name='ScanManager']/method[@name='getConfig' and count(parameter)=1 and parameter[1][@type='com.keyence.autoid.sdk.scan.scanparams.codeParams.CompositeGs1_128']]"
        [Register ("getConfig", "(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/CompositeGs1_128;)Lcom/keyence/autoid/sdk/SdkStatus;", "GetGetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CompositeGs1_128_Handler")]
        public virtual unsafe global::Com.Keyence.Autoid.Sdk.SdkStatus GetConfig (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CompositeGs1_128? p)
        {
            // The underscore belongs to the Java class name CompositeGs1_128 and must stay in the
            // signature as written.
            const string __id = "getConfig.(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/CompositeGs1_128;)Lcom/keyence/autoid/sdk/SdkStatus;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p == null ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.SdkStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // Keeps p alive until Java returns.
                GC.KeepAlive (p);
            }
        }

        /// <summary>
        /// Hook for C# overrides of GetConfig taking Coop2Of5.
        /// </summary>
        static Delegate? cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Coop2Of5_;
#pragma warning disable 0169
        static Delegate GetGetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Coop2Of5_Handler ()
        {
            if (cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Coop2Of5_ == null)
                cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Coop2Of5_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Coop2Of5_);
            return cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Coop2Of5_;
        }

        static IntPtr n_GetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Coop2Of5_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
        {
            global::Com.Keyence.Autoid.Sdk.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.ScanManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Coop2Of5 p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Coop2Of5> (native_p, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetConfig (p));
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan']/class[@name='ScanManager']/method[@name='getConfig' and count(parameter)=1 and parameter[1][@type='com.keyence.autoid.sdk.scan.scanparams.codeParams.Coop2Of5']]"
        [Register ("getConfig", "(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Coop2Of5;)Lcom/keyence/autoid/sdk/SdkStatus;", "GetGetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Coop2Of5_Handler")]
        public virtual unsafe global::Com.Keyence.Autoid.Sdk.SdkStatus GetConfig (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Coop2Of5? p)
        {
            // Key for the Coop2Of5 overload in the codeParams package.
            const string __id = "getConfig.(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Coop2Of5;)Lcom/keyence/autoid/sdk/SdkStatus;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p == null ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.SdkStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // Keeps p reachable across the Java call.
                GC.KeepAlive (p);
            }
        }

        /// <summary>
        /// Hook for C# overrides of GetConfig taking Datamatrix.
        /// </summary>
        static Delegate? cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Datamatrix_;
#pragma warning disable 0169
        static Delegate GetGetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Datamatrix_Handler ()
        {
            if (cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Datamatrix_ == null)
                cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Datamatrix_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Datamatrix_);
            return cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Datamatrix_;
        }

        static IntPtr n_GetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Datamatrix_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
        {
            global::Com.Keyence.Autoid.Sdk.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.ScanManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Datamatrix p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Datamatrix> (native_p, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetConfig (p));
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan']/class[@name='ScanManager']/method[@name='getConfig' and count(parameter)=1 and parameter[1][@type='com.keyence.autoid.sdk.scan.scanparams.codeParams.Datamatrix']]"
        [Register ("getConfig", "(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Datamatrix;)Lcom/keyence/autoid/sdk/SdkStatus;", "GetGetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Datamatrix_Handler")]
        public virtual unsafe global::Com.Keyence.Autoid.Sdk.SdkStatus GetConfig (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Datamatrix? p)
        {
            // Key for the Datamatrix overload. The Java class name is spelled Datamatrix, and the
            // signature must keep that spelling.
            const string __id = "getConfig.(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Datamatrix;)Lcom/keyence/autoid/sdk/SdkStatus;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p == null ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.SdkStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // Keeps p alive until the call returns.
                GC.KeepAlive (p);
            }
        }

        /// <summary>
        /// Hook for C# overrides of GetConfig taking Gs1Databar.
        /// </summary>
        static Delegate? cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Gs1Databar_;
#pragma warning disable 0169
        static Delegate GetGetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Gs1Databar_Handler ()
        {
            if (cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Gs1Databar_ == null)
                cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Gs1Databar_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Gs1Databar_);
            return cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Gs1Databar_;
        }

        static IntPtr n_GetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Gs1Databar_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
        {
            global::Com.Keyence.Autoid.Sdk.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.ScanManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Gs1Databar p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Gs1Databar> (native_p, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetConfig (p));
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan']/class[@name='ScanManager']/method[@name='getConfig' and count(parameter)=1 and parameter[1][@type='com.keyence.autoid.sdk.scan.scanparams.codeParams.Gs1Databar']]"
        [Register ("getConfig", "(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Gs1Databar;)Lcom/keyence/autoid/sdk/SdkStatus;", "GetGetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Gs1Databar_Handler")]
        public virtual unsafe global::Com.Keyence.Autoid.Sdk.SdkStatus GetConfig (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Gs1Databar? p)
        {
            // Key for the Gs1Databar overload.
            const string __id = "getConfig.(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Gs1Databar;)Lcom/keyence/autoid/sdk/SdkStatus;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p == null ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.SdkStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // Keeps p reachable while Java holds its handle.
                GC.KeepAlive (p);
            }
        }

        /// <summary>
        /// Hook for C# overrides of GetConfig taking Industrial2Of5.
        /// </summary>
        static Delegate? cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Industrial2Of5_;
#pragma warning disable 0169
        static Delegate GetGetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Industrial2Of5_Handler ()
        {
            if (cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Industrial2Of5_ == null)
                cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Industrial2Of5_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Industrial2Of5_);
            return cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Industrial2Of5_;
        }

        static IntPtr n_GetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Industrial2Of5_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
        {
            global::Com.Keyence.Autoid.Sdk.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.ScanManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Industrial2Of5 p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Industrial2Of5> (native_p, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetConfig (p));
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan']/class[@name='ScanManager']/method[@name='getConfig' and count(parameter)=1 and parameter[1][@type='com.keyence.autoid.sdk.scan.scanparams.codeParams.Industrial2Of5']]"
        [Register ("getConfig", "(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Industrial2Of5;)Lcom/keyence/autoid/sdk/SdkStatus;", "GetGetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Industrial2Of5_Handler")]
        public virtual unsafe global::Com.Keyence.Autoid.Sdk.SdkStatus GetConfig (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Industrial2Of5? p)
        {
            // Key for the Industrial2Of5 overload.
            const string __id = "getConfig.(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Industrial2Of5;)Lcom/keyence/autoid/sdk/SdkStatus;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p == null ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.SdkStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // Keeps p alive through the Java call.
                GC.KeepAlive (p);
            }
        }

        /// <summary>
        /// Hook for C# overrides of GetConfig taking Itf.
        /// </summary>
        static Delegate? cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Itf_;
#pragma warning disable 0169
        static Delegate GetGetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Itf_Handler ()
        {
            if (cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Itf_ == null)
                cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Itf_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Itf_);
            return cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Itf_;
        }

        static IntPtr n_GetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Itf_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
        {
            global::Com.Keyence.Autoid.Sdk.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.ScanManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Itf p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Itf> (native_p, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetConfig (p));
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan']/class[@name='ScanManager']/method[@name='getConfig' and count(parameter)=1 and parameter[1][@type='com.keyence.autoid.sdk.scan.scanparams.codeParams.Itf']]"
        [Register ("getConfig", "(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Itf;)Lcom/keyence/autoid/sdk/SdkStatus;", "GetGetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Itf_Handler")]
        public virtual unsafe global::Com.Keyence.Autoid.Sdk.SdkStatus GetConfig (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Itf? p)
        {
            // Key for the Itf overload in the codeParams package.
            const string __id = "getConfig.(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Itf;)Lcom/keyence/autoid/sdk/SdkStatus;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p == null ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.SdkStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // Keeps p alive until Java has finished with it.
                GC.KeepAlive (p);
            }
        }

        /// <summary>
        /// Hook for C# overrides of GetConfig taking Pdf417.
        /// </summary>
        static Delegate? cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Pdf417_;
#pragma warning disable 0169
        static Delegate GetGetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Pdf417_Handler ()
        {
            if (cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Pdf417_ == null)
                cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Pdf417_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Pdf417_);
            return cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Pdf417_;
        }

        static IntPtr n_GetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Pdf417_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
        {
            global::Com.Keyence.Autoid.Sdk.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.ScanManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Pdf417 p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Pdf417> (native_p, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetConfig (p));
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan']/class[@name='ScanManager']/method[@name='getConfig' and count(parameter)=1 and parameter[1][@type='com.keyence.autoid.sdk.scan.scanparams.codeParams.Pdf417']]"
        [Register ("getConfig", "(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Pdf417;)Lcom/keyence/autoid/sdk/SdkStatus;", "GetGetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Pdf417_Handler")]
        public virtual unsafe global::Com.Keyence.Autoid.Sdk.SdkStatus GetConfig (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Pdf417? p)
        {
            // Key for the Pdf417 overload.
            const string __id = "getConfig.(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Pdf417;)Lcom/keyence/autoid/sdk/SdkStatus;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p == null ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.SdkStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // Keeps p reachable across the call.
                GC.KeepAlive (p);
            }
        }

        /// <summary>
        /// Hook for C# overrides of GetConfig taking Postal.
        /// </summary>
        static Delegate? cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Postal_;
#pragma warning disable 0169
        static Delegate GetGetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Postal_Handler ()
        {
            if (cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Postal_ == null)
                cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Postal_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Postal_);
            return cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Postal_;
        }

        static IntPtr n_GetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Postal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
        {
            global::Com.Keyence.Autoid.Sdk.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.ScanManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Postal p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Postal> (native_p, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetConfig (p));
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan']/class[@name='ScanManager']/method[@name='getConfig' and count(parameter)=1 and parameter[1][@type='com.keyence.autoid.sdk.scan.scanparams.codeParams.Postal']]"
        [Register ("getConfig", "(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Postal;)Lcom/keyence/autoid/sdk/SdkStatus;", "GetGetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Postal_Handler")]
        public virtual unsafe global::Com.Keyence.Autoid.Sdk.SdkStatus GetConfig (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Postal? p)
        {
            // Key for the Postal overload.
            const string __id = "getConfig.(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Postal;)Lcom/keyence/autoid/sdk/SdkStatus;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p == null ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.SdkStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // Keeps p alive during the Java call.
                GC.KeepAlive (p);
            }
        }

        /// <summary>
        /// Hook for C# overrides of GetConfig taking QrCode.
        /// </summary>
        static Delegate? cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_QrCode_;
#pragma warning disable 0169
        static Delegate GetGetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_QrCode_Handler ()
        {
            if (cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_QrCode_ == null)
                cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_QrCode_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_QrCode_);
            return cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_QrCode_;
        }

        static IntPtr n_GetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_QrCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
        {
            global::Com.Keyence.Autoid.Sdk.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.ScanManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.QrCode p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.QrCode> (native_p, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetConfig (p));
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan']/class[@name='ScanManager']/method[@name='getConfig' and count(parameter)=1 and parameter[1][@type='com.keyence.autoid.sdk.scan.scanparams.codeParams.QrCode']]"
        [Register ("getConfig", "(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/QrCode;)Lcom/keyence/autoid/sdk/SdkStatus;", "GetGetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_QrCode_Handler")]
        public virtual unsafe global::Com.Keyence.Autoid.Sdk.SdkStatus GetConfig (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.QrCode? p)
        {
            // Key for the QrCode overload.
            const string __id = "getConfig.(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/QrCode;)Lcom/keyence/autoid/sdk/SdkStatus;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p == null ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.SdkStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // Keeps p alive until the call returns.
                GC.KeepAlive (p);
            }
        }

        /// <summary>
        /// Hook for C# overrides of GetConfig taking UpcEanJan.
        /// </summary>
        static Delegate? cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_UpcEanJan_;
#pragma warning disable 0169
        static Delegate GetGetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_UpcEanJan_Handler ()
        {
            if (cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_UpcEanJan_ == null)
                cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_UpcEanJan_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_UpcEanJan_);
            return cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_UpcEanJan_;
        }

        static IntPtr n_GetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_UpcEanJan_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
        {
            global::Com.Keyence.Autoid.Sdk.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.ScanManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.UpcEanJan p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.UpcEanJan> (native_p, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetConfig (p));
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan']/class[@name='ScanManager']/method[@name='getConfig' and count(parameter)=1 and parameter[1][@type='com.keyence.autoid.sdk.scan.scanparams.codeParams.UpcEanJan']]"
        [Register ("getConfig", "(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/UpcEanJan;)Lcom/keyence/autoid/sdk/SdkStatus;", "GetGetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_UpcEanJan_Handler")]
        public virtual unsafe global::Com.Keyence.Autoid.Sdk.SdkStatus GetConfig (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.UpcEanJan? p)
        {
            // Key for the UpcEanJan overload, the last one in the codeParams package.
            const string __id = "getConfig.(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/UpcEanJan;)Lcom/keyence/autoid/sdk/SdkStatus;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p == null ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.SdkStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // Keeps p reachable while Java uses it.
                GC.KeepAlive (p);
            }
        }

        /// <summary>
        /// Hook for C# overrides of GetConfig taking CodeType. CodeType sits directly in the
        /// scanparams package, not in codeParams.
        /// </summary>
        static Delegate? cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_CodeType_;
#pragma warning disable 0169
        static Delegate GetGetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_CodeType_Handler ()
        {
            if (cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_CodeType_ == null)
                cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_CodeType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_CodeType_);
            return cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_CodeType_;
        }

        static IntPtr n_GetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_CodeType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
        {
            global::Com.Keyence.Autoid.Sdk.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.ScanManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeType p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeType> (native_p, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetConfig (p));
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan']/class[@name='ScanManager']/method[@name='getConfig' and count(parameter)=1 and parameter[1][@type='com.keyence.autoid.sdk.scan.scanparams.CodeType']]"
        [Register ("getConfig", "(Lcom/keyence/autoid/sdk/scan/scanparams/CodeType;)Lcom/keyence/autoid/sdk/SdkStatus;", "GetGetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_CodeType_Handler")]
        public virtual unsafe global::Com.Keyence.Autoid.Sdk.SdkStatus GetConfig (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeType? p)
        {
            // The signature path stops at scanparams, with no codeParams segment.
            const string __id = "getConfig.(Lcom/keyence/autoid/sdk/scan/scanparams/CodeType;)Lcom/keyence/autoid/sdk/SdkStatus;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p == null ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.SdkStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // Keeps p alive across the call.
                GC.KeepAlive (p);
            }
        }

        /// <summary>
        /// Hook for C# overrides of GetConfig taking DataFormat, from the scanparams package.
        /// </summary>
        static Delegate? cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_DataFormat_;
#pragma warning disable 0169
        static Delegate GetGetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_DataFormat_Handler ()
        {
            if (cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_DataFormat_ == null)
                cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_DataFormat_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_DataFormat_);
            return cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_DataFormat_;
        }

        static IntPtr n_GetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_DataFormat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
        {
            global::Com.Keyence.Autoid.Sdk.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.ScanManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.DataFormat p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.DataFormat> (native_p, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetConfig (p));
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan']/class[@name='ScanManager']/method[@name='getConfig' and count(parameter)=1 and parameter[1][@type='com.keyence.autoid.sdk.scan.scanparams.DataFormat']]"
        [Register ("getConfig", "(Lcom/keyence/autoid/sdk/scan/scanparams/DataFormat;)Lcom/keyence/autoid/sdk/SdkStatus;", "GetGetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_DataFormat_Handler")]
        public virtual unsafe global::Com.Keyence.Autoid.Sdk.SdkStatus GetConfig (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.DataFormat? p)
        {
            // Key for the DataFormat overload.
            const string __id = "getConfig.(Lcom/keyence/autoid/sdk/scan/scanparams/DataFormat;)Lcom/keyence/autoid/sdk/SdkStatus;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p == null ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.SdkStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // Keeps p alive until Java returns.
                GC.KeepAlive (p);
            }
        }

        /// <summary>
        /// Hook for C# overrides of GetConfig taking DataOutput, from the scanparams package.
        /// </summary>
        static Delegate? cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_DataOutput_;
#pragma warning disable 0169
        static Delegate GetGetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_DataOutput_Handler ()
        {
            if (cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_DataOutput_ == null)
                cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_DataOutput_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_DataOutput_);
            return cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_DataOutput_;
        }

        static IntPtr n_GetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_DataOutput_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
        {
            global::Com.Keyence.Autoid.Sdk.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.ScanManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.DataOutput p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.DataOutput> (native_p, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetConfig (p));
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan']/class[@name='ScanManager']/method[@name='getConfig' and count(parameter)=1 and parameter[1][@type='com.keyence.autoid.sdk.scan.scanparams.DataOutput']]"
        [Register ("getConfig", "(Lcom/keyence/autoid/sdk/scan/scanparams/DataOutput;)Lcom/keyence/autoid/sdk/SdkStatus;", "GetGetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_DataOutput_Handler")]
        public virtual unsafe global::Com.Keyence.Autoid.Sdk.SdkStatus GetConfig (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.DataOutput? p)
        {
            // Key for the DataOutput overload.
            const string __id = "getConfig.(Lcom/keyence/autoid/sdk/scan/scanparams/DataOutput;)Lcom/keyence/autoid/sdk/SdkStatus;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p == null ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.SdkStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // Keeps p reachable during the call.
                GC.KeepAlive (p);
            }
        }

        /// <summary>
        /// Hook for C# overrides of GetConfig taking ScanParamss.
        /// </summary>
        static Delegate? cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_ScanParams_;
#pragma warning disable 0169
        static Delegate GetGetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_ScanParams_Handler ()
        {
            if (cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_ScanParams_ == null)
                cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_ScanParams_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_ScanParams_);
            return cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_ScanParams_;
        }

        static IntPtr n_GetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_ScanParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
        {
            global::Com.Keyence.Autoid.Sdk.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.ScanManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // The managed type is ScanParamss while the Java class is ScanParams. The handle is
            // wrapped as ScanParamss here.
            global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParamss p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParamss> (native_p, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetConfig (p));
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan']/class[@name='ScanManager']/method[@name='getConfig' and count(parameter)=1 and parameter[1][@type='com.keyence.autoid.sdk.scan.scanparams.ScanParams']]"
        [Register ("getConfig", "(Lcom/keyence/autoid/sdk/scan/scanparams/ScanParams;)Lcom/keyence/autoid/sdk/SdkStatus;", "GetGetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_ScanParams_Handler")]
        public virtual unsafe global::Com.Keyence.Autoid.Sdk.SdkStatus GetConfig (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParamss? p)
        {
            // The key names the Java class ScanParams. It is this string, not the C# type name,
            // that selects the Java method.
            const string __id = "getConfig.(Lcom/keyence/autoid/sdk/scan/scanparams/ScanParams;)Lcom/keyence/autoid/sdk/SdkStatus;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p == null ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.SdkStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // Keeps p alive through the Java call.
                GC.KeepAlive (p);
            }
        }

        /// <summary>
        /// Hook for C# overrides of GetConfig taking UserFeedback, from the scanparams package.
        /// </summary>
        static Delegate? cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_UserFeedback_;
#pragma warning disable 0169
        static Delegate GetGetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_UserFeedback_Handler ()
        {
            if (cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_UserFeedback_ == null)
                cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_UserFeedback_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_UserFeedback_);
            return cb_getConfig_Lcom_keyence_autoid_sdk_scan_scanparams_UserFeedback_;
        }

        static IntPtr n_GetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_UserFeedback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
        {
            global::Com.Keyence.Autoid.Sdk.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.ScanManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.UserFeedback p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.UserFeedback> (native_p, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetConfig (p));
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan']/class[@name='ScanManager']/method[@name='getConfig' and count(parameter)=1 and parameter[1][@type='com.keyence.autoid.sdk.scan.scanparams.UserFeedback']]"
        [Register ("getConfig", "(Lcom/keyence/autoid/sdk/scan/scanparams/UserFeedback;)Lcom/keyence/autoid/sdk/SdkStatus;", "GetGetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_UserFeedback_Handler")]
        public virtual unsafe global::Com.Keyence.Autoid.Sdk.SdkStatus GetConfig (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.UserFeedback? p)
        {
            // Key for the UserFeedback overload.
            const string __id = "getConfig.(Lcom/keyence/autoid/sdk/scan/scanparams/UserFeedback;)Lcom/keyence/autoid/sdk/SdkStatus;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p == null ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.SdkStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // Keeps p alive until the call completes.
                GC.KeepAlive (p);
            }
        }

        /// <summary>
        /// Hook for C# overrides of LockScanner. The Java boolean result maps straight to bool.
        /// </summary>
        static Delegate? cb_lockScanner;
#pragma warning disable 0169
        static Delegate GetLockScannerHandler ()
        {
            if (cb_lockScanner == null)
                cb_lockScanner = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_LockScanner);
            return cb_lockScanner;
        }

        /// <summary>
        /// Reached only through a C# subclass that overrides LockScanner.
        /// </summary>
        static bool n_LockScanner (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Keyence.Autoid.Sdk.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.ScanManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return __this.LockScanner ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan']/class[@name='ScanManager']/method[@name='lockScanner' and count(parameter)=0]"
        [Register ("lockScanner", "()Z", "GetLockScannerHandler")]
        public virtual unsafe bool LockScanner ()
        {
            // lockScanner returns a plain Java boolean (Z), not an SdkStatus as setConfig does.
            const string __id = "lockScanner.()Z";
            try {
                // Nothing on the managed side records the lock, so its state lives only in Java.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                return __rm;
            } finally {
            }
        }

        /// <summary>
        /// Hook for C# overrides of ReleaseScanManager.
        /// </summary>
        static Delegate? cb_releaseScanManager;
#pragma warning disable 0169
        static Delegate GetReleaseScanManagerHandler ()
        {
            if (cb_releaseScanManager == null)
                cb_releaseScanManager = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ReleaseScanManager);
            return cb_releaseScanManager;
        }

        /// <summary>
        /// Reached only through a C# subclass that overrides ReleaseScanManager.
        /// </summary>
        static void n_ReleaseScanManager (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Keyence.Autoid.Sdk.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.ScanManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.ReleaseScanManager ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan']/class[@name='ScanManager']/method[@name='releaseScanManager' and count(parameter)=0]"
        [Register ("releaseScanManager", "()V", "GetReleaseScanManagerHandler")]
        public virtual unsafe void ReleaseScanManager ()
        {
            // releaseScanManager returns void, so no status is reported.
            const string __id = "releaseScanManager.()V";
            try {
                // This call does not Dispose the managed wrapper. Its Java handle stays held until
                // Dispose or collection.
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

        /// <summary>
        /// Hook for C# overrides of RemoveDataListener.
        /// </summary>
        static Delegate? cb_removeDataListener_Lcom_keyence_autoid_sdk_scan_ScanManager_DataListener_;
#pragma warning disable 0169
        static Delegate GetRemoveDataListener_Lcom_keyence_autoid_sdk_scan_ScanManager_DataListener_Handler ()
        {
            if (cb_removeDataListener_Lcom_keyence_autoid_sdk_scan_ScanManager_DataListener_ == null)
                cb_removeDataListener_Lcom_keyence_autoid_sdk_scan_ScanManager_DataListener_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_RemoveDataListener_Lcom_keyence_autoid_sdk_scan_ScanManager_DataListener_);
            return cb_removeDataListener_Lcom_keyence_autoid_sdk_scan_ScanManager_DataListener_;
        }

        /// <summary>
        /// Both handles are borrowed from the Java frame. A null listener reaches the override as
        /// null.
        /// </summary>
        static IntPtr n_RemoveDataListener_Lcom_keyence_autoid_sdk_scan_ScanManager_DataListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
        {
            global::Com.Keyence.Autoid.Sdk.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.ScanManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Com.Keyence.Autoid.Sdk.Scan.ScanManager.IDataListener listener = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.ScanManager.IDataListener> (native_listener, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.RemoveDataListener (listener));
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan']/class[@name='ScanManager']/method[@name='removeDataListener' and count(parameter)=1 and parameter[1][@type='com.keyence.autoid.sdk.scan.ScanManager.DataListener']]"
        [Register ("removeDataListener", "(Lcom/keyence/autoid/sdk/scan/ScanManager$DataListener;)Lcom/keyence/autoid/sdk/SdkStatus;", "GetRemoveDataListener_Lcom_keyence_autoid_sdk_scan_ScanManager_DataListener_Handler")]
        public virtual unsafe global::Com.Keyence.Autoid.Sdk.SdkStatus RemoveDataListener (global::Com.Keyence.Autoid.Sdk.Scan.ScanManager.IDataListener? listener)
        {
            // Mirrors addDataListener, with the same parameter type and SdkStatus result.
            const string __id = "removeDataListener.(Lcom/keyence/autoid/sdk/scan/ScanManager$DataListener;)Lcom/keyence/autoid/sdk/SdkStatus;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null listener is sent to Java as null.
                __args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // A null Java result comes back as null in spite of the ! operator.
                return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.SdkStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // Keeps the listener alive until Java returns, so its handle cannot be released
                // mid-call.
                GC.KeepAlive (listener);
            }
        }

        /// <summary>
        /// Event form of AddDataListener/RemoveDataListener: one implementor carries the handlers and is
        /// registered while any is attached.
        /// </summary>
        IDataListenerImplementor? __dataImplementor;
        public event EventHandler<DataEventArgs> Data {
            add {
                if (__dataImplementor == null)
                    AddDataListener (__dataImplementor = new IDataListenerImplementor (this));
                __dataImplementor.Handler += value;
            }
            remove {
                if (__dataImplementor == null)
                    return;
                __dataImplementor.Handler -= value;
                if (IDataListenerImplementor.__IsEmpty (__dataImplementor)) {
                    RemoveDataListener (__dataImplementor);
                    __dataImplementor = null;
                }
            }
        }

        /// <summary>
        /// Hook for C# overrides of SetConfig taking CodabarNw7. The setConfig family mirrors
        /// getConfig in parameter types and SdkStatus result.
        /// </summary>
        static Delegate? cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CodabarNw7_;
#pragma warning disable 0169
        static Delegate GetSetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CodabarNw7_Handler ()
        {
            if (cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CodabarNw7_ == null)
                cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CodabarNw7_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CodabarNw7_);
            return cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CodabarNw7_;
        }

        /// <summary>
        /// Reached only when Java calls setConfig on a C# subclass that overrides this overload.
        /// The handles are borrowed from Java.
        /// </summary>
        static IntPtr n_SetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CodabarNw7_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
        {
            global::Com.Keyence.Autoid.Sdk.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.ScanManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CodabarNw7 p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CodabarNw7> (native_p, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetConfig (p));
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan']/class[@name='ScanManager']/method[@name='setConfig' and count(parameter)=1 and parameter[1][@type='com.keyence.autoid.sdk.scan.scanparams.codeParams.CodabarNw7']]"
        [Register ("setConfig", "(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/CodabarNw7;)Lcom/keyence/autoid/sdk/SdkStatus;", "GetSetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CodabarNw7_Handler")]
        public virtual unsafe global::Com.Keyence.Autoid.Sdk.SdkStatus SetConfig (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CodabarNw7? p)
        {
            // The setConfig overloads differ only in parameter type, and the C# overload is fixed
            // at compile time by the argument's static type.
            const string __id = "setConfig.(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/CodabarNw7;)Lcom/keyence/autoid/sdk/SdkStatus;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null CodabarNw7 is sent to Java as null.
                __args [0] = new JniArgumentValue (p == null ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // The returned status takes over the call's local reference. A null result comes
                // back as null.
                return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.SdkStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // Keeps p alive until Java has read it.
                GC.KeepAlive (p);
            }
        }

        /// <summary>
        /// Hook for C# overrides of SetConfig taking Code128.
        /// </summary>
        static Delegate? cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code128_;
#pragma warning disable 0169
        static Delegate GetSetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code128_Handler ()
        {
            if (cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code128_ == null)
                cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code128_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code128_);
            return cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code128_;
        }

        static IntPtr n_SetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code128_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
        {
            global::Com.Keyence.Autoid.Sdk.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.ScanManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Code128 p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Code128> (native_p, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetConfig (p));
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan']/class[@name='ScanManager']/method[@name='setConfig' and count(parameter)=1 and parameter[1][@type='com.keyence.autoid.sdk.scan.scanparams.codeParams.Code128']]"
        [Register ("setConfig", "(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Code128;)Lcom/keyence/autoid/sdk/SdkStatus;", "GetSetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code128_Handler")]
        public virtual unsafe global::Com.Keyence.Autoid.Sdk.SdkStatus SetConfig (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Code128? p)
        {
            // Key for the Code128 setter. It keeps the lower-case codeParams package name.
            const string __id = "setConfig.(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Code128;)Lcom/keyence/autoid/sdk/SdkStatus;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p == null ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.SdkStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // Keeps p reachable across the call.
                GC.KeepAlive (p);
            }
        }

        /// <summary>
        /// Hook for C# overrides of SetConfig taking Code39.
        /// </summary>
        static Delegate? cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code39_;
#pragma warning disable 0169
        static Delegate GetSetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code39_Handler ()
        {
            if (cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code39_ == null)
                cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code39_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code39_);
            return cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code39_;
        }

        static IntPtr n_SetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code39_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
        {
            global::Com.Keyence.Autoid.Sdk.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.ScanManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Code39 p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Code39> (native_p, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetConfig (p));
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan']/class[@name='ScanManager']/method[@name='setConfig' and count(parameter)=1 and parameter[1][@type='com.keyence.autoid.sdk.scan.scanparams.codeParams.Code39']]"
        [Register ("setConfig", "(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Code39;)Lcom/keyence/autoid/sdk/SdkStatus;", "GetSetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code39_Handler")]
        public virtual unsafe global::Com.Keyence.Autoid.Sdk.SdkStatus SetConfig (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Code39? p)
        {
            // Key for the Code39 setter.
            const string __id = "setConfig.(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Code39;)Lcom/keyence/autoid/sdk/SdkStatus;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p == null ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.SdkStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // Keeps p alive during the Java call.
                GC.KeepAlive (p);
            }
        }

        /// <summary>
        /// Hook for C# overrides of SetConfig taking Code93.
        /// </summary>
        static Delegate? cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code93_;
#pragma warning disable 0169
        static Delegate GetSetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code93_Handler ()
        {
            if (cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code93_ == null)
                cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code93_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code93_);
            return cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code93_;
        }

        static IntPtr n_SetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code93_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
        {
            global::Com.Keyence.Autoid.Sdk.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.ScanManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Code93 p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Code93> (native_p, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetConfig (p));
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan']/class[@name='ScanManager']/method[@name='setConfig' and count(parameter)=1 and parameter[1][@type='com.keyence.autoid.sdk.scan.scanparams.codeParams.Code93']]"
        [Register ("setConfig", "(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Code93;)Lcom/keyence/autoid/sdk/SdkStatus;", "GetSetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code93_Handler")]
        public virtual unsafe global::Com.Keyence.Autoid.Sdk.SdkStatus SetConfig (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Code93? p)
        {
            // Key for the Code93 setter.
            const string __id = "setConfig.(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Code93;)Lcom/keyence/autoid/sdk/SdkStatus;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p == null ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.SdkStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // Keeps p alive until the call returns.
                GC.KeepAlive (p);
            }
        }

        /// <summary>
        /// Hook for C# overrides of SetConfig taking CompositeGs1_128.
        /// </summary>
        static Delegate? cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CompositeGs1_128_;
#pragma warning disable 0169
        static Delegate GetSetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CompositeGs1_128_Handler ()
        {
            if (cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CompositeGs1_128_ == null)
                cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CompositeGs1_128_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CompositeGs1_128_);
            return cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CompositeGs1_128_;
        }

        static IntPtr n_SetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CompositeGs1_128_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
        {
            global::Com.Keyence.Autoid.Sdk.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.ScanManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CompositeGs1_128 p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CompositeGs1_128> (native_p, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetConfig (p));
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan']/class[@name='ScanManager']/method[@name='setConfig' and count(parameter)=1 and parameter[1][@type='com.keyence.autoid.sdk.scan.scanparams.codeParams.CompositeGs1_128']]"
        [Register ("setConfig", "(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/CompositeGs1_128;)Lcom/keyence/autoid/sdk/SdkStatus;", "GetSetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CompositeGs1_128_Handler")]
        public virtual unsafe global::Com.Keyence.Autoid.Sdk.SdkStatus SetConfig (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CompositeGs1_128? p)
        {
            // Key for the CompositeGs1_128 setter. The underscore is part of the Java class name.
            const string __id = "setConfig.(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/CompositeGs1_128;)Lcom/keyence/autoid/sdk/SdkStatus;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p == null ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.SdkStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // Keeps p reachable while Java holds its handle.
                GC.KeepAlive (p);
            }
        }

        /// <summary>
        /// Hook for C# overrides of SetConfig taking Coop2Of5.
        /// </summary>
        static Delegate? cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Coop2Of5_;
#pragma warning disable 0169
        static Delegate GetSetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Coop2Of5_Handler ()
        {
            if (cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Coop2Of5_ == null)
                cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Coop2Of5_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Coop2Of5_);
            return cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Coop2Of5_;
        }

        static IntPtr n_SetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Coop2Of5_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
        {
            global::Com.Keyence.Autoid.Sdk.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.ScanManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Coop2Of5 p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Coop2Of5> (native_p, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetConfig (p));
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan']/class[@name='ScanManager']/method[@name='setConfig' and count(parameter)=1 and parameter[1][@type='com.keyence.autoid.sdk.scan.scanparams.codeParams.Coop2Of5']]"
        [Register ("setConfig", "(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Coop2Of5;)Lcom/keyence/autoid/sdk/SdkStatus;", "GetSetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Coop2Of5_Handler")]
        public virtual unsafe global::Com.Keyence.Autoid.Sdk.SdkStatus SetConfig (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Coop2Of5? p)
        {
            // Key for the Coop2Of5 setter.
            const string __id = "setConfig.(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Coop2Of5;)Lcom/keyence/autoid/sdk/SdkStatus;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p == null ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.SdkStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // Keeps p alive across the call.
                GC.KeepAlive (p);
            }
        }

        /// <summary>
        /// Hook for C# overrides of SetConfig taking Datamatrix.
        /// </summary>
        static Delegate? cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Datamatrix_;
#pragma warning disable 0169
        static Delegate GetSetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Datamatrix_Handler ()
        {
            if (cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Datamatrix_ == null)
                cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Datamatrix_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Datamatrix_);
            return cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Datamatrix_;
        }

        static IntPtr n_SetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Datamatrix_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
        {
            global::Com.Keyence.Autoid.Sdk.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.ScanManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Datamatrix p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Datamatrix> (native_p, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetConfig (p));
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan']/class[@name='ScanManager']/method[@name='setConfig' and count(parameter)=1 and parameter[1][@type='com.keyence.autoid.sdk.scan.scanparams.codeParams.Datamatrix']]"
        [Register ("setConfig", "(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Datamatrix;)Lcom/keyence/autoid/sdk/SdkStatus;", "GetSetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Datamatrix_Handler")]
        public virtual unsafe global::Com.Keyence.Autoid.Sdk.SdkStatus SetConfig (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Datamatrix? p)
        {
            // Key for the Datamatrix setter.
            const string __id = "setConfig.(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Datamatrix;)Lcom/keyence/autoid/sdk/SdkStatus;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p == null ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.SdkStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // Keeps p alive until Java returns.
                GC.KeepAlive (p);
            }
        }

        /// <summary>
        /// Hook for C# overrides of SetConfig taking Gs1Databar.
        /// </summary>
        static Delegate? cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Gs1Databar_;
#pragma warning disable 0169
        static Delegate GetSetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Gs1Databar_Handler ()
        {
            if (cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Gs1Databar_ == null)
                cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Gs1Databar_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Gs1Databar_);
            return cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Gs1Databar_;
        }

        static IntPtr n_SetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Gs1Databar_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
        {
            global::Com.Keyence.Autoid.Sdk.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.ScanManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Gs1Databar p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Gs1Databar> (native_p, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetConfig (p));
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan']/class[@name='ScanManager']/method[@name='setConfig' and count(parameter)=1 and parameter[1][@type='com.keyence.autoid.sdk.scan.scanparams.codeParams.Gs1Databar']]"
        [Register ("setConfig", "(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Gs1Databar;)Lcom/keyence/autoid/sdk/SdkStatus;", "GetSetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Gs1Databar_Handler")]
        public virtual unsafe global::Com.Keyence.Autoid.Sdk.SdkStatus SetConfig (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Gs1Databar? p)
        {
            // Key for the Gs1Databar setter.
            const string __id = "setConfig.(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Gs1Databar;)Lcom/keyence/autoid/sdk/SdkStatus;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p == null ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.SdkStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // Keeps p reachable during the call.
                GC.KeepAlive (p);
            }
        }

        /// <summary>
        /// Hook for C# overrides of SetConfig taking Industrial2Of5.
        /// </summary>
        static Delegate? cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Industrial2Of5_;
#pragma warning disable 0169
        static Delegate GetSetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Industrial2Of5_Handler ()
        {
            if (cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Industrial2Of5_ == null)
                cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Industrial2Of5_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Industrial2Of5_);
            return cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Industrial2Of5_;
        }

        static IntPtr n_SetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Industrial2Of5_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
        {
            global::Com.Keyence.Autoid.Sdk.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.ScanManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Industrial2Of5 p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Industrial2Of5> (native_p, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetConfig (p));
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan']/class[@name='ScanManager']/method[@name='setConfig' and count(parameter)=1 and parameter[1][@type='com.keyence.autoid.sdk.scan.scanparams.codeParams.Industrial2Of5']]"
        [Register ("setConfig", "(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Industrial2Of5;)Lcom/keyence/autoid/sdk/SdkStatus;", "GetSetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Industrial2Of5_Handler")]
        public virtual unsafe global::Com.Keyence.Autoid.Sdk.SdkStatus SetConfig (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Industrial2Of5? p)
        {
            // Key for the Industrial2Of5 setter.
            const string __id = "setConfig.(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Industrial2Of5;)Lcom/keyence/autoid/sdk/SdkStatus;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p == null ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.SdkStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // Keeps p alive through the Java call.
                GC.KeepAlive (p);
            }
        }

        /// <summary>
        /// Hook for C# overrides of SetConfig taking Itf.
        /// </summary>
        static Delegate? cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Itf_;
#pragma warning disable 0169
        static Delegate GetSetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Itf_Handler ()
        {
            if (cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Itf_ == null)
                cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Itf_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Itf_);
            return cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Itf_;
        }

        static IntPtr n_SetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Itf_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
        {
            global::Com.Keyence.Autoid.Sdk.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.ScanManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Itf p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Itf> (native_p, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetConfig (p));
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan']/class[@name='ScanManager']/method[@name='setConfig' and count(parameter)=1 and parameter[1][@type='com.keyence.autoid.sdk.scan.scanparams.codeParams.Itf']]"
        [Register ("setConfig", "(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Itf;)Lcom/keyence/autoid/sdk/SdkStatus;", "GetSetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Itf_Handler")]
        public virtual unsafe global::Com.Keyence.Autoid.Sdk.SdkStatus SetConfig (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Itf? p)
        {
            // Key for the Itf setter.
            const string __id = "setConfig.(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Itf;)Lcom/keyence/autoid/sdk/SdkStatus;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p == null ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.SdkStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // Keeps p alive until the call completes.
                GC.KeepAlive (p);
            }
        }

        /// <summary>
        /// Hook for C# overrides of SetConfig taking Pdf417.
        /// </summary>
        static Delegate? cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Pdf417_;
#pragma warning disable 0169
        static Delegate GetSetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Pdf417_Handler ()
        {
            if (cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Pdf417_ == null)
                cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Pdf417_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Pdf417_);
            return cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Pdf417_;
        }

        static IntPtr n_SetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Pdf417_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
        {
            global::Com.Keyence.Autoid.Sdk.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.ScanManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Pdf417 p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Pdf417> (native_p, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetConfig (p));
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan']/class[@name='ScanManager']/method[@name='setConfig' and count(parameter)=1 and parameter[1][@type='com.keyence.autoid.sdk.scan.scanparams.codeParams.Pdf417']]"
        [Register ("setConfig", "(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Pdf417;)Lcom/keyence/autoid/sdk/SdkStatus;", "GetSetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Pdf417_Handler")]
        public virtual unsafe global::Com.Keyence.Autoid.Sdk.SdkStatus SetConfig (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Pdf417? p)
        {
            // Key for the Pdf417 setter.
            const string __id = "setConfig.(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Pdf417;)Lcom/keyence/autoid/sdk/SdkStatus;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p == null ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.SdkStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // Keeps p reachable across the call.
                GC.KeepAlive (p);
            }
        }

        /// <summary>
        /// Hook for C# overrides of SetConfig taking Postal.
        /// </summary>
        static Delegate? cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Postal_;
#pragma warning disable 0169
        static Delegate GetSetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Postal_Handler ()
        {
            if (cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Postal_ == null)
                cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Postal_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Postal_);
            return cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Postal_;
        }

        static IntPtr n_SetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Postal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
        {
            global::Com.Keyence.Autoid.Sdk.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.ScanManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Postal p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Postal> (native_p, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetConfig (p));
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan']/class[@name='ScanManager']/method[@name='setConfig' and count(parameter)=1 and parameter[1][@type='com.keyence.autoid.sdk.scan.scanparams.codeParams.Postal']]"
        [Register ("setConfig", "(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Postal;)Lcom/keyence/autoid/sdk/SdkStatus;", "GetSetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Postal_Handler")]
        public virtual unsafe global::Com.Keyence.Autoid.Sdk.SdkStatus SetConfig (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Postal? p)
        {
            // Key for the Postal setter.
            const string __id = "setConfig.(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Postal;)Lcom/keyence/autoid/sdk/SdkStatus;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p == null ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.SdkStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // Keeps p alive while Java uses it.
                GC.KeepAlive (p);
            }
        }

        /// <summary>
        /// Hook for C# overrides of SetConfig taking QrCode.
        /// </summary>
        static Delegate? cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_QrCode_;
#pragma warning disable 0169
        static Delegate GetSetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_QrCode_Handler ()
        {
            if (cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_QrCode_ == null)
                cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_QrCode_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_QrCode_);
            return cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_QrCode_;
        }

        static IntPtr n_SetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_QrCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
        {
            global::Com.Keyence.Autoid.Sdk.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.ScanManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.QrCode p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.QrCode> (native_p, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetConfig (p));
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan']/class[@name='ScanManager']/method[@name='setConfig' and count(parameter)=1 and parameter[1][@type='com.keyence.autoid.sdk.scan.scanparams.codeParams.QrCode']]"
        [Register ("setConfig", "(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/QrCode;)Lcom/keyence/autoid/sdk/SdkStatus;", "GetSetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_QrCode_Handler")]
        public virtual unsafe global::Com.Keyence.Autoid.Sdk.SdkStatus SetConfig (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.QrCode? p)
        {
            // Key for the QrCode setter.
            const string __id = "setConfig.(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/QrCode;)Lcom/keyence/autoid/sdk/SdkStatus;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p == null ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.SdkStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // Keeps p alive until Java returns.
                GC.KeepAlive (p);
            }
        }

        /// <summary>
        /// Hook for C# overrides of SetConfig taking UpcEanJan.
        /// </summary>
        static Delegate? cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_UpcEanJan_;
#pragma warning disable 0169
        static Delegate GetSetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_UpcEanJan_Handler ()
        {
            if (cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_UpcEanJan_ == null)
                cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_UpcEanJan_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_UpcEanJan_);
            return cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_UpcEanJan_;
        }

        static IntPtr n_SetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_UpcEanJan_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
        {
            global::Com.Keyence.Autoid.Sdk.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.ScanManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.UpcEanJan p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.UpcEanJan> (native_p, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetConfig (p));
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan']/class[@name='ScanManager']/method[@name='setConfig' and count(parameter)=1 and parameter[1][@type='com.keyence.autoid.sdk.scan.scanparams.codeParams.UpcEanJan']]"
        [Register ("setConfig", "(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/UpcEanJan;)Lcom/keyence/autoid/sdk/SdkStatus;", "GetSetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_UpcEanJan_Handler")]
        public virtual unsafe global::Com.Keyence.Autoid.Sdk.SdkStatus SetConfig (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.UpcEanJan? p)
        {
            // Key for the UpcEanJan setter.
            const string __id = "setConfig.(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/UpcEanJan;)Lcom/keyence/autoid/sdk/SdkStatus;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p == null ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.SdkStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // Keeps p reachable during the call.
                GC.KeepAlive (p);
            }
        }
        /// <summary>
        /// Hook for C# overrides of SetConfig taking CodeType, from the scanparams package.
        /// </summary>
        static Delegate? cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_CodeType_;
#pragma warning disable 0169
        static Delegate GetSetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_CodeType_Handler ()
        {
            if (cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_CodeType_ == null)
                cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_CodeType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_CodeType_);
            return cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_CodeType_;
        }

        static IntPtr n_SetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_CodeType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
        {
            global::Com.Keyence.Autoid.Sdk.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.ScanManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeType p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeType> (native_p, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetConfig (p));
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan']/class[@name='ScanManager']/method[@name='setConfig' and count(parameter)=1 and parameter[1][@type='com.keyence.autoid.sdk.scan.scanparams.CodeType']]"
        [Register ("setConfig", "(Lcom/keyence/autoid/sdk/scan/scanparams/CodeType;)Lcom/keyence/autoid/sdk/SdkStatus;", "GetSetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_CodeType_Handler")]
        public virtual unsafe global::Com.Keyence.Autoid.Sdk.SdkStatus SetConfig (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeType? p)
        {
            // Key for the CodeType setter. The path has no codeParams segment.
            const string __id = "setConfig.(Lcom/keyence/autoid/sdk/scan/scanparams/CodeType;)Lcom/keyence/autoid/sdk/SdkStatus;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p == null ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.SdkStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // Keeps p alive across the call.
                GC.KeepAlive (p);
            }
        }

        /// <summary>
        /// Hook for C# overrides of SetConfig taking DataFormat.
        /// </summary>
        static Delegate? cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_DataFormat_;
#pragma warning disable 0169
        static Delegate GetSetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_DataFormat_Handler ()
        {
            if (cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_DataFormat_ == null)
                cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_DataFormat_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_DataFormat_);
            return cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_DataFormat_;
        }

        static IntPtr n_SetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_DataFormat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
        {
            global::Com.Keyence.Autoid.Sdk.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.ScanManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.DataFormat p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.DataFormat> (native_p, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetConfig (p));
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan']/class[@name='ScanManager']/method[@name='setConfig' and count(parameter)=1 and parameter[1][@type='com.keyence.autoid.sdk.scan.scanparams.DataFormat']]"
        [Register ("setConfig", "(Lcom/keyence/autoid/sdk/scan/scanparams/DataFormat;)Lcom/keyence/autoid/sdk/SdkStatus;", "GetSetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_DataFormat_Handler")]
        public virtual unsafe global::Com.Keyence.Autoid.Sdk.SdkStatus SetConfig (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.DataFormat? p)
        {
            // Key for the DataFormat setter.
            const string __id = "setConfig.(Lcom/keyence/autoid/sdk/scan/scanparams/DataFormat;)Lcom/keyence/autoid/sdk/SdkStatus;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p == null ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.SdkStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // Keeps p alive until the call returns.
                GC.KeepAlive (p);
            }
        }

        /// <summary>
        /// Hook for C# overrides of SetConfig taking DataOutput.
        /// </summary>
        static Delegate? cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_DataOutput_;
#pragma warning disable 0169
        static Delegate GetSetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_DataOutput_Handler ()
        {
            if (cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_DataOutput_ == null)
                cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_DataOutput_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_DataOutput_);
            return cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_DataOutput_;
        }

        static IntPtr n_SetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_DataOutput_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
        {
            global::Com.Keyence.Autoid.Sdk.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.ScanManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.DataOutput p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.DataOutput> (native_p, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetConfig (p));
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan']/class[@name='ScanManager']/method[@name='setConfig' and count(parameter)=1 and parameter[1][@type='com.keyence.autoid.sdk.scan.scanparams.DataOutput']]"
        [Register ("setConfig", "(Lcom/keyence/autoid/sdk/scan/scanparams/DataOutput;)Lcom/keyence/autoid/sdk/SdkStatus;", "GetSetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_DataOutput_Handler")]
        public virtual unsafe global::Com.Keyence.Autoid.Sdk.SdkStatus SetConfig (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.DataOutput? p)
        {
            // Key for the DataOutput setter.
            const string __id = "setConfig.(Lcom/keyence/autoid/sdk/scan/scanparams/DataOutput;)Lcom/keyence/autoid/sdk/SdkStatus;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p == null ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.SdkStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // Keeps p reachable while Java holds its handle.
                GC.KeepAlive (p);
            }
        }

        /// <summary>
        /// Hook for C# overrides of SetConfig taking ScanParamss.
        /// </summary>
        static Delegate? cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_ScanParams_;
#pragma warning disable 0169
        static Delegate GetSetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_ScanParams_Handler ()
        {
            if (cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_ScanParams_ == null)
                cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_ScanParams_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_ScanParams_);
            return cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_ScanParams_;
        }

        static IntPtr n_SetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_ScanParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
        {
            global::Com.Keyence.Autoid.Sdk.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.ScanManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            // Wraps the Java ScanParams object as the managed type ScanParamss.
            global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParamss p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParamss> (native_p, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetConfig (p));
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan']/class[@name='ScanManager']/method[@name='setConfig' and count(parameter)=1 and parameter[1][@type='com.keyence.autoid.sdk.scan.scanparams.ScanParams']]"
        [Register ("setConfig", "(Lcom/keyence/autoid/sdk/scan/scanparams/ScanParams;)Lcom/keyence/autoid/sdk/SdkStatus;", "GetSetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_ScanParams_Handler")]
        public virtual unsafe global::Com.Keyence.Autoid.Sdk.SdkStatus SetConfig (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParamss? p)
        {
            // The key names the Java class ScanParams, which is what selects the Java method,
            // whatever the C# type is called.
            const string __id = "setConfig.(Lcom/keyence/autoid/sdk/scan/scanparams/ScanParams;)Lcom/keyence/autoid/sdk/SdkStatus;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p == null ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.SdkStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // Keeps p alive through the Java call.
                GC.KeepAlive (p);
            }
        }

        /// <summary>
        /// Hook for C# overrides of SetConfig taking UserFeedback.
        /// </summary>
        static Delegate? cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_UserFeedback_;
#pragma warning disable 0169
        static Delegate GetSetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_UserFeedback_Handler ()
        {
            if (cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_UserFeedback_ == null)
                cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_UserFeedback_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_UserFeedback_);
            return cb_setConfig_Lcom_keyence_autoid_sdk_scan_scanparams_UserFeedback_;
        }

        static IntPtr n_SetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_UserFeedback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
        {
            global::Com.Keyence.Autoid.Sdk.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.ScanManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.UserFeedback p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.UserFeedback> (native_p, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetConfig (p));
            return __ret;
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan']/class[@name='ScanManager']/method[@name='setConfig' and count(parameter)=1 and parameter[1][@type='com.keyence.autoid.sdk.scan.scanparams.UserFeedback']]"
        [Register ("setConfig", "(Lcom/keyence/autoid/sdk/scan/scanparams/UserFeedback;)Lcom/keyence/autoid/sdk/SdkStatus;", "GetSetConfig_Lcom_keyence_autoid_sdk_scan_scanparams_UserFeedback_Handler")]
        public virtual unsafe global::Com.Keyence.Autoid.Sdk.SdkStatus SetConfig (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.UserFeedback? p)
        {
            // Key for the UserFeedback setter.
            const string __id = "setConfig.(Lcom/keyence/autoid/sdk/scan/scanparams/UserFeedback;)Lcom/keyence/autoid/sdk/SdkStatus;";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (p == null ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.SdkStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
                // Keeps p alive until Java has finished with it.
                GC.KeepAlive (p);
            }
        }

        /// <summary>
        /// Hook for C# overrides of StartRead.
        /// </summary>
        static Delegate? cb_startRead;
#pragma warning disable 0169
        static Delegate GetStartReadHandler ()
        {
            if (cb_startRead == null)
                cb_startRead = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_StartRead);
            return cb_startRead;
        }

        /// <summary>
        /// Reached only through a C# subclass. The returned status is handed to Java as a new local
        /// reference.
        /// </summary>
        static IntPtr n_StartRead (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Keyence.Autoid.Sdk.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.ScanManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return JNIEnv.ToLocalJniHandle (__this.StartRead ());
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan']/class[@name='ScanManager']/method[@name='startRead' and count(parameter)=0]"
        [Register ("startRead", "()Lcom/keyence/autoid/sdk/SdkStatus;", "GetStartReadHandler")]
        public virtual unsafe global::Com.Keyence.Autoid.Sdk.SdkStatus StartRead ()
        {
            // startRead returns SdkStatus, while stopRead returns void, so only starting reports a
            // status.
            const string __id = "startRead.()Lcom/keyence/autoid/sdk/SdkStatus;";
            try {
                // No arguments, hence null.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                // The status takes over the call's local reference. A null Java result gives null.
                return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.SdkStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
            } finally {
            }
        }

        /// <summary>
        /// Hook for C# overrides of StopRead.
        /// </summary>
        static Delegate? cb_stopRead;
#pragma warning disable 0169
        static Delegate GetStopReadHandler ()
        {
            if (cb_stopRead == null)
                cb_stopRead = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopRead);
            return cb_stopRead;
        }

        /// <summary>
        /// Reached only through a C# subclass that overrides StopRead.
        /// </summary>
        static void n_StopRead (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Keyence.Autoid.Sdk.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.ScanManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            __this.StopRead ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan']/class[@name='ScanManager']/method[@name='stopRead' and count(parameter)=0]"
        [Register ("stopRead", "()V", "GetStopReadHandler")]
        public virtual unsafe void StopRead ()
        {
            // stopRead has no result, so a Java-side failure can surface only as an exception.
            const string __id = "stopRead.()V";
            try {
                _members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
            } finally {
            }
        }

        /// <summary>
        /// Hook for C# overrides of UnlockScanner.
        /// </summary>
        static Delegate? cb_unlockScanner;
#pragma warning disable 0169
        static Delegate GetUnlockScannerHandler ()
        {
            if (cb_unlockScanner == null)
                cb_unlockScanner = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_UnlockScanner);
            return cb_unlockScanner;
        }

        /// <summary>
        /// Reached only through a C# subclass that overrides UnlockScanner.
        /// </summary>
        static bool n_UnlockScanner (IntPtr jnienv, IntPtr native__this)
        {
            global::Com.Keyence.Autoid.Sdk.Scan.ScanManager __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.ScanManager> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
            return __this.UnlockScanner ();
        }
#pragma warning restore 0169

        // Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan']/class[@name='ScanManager']/method[@name='unlockScanner' and count(parameter)=0]"
        [Register ("unlockScanner", "()Z", "GetUnlockScannerHandler")]
        public virtual unsafe bool UnlockScanner ()
        {
            // unlockScanner returns a Java boolean (Z), matching lockScanner.
            const string __id = "unlockScanner.()Z";
            try {
                // Each call crosses JNI, and the managed side keeps no record of the lock.
                var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
                return __rm;
            } finally {
            }
        }

    }
}
