/*
 * Declares the managed form of the Java scanner-connection interface and an invoker class that
 * wraps any Java object implementing it. The invoker checks the handle's type before wrapping it,
 * then keeps a global reference to the object's own Java class. It looks up each method ID against
 * that class on first use and caches it in a per-instance field. Java calls made on a managed
 * implementation come back through the static n_ methods, whose delegates are created lazily and
 * cached. Dispose releases the class reference.
 */
using System;
using System.Runtime.CompilerServices;
using Java.Interop;
using Android.Runtime;

namespace Com.Keyence.Autoid.Sdk.Scan.Util {
	/// <summary>
	/// The connection to the scanner service as the Java side declares it; IScanManagerConnectionInvoker
	/// wraps Java objects that implement it.
	/// </summary>
	[Register ("com/keyence/autoid/sdk/scan/util/IScanManagerConnection", "", "Com.Keyence.Autoid.Sdk.Scan.Util.IScanManagerConnectionInvoker")]
	public partial interface IScanManagerConnection : IJavaObject {

		/// <summary>
		/// The third Register argument names the handler method and its type on the invoker; the
		/// runtime uses it to route Java calls into a managed class that implements this interface.
		/// </summary>
		global::Com.Keyence.Autoid.Sdk.Scan.IScanManagerService? Service {
			[Register ("getService", "()Lcom/keyence/autoid/sdk/scan/IScanManagerService;", "GetGetServiceHandler:Com.Keyence.Autoid.Sdk.Scan.Util.IScanManagerConnectionInvoker, TorviTo")] get;
		}

		[Register ("initialize", "()V", "GetInitializeHandler:Com.Keyence.Autoid.Sdk.Scan.Util.IScanManagerConnectionInvoker, TorviTo")]
		void Initialize ();

		[Register ("releaseService", "()V", "GetReleaseServiceHandler:Com.Keyence.Autoid.Sdk.Scan.Util.IScanManagerConnectionInvoker, TorviTo")]
		void ReleaseService ();

		[Register ("setListener", "(Lcom/keyence/autoid/sdk/scan/util/IScanManagerConnection$OnStateChangeListener;)V", "GetSetListener_Lcom_keyence_autoid_sdk_scan_util_IScanManagerConnection_OnStateChangeListener_Handler:Com.Keyence.Autoid.Sdk.Scan.Util.IScanManagerConnectionInvoker, TorviTo")]
		void SetListener (global::Com.Keyence.Autoid.Sdk.Scan.Util.IScanManagerConnectionOnStateChangeListener? p0);
	}

	/// <summary>
	/// Wraps a Java object that implements the interface when no managed class of its own is
	/// registered for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/keyence/autoid/sdk/scan/util/IScanManagerConnection", DoNotGenerateAcw=true)]
	internal class IScanManagerConnectionInvoker : global::Java.Lang.Object, IScanManagerConnection {
		/// <summary>
		/// Delegate caches, one per interface method, each filled on first use by its Get…Handler.
		/// </summary>
		static Delegate cb_getService;
		static Delegate cb_initialize;
		static Delegate cb_releaseService;
		static Delegate cb_setListener_Lcom_keyence_autoid_sdk_scan_util_IScanManagerConnection_OnStateChangeListener_;

		/// <summary>
		/// The interface's own class from _members, used only to check the handle in Validate; it
		/// is a different value from the instance's class_ref.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Returns the wrapped object's concrete Java class rather than the interface class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A global reference to the concrete Java class of the wrapped object, owned by this
		/// invoker and released in Dispose. Every method ID is looked up against it.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns the managed wrapper for a handle typed as this interface; transfer says whether
		/// the wrapper owns the reference.
		/// </summary>
		public static IScanManagerConnection? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IScanManagerConnection> (handle, transfer);
		}

