using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Keyence.Autoid.Sdk.Scan.Scanparams {

	[global::Android.Runtime.Register ("com/keyence/autoid/sdk/scan/scanparams/ScanParams", DoNotGenerateAcw=true)]
	public class ScanParamss : global::Java.Lang.Object {
		/// <summary>
		/// Every lookup through this object uses a "name.signature" string that must match the Java
		/// class exactly. A mismatch shows only at run time, on first use.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/keyence/autoid/sdk/scan/scanparams/ScanParams", typeof (ScanParamss));
		static Delegate cb_setDefault;
		[global::Android.Runtime.Register ("aimer")]
		public Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Aimer Aimer {
			get {
				// The local reference from the field read is handed to GetObject, which releases
				// it. A Java null yields null here.
				return global::Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Aimer>(_members.InstanceFields.GetObjectValue ("aimer.Lcom/keyence/autoid/sdk/scan/scanparams/scanParams/Aimer;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A null value gives a zero handle, which stores Java null in the field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("aimer.Lcom/keyence/autoid/sdk/scan/scanparams/scanParams/Aimer;", this, new JniObjectReference (native_value));
				} finally {
					// This is done in finally so a throwing SetValue cannot leak the local
					// reference. The Java field holds its own reference to the object.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("decoder")]
		public Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Decoder Decoder {
			get {
				return global::Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Decoder>(_members.InstanceFields.GetObjectValue ("decoder.Lcom/keyence/autoid/sdk/scan/scanparams/scanParams/Decoder;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("decoder.Lcom/keyence/autoid/sdk/scan/scanparams/scanParams/Decoder;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("trigger")]
		public Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Trigger Trigger {
			get {
				return global::Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Trigger>(_members.InstanceFields.GetObjectValue ("trigger.Lcom/keyence/autoid/sdk/scan/scanparams/scanParams/Trigger;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("trigger.Lcom/keyence/autoid/sdk/scan/scanparams/scanParams/Trigger;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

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

		protected ScanParamss (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ScanParamss () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the Java side created this instance and the runtime
			// is now building its managed peer. In that case a second Java object must not be
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				// GetType() is passed rather than this class, so that a managed subclass gets an
				// instance of its own Java type.
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is set before FinishCreateInstance, so that calls back into managed
				// code made while the Java constructor runs can find this peer.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// The runtime finds this method through the name given in the Register attribute on
		/// SetDefault. The delegate is cached in a static field so it stays reachable while Java
		/// holds a pointer to it.
		/// </summary>
		static Delegate GetSetDefaultHandler ()
		{
			if (cb_setDefault == null)
				cb_setDefault = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetDefault);
			return cb_setDefault;
		}

		static void n_SetDefault (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the JNI call frame and is
			// released when that call returns.
			global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParamss __this = global::Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParamss> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// This calls the virtual method, so a managed override runs when Java invokes
			// setDefault.
			__this.SetDefault ();
		}

		[global::Android.Runtime.Register ("setDefault", "()V", "GetSetDefaultHandler")]
		public virtual unsafe void SetDefault ()
		{
			try {
				// For a managed subclass this calls the Java method non-virtually, so an override
				// that calls base does not loop back into itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setDefault.()V", this, null);
			} finally {
			}
		}

	}
}

namespace Com.Keyence.Autoid.Sdk.Scan.Scanparams {

	/// <summary>
	/// Holds separate feedback settings for a successful read and for a failed one.
	/// </summary>
	[global::Android.Runtime.Register ("com/keyence/autoid/sdk/scan/scanparams/UserFeedback", DoNotGenerateAcw=true)]
	public class UserFeedback : global::Java.Lang.Object {
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/keyence/autoid/sdk/scan/scanparams/UserFeedback", typeof (UserFeedback));
		static Delegate cb_setDefault;
		[global::Android.Runtime.Register ("error")]
		public Com.Keyence.Autoid.Sdk.Scan.Scanparams.Userfeedback.FeedbackParams Error {
			get {
				return global::Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Scan.Scanparams.Userfeedback.FeedbackParams>(_members.InstanceFields.GetObjectValue ("error.Lcom/keyence/autoid/sdk/scan/scanparams/userfeedback/FeedbackParams;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("error.Lcom/keyence/autoid/sdk/scan/scanparams/userfeedback/FeedbackParams;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("success")]
		public Com.Keyence.Autoid.Sdk.Scan.Scanparams.Userfeedback.FeedbackParams Success {
			get {
				return global::Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Scan.Scanparams.Userfeedback.FeedbackParams>(_members.InstanceFields.GetObjectValue ("success.Lcom/keyence/autoid/sdk/scan/scanparams/userfeedback/FeedbackParams;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("success.Lcom/keyence/autoid/sdk/scan/scanparams/userfeedback/FeedbackParams;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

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

		protected UserFeedback (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe UserFeedback () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static Delegate GetSetDefaultHandler ()
		{
			if (cb_setDefault == null)
				cb_setDefault = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetDefault);
			return cb_setDefault;
		}

		static void n_SetDefault (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.UserFeedback __this = global::Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Scan.Scanparams.UserFeedback> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetDefault ();
		}

		[global::Android.Runtime.Register ("setDefault", "()V", "GetSetDefaultHandler")]
		public virtual unsafe void SetDefault ()
		{
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setDefault.()V", this, null);
			} finally {
			}
		}

	}
}
