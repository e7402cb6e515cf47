/*
 * Exposes the Java class Industrial2Of5 as a managed peer with six properties, three int and three
 * boolean. Each property is backed directly by a Java instance field that is read or written
 * through JNI on every access. The static member table shared by all instances resolves those
 * fields and creates the Java object in the parameterless constructor. It also forwards SetDefault
 * to the Java setDefault method. The cached handler and static callback route Java calls to a
 * managed override.
 */
using System;
using Android.Runtime;

namespace Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.codeParams']/class[@name='Industrial2Of5']"
	[global::Android.Runtime.RegisterAttribute ("com/keyence/autoid/sdk/scan/scanparams/codeParams/Industrial2Of5", DoNotGenerateAcw=true)]
	public class Industrial2Of5 : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.codeParams']/class[@name='Industrial2Of5']/field[@name='decodeMatchCount']"
		[global::Android.Runtime.Register ("decodeMatchCount")]
		public int DecodeMatchCount {
			get {
				const string __id = "decodeMatchCount.I";

		// Each get is a fresh JNI read of decodeMatchCount (signature I); nothing is cached in the
		// peer.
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

		// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.codeParams']/class[@name='Industrial2Of5']/field[@name='maxLength']"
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
					// Stored as given, with no check against MinLength, so max 4 with min 10 is
					// written unchanged.
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.codeParams']/class[@name='Industrial2Of5']/field[@name='minLength']"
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
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.codeParams']/class[@name='Industrial2Of5']/field[@name='reportCheckDigit']"
		[global::Android.Runtime.Register ("reportCheckDigit")]
		public bool ReportCheckDigit {
			get {
				const string __id = "reportCheckDigit.Z";

		// ReportCheckDigit and VerifyCheckDigit are separate Java boolean fields (signature Z),
		// and this code does not link their values.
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

		// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.codeParams']/class[@name='Industrial2Of5']/field[@name='shortMargin']"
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
					// Writes the managed bool straight into the Java boolean field shortMargin; no
					// local reference is created for a primitive, so there is nothing to release.
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.codeParams']/class[@name='Industrial2Of5']/field[@name='verifyCheckDigit']"
		[global::Android.Runtime.Register ("verifyCheckDigit")]
		public bool VerifyCheckDigit {
			get {
				const string __id = "verifyCheckDigit.Z";

		var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "verifyCheckDigit.Z";

				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// One static member table serves the whole class. Every field id, constructor signature
		/// and method id in this class is resolved through it, and its class handle is what
		/// class_ref and ThresholdClass return.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/keyence/autoid/sdk/scan/scanparams/codeParams/Industrial2Of5", typeof (Industrial2Of5));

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
		/// Wraps an existing Java object; the ownership argument decides what happens to the passed
		/// reference.
		/// </summary>
		protected Industrial2Of5 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.codeParams']/class[@name='Industrial2Of5']/constructor[@name='Industrial2Of5' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Industrial2Of5 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Return early when the peer already has a Java object, so no second instance is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// The peer takes ownership of the new local reference before FinishCreateInstance
				// invokes the Java ()V constructor on it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static Delegate cb_setDefault;
#pragma warning disable 0169
		static Delegate GetSetDefaultHandler ()
		{
			// Creates the delegate once on first request and keeps it in cb_setDefault.
			if (cb_setDefault == null)
				cb_setDefault = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetDefault);
			return cb_setDefault;
		}

		static void n_SetDefault (IntPtr jnienv, IntPtr native__this)
		{
			// The Java caller keeps its reference (DoNotTransfer). The call to SetDefault is
			// virtual, so a managed override is the one that runs.
			global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Industrial2Of5 __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Industrial2Of5> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetDefault ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.codeParams']/class[@name='Industrial2Of5']/method[@name='setDefault' and count(parameter)=0]"
		[Register ("setDefault", "()V", "GetSetDefaultHandler")]
		public virtual unsafe void SetDefault ()
		{
			try {
				// Calls Java setDefault with no arguments; properties read after it return the
				// values the Java method left in the fields.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setDefault.()V", this, null);
			} finally {
			}
		}
	}
}
