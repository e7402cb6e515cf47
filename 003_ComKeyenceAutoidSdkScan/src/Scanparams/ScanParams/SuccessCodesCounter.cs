using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams
{
	[global::Android.Runtime.RegisterAttribute ("com/keyence/autoid/sdk/scan/scanparams/scanParams/SuccessCodesCounter", DoNotGenerateAcw=true)]
	public class SuccessCodesCounter : global::Java.Lang.Object {

		static Delegate cb_setDefault;

		[global::Android.Runtime.RegisterAttribute ("count")]
		public 
#if NET
		new 
#endif
		int Count {
			get {
				const string __id = "count.I";

				var __v = _members.InstanceFields.GetInt32Value ("count.I", this);
				return __v;
			}
			set {
				const string __id = "count.I";

				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		[global::Android.Runtime.RegisterAttribute ("enable")]
		public 
#if NET
		new 
#endif
		bool Enable {
			get {
				const string __id = "enable.Z";

				var __v = _members.InstanceFields.GetBooleanValue ("enable.Z", this);
				return __v;
			}
			set {
				const string __id = "enable.Z";

				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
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

#pragma warning disable CA1416, CA1418
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
#pragma warning restore CA1416, CA1418

#pragma warning disable CA1416
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
#pragma warning restore CA1416

		protected SuccessCodesCounter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe SuccessCodesCounter () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {

				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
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
			global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.SuccessCodesCounter __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.SuccessCodesCounter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetDefault ();
		}

		[global::Android.Runtime.RegisterAttribute ("setDefault", "()V", "GetSetDefaultHandler")]
		public virtual unsafe 
#if NET
		new 
#endif
		void SetDefault ()
		{
			const string __id = "setDefault.()V";

			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/keyence/autoid/sdk/scan/scanparams/scanParams/SuccessCodesCounter", typeof (SuccessCodesCounter));
	}
}
