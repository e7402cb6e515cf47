using System;
using Android.Runtime;

namespace Com.Keyence.Autoid.Sdk.Scan.Scanparams
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams']/class[@name='DataOutput']"
	[global::Android.Runtime.Register ("com/keyence/autoid/sdk/scan/scanparams/DataOutput", DoNotGenerateAcw=true)]
	public class DataOutput : global::Java.Lang.Object {
		/// <summary>
		/// DataOutput holds the two delivery settings, each as its own Java object; setDefault is
		/// the only method bound on it.
		/// </summary>
		static global::System.Delegate cb_setDefault;
		[Android.Runtime.RegisterAttribute("intentOutput")]
		public global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.Dataoutput.IntentOutput IntentOutput {
			get {
				const string __id = "intentOutput.Lcom/keyence/autoid/sdk/scan/scanparams/dataoutput/IntentOutput;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// A null Java field returns null, so callers need to check it before reading the
				// nested settings.
				return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.Dataoutput.IntentOutput> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "intentOutput.Lcom/keyence/autoid/sdk/scan/scanparams/dataoutput/IntentOutput;";
				// The field stores a reference to the passed object, not a copy of its settings,
				// and null clears it. The local reference is released in finally even if the write
				// throws.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Android.Runtime.RegisterAttribute("keyStrokeOutput")]
		public global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.Dataoutput.KeyStrokeOutput KeyStrokeOutput {
			get {
				const string __id = "keyStrokeOutput.Lcom/keyence/autoid/sdk/scan/scanparams/dataoutput/KeyStrokeOutput;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.Dataoutput.KeyStrokeOutput> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "keyStrokeOutput.Lcom/keyence/autoid/sdk/scan/scanparams/dataoutput/KeyStrokeOutput;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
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

		protected DataOutput (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams']/class[@name='DataOutput']/constructor[@name='DataOutput' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DataOutput () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An existing handle means Java is activating this peer, so no second Java object may
			// be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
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
			var __this = global::Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Scan.Scanparams.DataOutput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetDefault ();
		}

		[Register ("setDefault", "()V", "GetSetDefaultHandler")]
		public virtual unsafe void SetDefault ()
		{
			try {
				// Calls on a managed subclass go non-virtually to this class's Java method, so an
				// override calling the base does not loop.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setDefault.()V", this, null);
			} finally {
			}
		}

		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/keyence/autoid/sdk/scan/scanparams/DataOutput", typeof (DataOutput));
	}
}
