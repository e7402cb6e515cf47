/*
 * Exposes the Java class Itf as a managed peer with six properties, three int and three boolean.
 * Each property maps to one Java instance field and goes through JNI on every get and set. A
 * static member table shared by all Itf instances resolves the fields and creates the Java object
 * from the parameterless constructor. It also invokes the Java setDefault method for SetDefault. A
 * cached handler and static callback let Java calls reach a managed override.
 */
using System;
using Android.Runtime;

namespace Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.codeParams']/class[@name='Itf']"
	[global::Android.Runtime.RegisterAttribute ("com/keyence/autoid/sdk/scan/scanparams/codeParams/Itf", DoNotGenerateAcw=true)]
	public class Itf : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.codeParams']/class[@name='Itf']/field[@name='decodeMatchCount']"
		[global::Android.Runtime.Register ("decodeMatchCount")]
		public int DecodeMatchCount {
			get {
				const string __id = "decodeMatchCount.I";

		// Field id "decodeMatchCount.I" names the Java field and its int signature; the value
		// always comes from the Java object.
		var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "decodeMatchCount.I";

				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.codeParams']/class[@name='Itf']/field[@name='maxLength']"
		[global::Android.Runtime.Register ("maxLength")]
		public int MaxLength {
			get {
				const string __id = "maxLength.I";

		var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "maxLength.I";

				try {
					// Any int is written, including 0 or negatives, and ordering against MinLength
					// is not enforced here.
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.codeParams']/class[@name='Itf']/field[@name='minLength']"
		[global::Android.Runtime.Register ("minLength")]
		public int MinLength {
			get {
				const string __id = "minLength.I";

		var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "minLength.I";

				try {
					// Same rule as MaxLength: a min of 12 with a max of 6 is stored exactly as
					// given.
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.codeParams']/class[@name='Itf']/field[@name='reportCheckDigit']"
		[global::Android.Runtime.Register ("reportCheckDigit")]
		public bool ReportCheckDigit {
			get {
				const string __id = "reportCheckDigit.Z";

		// Boolean fields use the JNI signature Z in their ids.
		var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "reportCheckDigit.Z";

				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.codeParams']/class[@name='Itf']/field[@name='shortMargin']"
		[global::Android.Runtime.Register ("shortMargin")]
		public bool ShortMargin {
			get {
				const string __id = "shortMargin.Z";

		var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "shortMargin.Z";

				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.codeParams']/class[@name='Itf']/field[@name='verifyCheckDigit']"
		[global::Android.Runtime.Register ("verifyCheckDigit")]
		public bool VerifyCheckDigit {
			get {
				const string __id = "verifyCheckDigit.Z";

		var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "verifyCheckDigit.Z";

				// Written independently of ReportCheckDigit; in this code, setting one flag does
				// not change the other.
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Static, so it is created once for Itf and shared by all instances. It carries the Java
		/// class handle and resolves every id string used in the class.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/keyence/autoid/sdk/scan/scanparams/codeParams/Itf", typeof (Itf));

		internal static IntPtr class_ref {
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
		/// Binds the peer to a Java object that already exists; transfer states whether the peer
		/// adopts that reference.
		/// </summary>
		protected Itf (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.codeParams']/class[@name='Itf']/constructor[@name='Itf' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Itf () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation if the peer is already bound, avoiding a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() lets a managed subclass be mapped to its own Java class instead of
				// Itf.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance must follow SetHandle, because it runs the Java ()V
				// constructor on the object the peer now holds.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static Delegate cb_setDefault;
#pragma warning disable 0169
		static Delegate GetSetDefaultHandler ()
		{
			// The first call builds the delegate around n_SetDefault, and every later call returns
			// the same cached instance.
			if (cb_setDefault == null)
				cb_setDefault = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetDefault);
			return cb_setDefault;
		}

		static void n_SetDefault (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed peer for the Java object without adopting its reference, then
			// calls SetDefault virtually.
			global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Itf __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Itf> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetDefault ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.codeParams']/class[@name='Itf']/method[@name='setDefault' and count(parameter)=0]"
		[Register ("setDefault", "()V", "GetSetDefaultHandler")]
		public virtual unsafe void SetDefault ()
		{
			try {
				// Invokes Java setDefault. From a managed subclass the call is made non-virtually,
				// so base.SetDefault in an override reaches Java instead of recursing.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setDefault.()V", this, null);
			} finally {
			}
		}
	}
}