		/// <summary>
		/// Runs as the argument to the base constructor, so a handle whose object does not
		/// implement the interface throws InvalidCastException before anything is wrapped. The
		/// message names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.keyence.autoid.sdk.scan.util.IScanManagerConnection"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference and zeroes the field, so a second Dispose does not
		/// delete it again, and then lets the base type release the object handle.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// GetObjectClass returns a local reference, which stops being valid when the current
		/// native frame returns. It is promoted to a global reference for the invoker's lifetime,
		/// and the local one is deleted so it does not take up a slot in the local reference table.
		/// </summary>
		public IScanManagerConnectionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate GetGetServiceHandler ()
		{
			if (cb_getService == null)
				cb_getService = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetService);
			return cb_getService;
		}

		/// <summary>
		/// Called from Java: reads the managed Service and converts it to a local handle for the
		/// Java caller to receive.
		/// </summary>
		static IntPtr n_GetService (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Keyence.Autoid.Sdk.Scan.Util.IScanManagerConnection __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Util.IScanManagerConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Service);
		}

		/// <summary>
		/// Zero means not looked up yet; the first call stores the ID and later calls reuse it. The
		/// other id_ fields work the same way.
		/// </summary>
		IntPtr id_getService;
		public IScanManagerService? Service {
			get {
				if (id_getService == IntPtr.Zero)
					id_getService = JNIEnv.GetMethodID (class_ref, "getService", "()Lcom/keyence/autoid/sdk/scan/IScanManagerService;");
				// CallObjectMethod returns a local reference, and TransferLocalRef gives it to the
				// resulting wrapper, which becomes responsible for releasing it.
				return GetObject<global::Com.Keyence.Autoid.Sdk.Scan.IScanManagerService> (JNIEnv.CallObjectMethod  (Handle, id_getService), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetInitializeHandler ()
		{
			if (cb_initialize == null)
				cb_initialize = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Initialize);
			return cb_initialize;
		}

		static void n_Initialize (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Keyence.Autoid.Sdk.Scan.Util.IScanManagerConnection __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Util.IScanManagerConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Initialize ();
		}

		IntPtr id_initialize;
		/// <summary>
		/// Looks up "initialize" once and calls it with no arguments; ReleaseService below follows
		/// the same steps.
		/// </summary>
		public void Initialize ()
		{
			if (id_initialize == IntPtr.Zero)
				id_initialize = JNIEnv.GetMethodID (class_ref, "initialize", "()V");
			JNIEnv.CallVoidMethod (Handle, id_initialize);
		}

		static Delegate GetReleaseServiceHandler ()
		{
			if (cb_releaseService == null)
				cb_releaseService = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ReleaseService);
			return cb_releaseService;
		}

		static void n_ReleaseService (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Keyence.Autoid.Sdk.Scan.Util.IScanManagerConnection __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Util.IScanManagerConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ReleaseService ();
		}

		IntPtr id_releaseService;
		public void ReleaseService ()
		{
			if (id_releaseService == IntPtr.Zero)
				id_releaseService = JNIEnv.GetMethodID (class_ref, "releaseService", "()V");
			JNIEnv.CallVoidMethod (Handle, id_releaseService);
		}

		static Delegate GetSetListener_Lcom_keyence_autoid_sdk_scan_util_IScanManagerConnection_OnStateChangeListener_Handler ()
		{
			if (cb_setListener_Lcom_keyence_autoid_sdk_scan_util_IScanManagerConnection_OnStateChangeListener_ == null)
				cb_setListener_Lcom_keyence_autoid_sdk_scan_util_IScanManagerConnection_OnStateChangeListener_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetListener_Lcom_keyence_autoid_sdk_scan_util_IScanManagerConnection_OnStateChangeListener_);
			return cb_setListener_Lcom_keyence_autoid_sdk_scan_util_IScanManagerConnection_OnStateChangeListener_;
		}

		/// <summary>
		/// Maps both handles without taking ownership and passes the listener wrapper to the
		/// managed SetListener.
		/// </summary>
		static void n_SetListener_Lcom_keyence_autoid_sdk_scan_util_IScanManagerConnection_OnStateChangeListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Keyence.Autoid.Sdk.Scan.Util.IScanManagerConnection __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Util.IScanManagerConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Keyence.Autoid.Sdk.Scan.Util.IScanManagerConnectionOnStateChangeListener p0 = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Util.IScanManagerConnectionOnStateChangeListener> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.SetListener (p0);
		}

		IntPtr id_setListener_Lcom_keyence_autoid_sdk_scan_util_IScanManagerConnection_OnStateChangeListener_;
		/// <summary>
		/// Builds a one-slot JValue array from p0 and calls Java setListener on the wrapped object.
		/// </summary>
		public unsafe void SetListener (global::Com.Keyence.Autoid.Sdk.Scan.Util.IScanManagerConnectionOnStateChangeListener? p0)
		{
			if (id_setListener_Lcom_keyence_autoid_sdk_scan_util_IScanManagerConnection_OnStateChangeListener_ == IntPtr.Zero)
				id_setListener_Lcom_keyence_autoid_sdk_scan_util_IScanManagerConnection_OnStateChangeListener_ = JNIEnv.GetMethodID (class_ref, "setListener", "(Lcom/keyence/autoid/sdk/scan/util/IScanManagerConnection$OnStateChangeListener;)V");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			JNIEnv.CallVoidMethod (Handle, id_setListener_Lcom_keyence_autoid_sdk_scan_util_IScanManagerConnection_OnStateChangeListener_, __args);
		}
		/// <summary>
		/// The lookup table for the Java interface
		/// "com/keyence/autoid/sdk/scan/util/IScanManagerConnection"; java_class_ref and
		/// ThresholdType read from it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/keyence/autoid/sdk/scan/util/IScanManagerConnection", typeof (IScanManagerConnectionInvoker));
	}
}
