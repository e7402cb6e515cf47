/*
 * Exposes a Java scanner-service connection class to .NET, so managed code can call getService,
 * initialize, releaseService and setListener on the Java object, and Java can call back into
 * managed overrides. Each Java method has two parts. A public virtual member forwards the call to
 * Java through the shared _members cache. A static n_ method, whose delegate is created once by
 * the getter named in its Register attribute, routes calls from Java to that virtual member. The
 * StateChange event builds on SetListener: the first attached handler registers a listener object,
 * and detaching the last handler clears it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Keyence.Autoid.Sdk.Scan.Util {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.util']/class[@name='ScanManagerServiceConnection']"
	[global::Android.Runtime.Register ("com/keyence/autoid/sdk/scan/util/ScanManagerServiceConnection", DoNotGenerateAcw=true)]
	public class ScanManagerServiceConnection : global::Java.Lang.Object, global::Com.Keyence.Autoid.Sdk.Scan.Util.IScanManagerConnection {
		/// <summary>
		/// Holds the delegate for the getService callback; GetGetServiceHandler creates it on its
		/// first call and returns the same instance after that.
		/// </summary>
		static Delegate cb_getService;
#pragma warning disable 0169
		static Delegate GetGetServiceHandler ()
		{
			if (cb_getService == null)
				cb_getService = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetService);
			return cb_getService;
		}

		/// <summary>
		/// Called from Java. It finds the managed peer for the Java object without taking ownership
		/// of the passed handle, reads Service (which may be an override), and returns the result
		/// as a new local JNI reference for Java to use.
		/// </summary>
		static IntPtr n_GetService (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerServiceConnection __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerServiceConnection> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Service);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Keyence.Autoid.Sdk.Scan.IScanManagerService Service {
			[Register ("getService", "()Lcom/keyence/autoid/sdk/scan/IScanManagerService;", "GetGetServiceHandler")]
			get {
				try {
					global::Java.Interop.JniObjectReference __result;
					// Invoked virtually, so a Java subclass override of getService runs; the
					// string holds the method name followed by its JNI signature.
					__result = _members.InstanceMethods.InvokeVirtualObjectMethod ("getService.()Lcom/keyence/autoid/sdk/scan/IScanManagerService;", this, null);
					// TransferLocalRef hands the local reference from the call over to the
					// returned wrapper, which then owns it.
					return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.IScanManagerService> (__result.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_initialize;
#pragma warning disable 0169
		static Delegate GetInitializeHandler ()
		{
			if (cb_initialize == null)
				cb_initialize = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Initialize);
			return cb_initialize;
		}

		/// <summary>
		/// Called from Java for initialize; it dispatches to the managed Initialize, which may be
		/// overridden.
		/// </summary>
		static void n_Initialize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerServiceConnection __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerServiceConnection> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.Initialize ();
		}
#pragma warning restore 0169

		[Register ("initialize", "()V", "GetInitializeHandler")]
		public virtual unsafe void Initialize ()
		{
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("initialize.()V", this, null);
			} finally {
			}
		}

		static Delegate cb_releaseService;
#pragma warning disable 0169
		static Delegate GetReleaseServiceHandler ()
		{
			if (cb_releaseService == null)
				cb_releaseService = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ReleaseService);
			return cb_releaseService;
		}

		/// <summary>
		/// Called from Java for releaseService; it dispatches to the managed ReleaseService.
		/// </summary>
		static void n_ReleaseService (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerServiceConnection __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerServiceConnection> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			__this.ReleaseService ();
		}
#pragma warning restore 0169

		[Register ("releaseService", "()V", "GetReleaseServiceHandler")]
		public virtual unsafe void ReleaseService ()
		{
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("releaseService.()V", this, null);
			} finally {
			}
		}

		static Delegate cb_setListener_Lcom_keyence_autoid_sdk_scan_util_IScanManagerConnection_OnStateChangeListener_;
#pragma warning disable 0169
		static Delegate GetSetListener_Lcom_keyence_autoid_sdk_scan_util_IScanManagerConnection_OnStateChangeListener_Handler ()
		{
			if (cb_setListener_Lcom_keyence_autoid_sdk_scan_util_IScanManagerConnection_OnStateChangeListener_ == null)
				cb_setListener_Lcom_keyence_autoid_sdk_scan_util_IScanManagerConnection_OnStateChangeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetListener_Lcom_keyence_autoid_sdk_scan_util_IScanManagerConnection_OnStateChangeListener_);
			return cb_setListener_Lcom_keyence_autoid_sdk_scan_util_IScanManagerConnection_OnStateChangeListener_;
		}

		/// <summary>
		/// Wraps both the Java object and the listener handle without taking ownership, then
		/// dispatches to the managed SetListener.
		/// </summary>
		static void n_SetListener_Lcom_keyence_autoid_sdk_scan_util_IScanManagerConnection_OnStateChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_listener)
		{
			global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerServiceConnection __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerServiceConnection> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			global::Com.Keyence.Autoid.Sdk.Scan.Util.IScanManagerConnectionOnStateChangeListener listener = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Util.IScanManagerConnectionOnStateChangeListener> (native_listener, JniHandleOwnership.DoNotTransfer);
			__this.SetListener (listener);
		}
#pragma warning restore 0169

		[Register ("setListener", "(Lcom/keyence/autoid/sdk/scan/util/IScanManagerConnection$OnStateChangeListener;)V", "GetSetListener_Lcom_keyence_autoid_sdk_scan_util_IScanManagerConnection_OnStateChangeListener_Handler")]
		public virtual unsafe void SetListener (global::Com.Keyence.Autoid.Sdk.Scan.Util.IScanManagerConnectionOnStateChangeListener listener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is passed as a null Java reference. Any other listener must
				// derive from Java.Lang.Object, or the cast throws.
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setListener.(Lcom/keyence/autoid/sdk/scan/util/IScanManagerConnection$OnStateChangeListener;)V", this, __args);
			} finally {
				// Keeps the listener reachable until the Java call has returned, so its handle is
				// not collected while Java is using it.
				GC.KeepAlive (listener);
			}
		}

		/// <summary>
		/// The implementor receives this connection, which it holds as the sender for its handlers.
		/// </summary>
		IScanManagerConnectionOnStateChangeListenerImplementor __CreateIScanManagerConnectionOnStateChangeListenerImplementor ()
		{
			return new IScanManagerConnectionOnStateChangeListenerImplementor (this);
		}

		/// <summary>
		/// Event form of SetListener: the implementor is the listener while any handler is attached.
		/// </summary>
		IScanManagerConnectionOnStateChangeListenerImplementor? __stateChangeImplementor;
		public event EventHandler StateChange {
			add {
				// Only the first added handler creates and registers the implementor; later adds
				// just append to its Handler.
				if (__stateChangeImplementor == null)
					SetListener (__stateChangeImplementor = __CreateIScanManagerConnectionOnStateChangeListenerImplementor ());
				__stateChangeImplementor.Handler += value;
			}
			remove {
				// Removing a handler when none is attached does nothing.
				if (__stateChangeImplementor == null)
					return;
				__stateChangeImplementor.Handler -= value;
				// Clears the listener once no handlers remain. Example: add A and then B, and
				// SetListener runs once; remove A and the listener stays registered; remove B and
				// SetListener(null) runs, and the field is reset so the next add registers a new
				// implementor.
				if (IScanManagerConnectionOnStateChangeListenerImplementor.__IsEmpty (__stateChangeImplementor)) {
					SetListener (null);
					__stateChangeImplementor = null;
				}
			}
		}

		/// <summary>
		/// A per-type cache of the Java class reference and method IDs, shared by every invocation
		/// in this class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/keyence/autoid/sdk/scan/util/ScanManagerServiceConnection", typeof (ScanManagerServiceConnection));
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
		/// Wraps a Java object that already exists; transfer states whether this wrapper takes
		/// ownership of the handle.
		/// </summary>
		protected ScanManagerServiceConnection (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ScanManagerServiceConnection ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java side created the object first, so no second
			// Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// Passes GetType(), so a managed subclass gets an instance of its own Java type.
				// The handle is attached before FinishCreateInstance runs the Java ()V
				// constructor.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
