using System;
using Android.Runtime;

namespace Com.Keyence.Autoid.Sdk.Scan.Scanparams
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams']/class[@name='CodeType']"
	[global::Android.Runtime.Register ("com/keyence/autoid/sdk/scan/scanparams/CodeType", DoNotGenerateAcw=true)]
	public class CodeType : global::Java.Lang.Object {
		/// <summary>
		/// These handler delegates are stored per type, not per instance, so the delegate given to
		/// the Java runtime stays reachable for the life of the process. Each one stays null until
		/// its getter below is first asked for it.
		/// </summary>
		static global::System.Delegate cb_setAllDisable;
		static global::System.Delegate cb_setAllEnable;
		static global::System.Delegate cb_setDefault;
		/// <summary>
		/// A field ID is the Java field name, a dot, then its JNI type signature, where Z means
		/// boolean. Renaming either side makes the lookup fail at run time, not at compile time.
		/// Every get and set goes straight to the Java field, so no value is cached on the managed
		/// side.
		/// </summary>
		[Android.Runtime.RegisterAttribute("codabarNw7")]
		public bool CodabarNw7 {
			get {
				var __v = _members.InstanceFields.GetBooleanValue ("codabarNw7.Z", this);
				return __v;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("codabarNw7.Z", this, value);
				} finally {
				}
			}
		}

		[Android.Runtime.RegisterAttribute("code128")]
		public bool Code128 {
			get {
				var __v = _members.InstanceFields.GetBooleanValue ("code128.Z", this);
				return __v;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("code128.Z", this, value);
				} finally {
				}
			}
		}

		[Android.Runtime.RegisterAttribute("code39")]
		public bool Code39 {
			get {
				var __v = _members.InstanceFields.GetBooleanValue ("code39.Z", this);
				return __v;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("code39.Z", this, value);
				} finally {
				}
			}
		}

		[Android.Runtime.RegisterAttribute("code93")]
		public bool Code93 {
			get {
				var __v = _members.InstanceFields.GetBooleanValue ("code93.Z", this);
				return __v;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("code93.Z", this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// The managed name drops the underscores, but the ID must keep the exact Java spelling.
		/// </summary>
		[Android.Runtime.RegisterAttribute("compositeAb_EanUpc")]
		public bool CompositeAbEanUpc {
			get {
				var __v = _members.InstanceFields.GetBooleanValue ("compositeAb_EanUpc.Z", this);
				return __v;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("compositeAb_EanUpc.Z", this, value);
				} finally {
				}
			}
		}

		[Android.Runtime.RegisterAttribute("compositeAb_Gs1Databar")]
		public bool CompositeAbGs1Databar {
			get {
				var __v = _members.InstanceFields.GetBooleanValue ("compositeAb_Gs1Databar.Z", this);
				return __v;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("compositeAb_Gs1Databar.Z", this, value);
				} finally {
				}
			}
		}

		[Android.Runtime.RegisterAttribute("composite_Gs1_128")]
		public bool CompositeGs1128 {
			get {
				var __v = _members.InstanceFields.GetBooleanValue ("composite_Gs1_128.Z", this);
				return __v;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("composite_Gs1_128.Z", this, value);
				} finally {
				}
			}
		}

		[Android.Runtime.RegisterAttribute("coop2Of5")]
		public bool Coop2Of5 {
			get {
				var __v = _members.InstanceFields.GetBooleanValue ("coop2Of5.Z", this);
				return __v;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("coop2Of5.Z", this, value);
				} finally {
				}
			}
		}

		[Android.Runtime.RegisterAttribute("datamatrix")]
		public bool Datamatrix {
			get {
				var __v = _members.InstanceFields.GetBooleanValue ("datamatrix.Z", this);
				return __v;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("datamatrix.Z", this, value);
				} finally {
				}
			}
		}

		[Android.Runtime.RegisterAttribute("gs1DataBar")]
		public bool Gs1DataBar {
			get {
				var __v = _members.InstanceFields.GetBooleanValue ("gs1DataBar.Z", this);
				return __v;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("gs1DataBar.Z", this, value);
				} finally {
				}
			}
		}

		[Android.Runtime.RegisterAttribute("industrial2Of5")]
		public bool Industrial2Of5 {
			get {
				var __v = _members.InstanceFields.GetBooleanValue ("industrial2Of5.Z", this);
				return __v;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("industrial2Of5.Z", this, value);
				} finally {
				}
			}
		}

		[Android.Runtime.RegisterAttribute("itf")]
		public bool Itf {
			get {
				var __v = _members.InstanceFields.GetBooleanValue ("itf.Z", this);
				return __v;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("itf.Z", this, value);
				} finally {
				}
			}
		}

		[Android.Runtime.RegisterAttribute("pdf417")]
		public bool Pdf417 {
			get {
				var __v = _members.InstanceFields.GetBooleanValue ("pdf417.Z", this);
				return __v;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("pdf417.Z", this, value);
				} finally {
				}
			}
		}

		[Android.Runtime.RegisterAttribute("postal")]
		public bool Postal {
			get {
				var __v = _members.InstanceFields.GetBooleanValue ("postal.Z", this);
				return __v;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("postal.Z", this, value);
				} finally {
				}
			}
		}

		[Android.Runtime.RegisterAttribute("qrCode")]
		public bool QrCode {
			get {
				var __v = _members.InstanceFields.GetBooleanValue ("qrCode.Z", this);
				return __v;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("qrCode.Z", this, value);
				} finally {
				}
			}
		}

		[Android.Runtime.RegisterAttribute("upcEanJan")]
		public bool UpcEanJan {
			get {
				var __v = _members.InstanceFields.GetBooleanValue ("upcEanJan.Z", this);
				return __v;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("upcEanJan.Z", this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// This hides the base member so that it returns this binding's own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both overrides report this binding's own Java class and managed type, even when the
		/// instance is a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists. The transfer value says
		/// whether the wrapper takes over the given reference or makes its own.
		/// </summary>
		protected CodeType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams']/class[@name='CodeType']/constructor[@name='CodeType' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CodeType () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the Java side created the object and is now
			// activating this managed peer. Creating a second Java instance here would leave the
			// two sides unpaired.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() lets a managed subclass get an instance of its own registered
				// Java class instead of plain CodeType.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is set before FinishCreateInstance runs the Java constructor, so the
				// Java object is tied to this peer first. The local reference from the allocation
				// is taken over and released here.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static Delegate GetSetAllDisableHandler ()
		{
			// The JNINativeWrapper delegate hands a managed exception back to Java instead of
			// letting it unwind through native frames.
			if (cb_setAllDisable == null)
				cb_setAllDisable = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetAllDisable);
			return cb_setAllDisable;
		}

		static void n_SetAllDisable (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because this reference belongs to the JNI call and Java
			// releases it when the call returns.
			var __this = global::Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetAllDisable ();
		}

		/// <summary>
		/// The third argument names the handler getter above; renaming either one breaks
		/// registration for managed overrides.
		/// </summary>
		[Register ("setAllDisable", "()V", "GetSetAllDisableHandler")]
		public virtual unsafe void SetAllDisable ()
		{
			try {
				// The call dispatches virtually for a plain CodeType and non-virtually for a
				// managed subclass. That way an override calling base.SetAllDisable() does not
				// loop back into itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setAllDisable.()V", this, null);
			} finally {
			}
		}

		static Delegate GetSetAllEnableHandler ()
		{
			if (cb_setAllEnable == null)
				cb_setAllEnable = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetAllEnable);
			return cb_setAllEnable;
		}

		static void n_SetAllEnable (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetAllEnable ();
		}

		[Register ("setAllEnable", "()V", "GetSetAllEnableHandler")]
		public virtual unsafe void SetAllEnable ()
		{
			try {
				// This uses the same dispatch rule as SetAllDisable.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setAllEnable.()V", this, null);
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
			var __this = global::Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeType> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetDefault ();
		}

		[Register ("setDefault", "()V", "GetSetDefaultHandler")]
		public virtual unsafe void SetDefault ()
		{
			try {
				// This uses the same dispatch rule as SetAllDisable.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setDefault.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Field and method IDs are resolved through this object on first use. The class name must
		/// match the Java package path exactly.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/keyence/autoid/sdk/scan/scanparams/CodeType", typeof (CodeType));
	}
}
