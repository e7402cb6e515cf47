/*
 * Declares the managed form of the Java state-change listener, which has one no-argument callback,
 * and an invoker that wraps Java objects implementing it. The invoker checks the handle's type,
 * keeps a global reference to the concrete class, and caches the method ID on first call.
 * n_OnStateChange routes calls from Java into managed implementations.
 */
using System;
using System.Runtime.CompilerServices;
using Java.Interop;
using Android.Runtime;

namespace Com.Keyence.Autoid.Sdk.Scan.Util {
	/// <summary>
	/// Called by the Java side when the connection to the scanner service changes state.
	/// </summary>
	[Register ("com/keyence/autoid/sdk/scan/util/IScanManagerConnection$OnStateChangeListener", "", "Com.Keyence.Autoid.Sdk.Scan.Util.IScanManagerConnectionOnStateChangeListenerInvoker")]
	public partial interface IScanManagerConnectionOnStateChangeListener : IJavaObject {

		/// <summary>
		/// The callback carries no data, so a listener has to query the connection itself to find
		/// out the new state.
		/// </summary>
		[Register ("onStateChange", "()V", "GetOnStateChangeHandler:Com.Keyence.Autoid.Sdk.Scan.Util.IScanManagerConnectionOnStateChangeListenerInvoker, TorviTo")]
		void OnStateChange ();
	}

	[global::Android.Runtime.Register ("com/keyence/autoid/sdk/scan/util/IScanManagerConnection$OnStateChangeListener", DoNotGenerateAcw=true)]
	internal class IScanManagerConnectionOnStateChangeListenerInvoker : global::Java.Lang.Object, IScanManagerConnectionOnStateChangeListener {
		/// <summary>
		/// Filled on first use by GetOnStateChangeHandler and reused after that.
		/// </summary>
		static Delegate cb_onStateChange;

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A global reference to the wrapped object's concrete class, owned here and deleted in
		/// Dispose.
		/// </summary>
		IntPtr class_ref;

		public static IScanManagerConnectionOnStateChangeListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IScanManagerConnectionOnStateChangeListener> (handle, transfer);
		}

		/// <summary>
		/// Throws InvalidCastException, naming the real Java class, before the base constructor
		/// runs if the object does not implement the listener interface.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.keyence.autoid.sdk.scan.util.IScanManagerConnection.OnStateChangeListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// Promotes the class's local reference to a global one, then deletes the local reference
		/// so the slot is freed.
		/// </summary>
		public IScanManagerConnectionOnStateChangeListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate GetOnStateChangeHandler ()
		{
			if (cb_onStateChange == null)
				cb_onStateChange = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnStateChange);
			return cb_onStateChange;
		}

		/// <summary>
		/// Called from Java: maps the handle for this object without taking ownership and runs the
		/// managed OnStateChange.
		/// </summary>
		static void n_OnStateChange (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Keyence.Autoid.Sdk.Scan.Util.IScanManagerConnectionOnStateChangeListener __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Util.IScanManagerConnectionOnStateChangeListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnStateChange ();
		}

		IntPtr id_onStateChange;
		/// <summary>
		/// Looks up "onStateChange" against class_ref once and then calls it on the wrapped Java
		/// object.
		/// </summary>
		public void OnStateChange ()
		{
			if (id_onStateChange == IntPtr.Zero)
				id_onStateChange = JNIEnv.GetMethodID (class_ref, "onStateChange", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onStateChange);
		}

		/// <summary>
		/// The lookup table for the nested Java interface, whose JNI name uses '$'.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Java.Interop.JniPeerMembers ("com/keyence/autoid/sdk/scan/util/IScanManagerConnection$OnStateChangeListener", typeof (IScanManagerConnectionOnStateChangeListenerInvoker));
	}
}
