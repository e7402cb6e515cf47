/*
 * Exposes the Java class Gs1Databar as a managed peer whose ten properties, five int and five
 * boolean, map one-to-one onto Java instance fields. Each property is read or written through JNI
 * on every access, and nothing is cached on the managed side. A static member table shared by all
 * instances resolves the field ids and creates the Java object in the parameterless constructor.
 * It also dispatches SetDefault to the Java setDefault method. The cached handler and static
 * callback let Java invoke a managed override of SetDefault on the matching peer.
 */
using System;
using Android.Runtime;

namespace Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.codeParams']/class[@name='Gs1Databar']"
	[global::Android.Runtime.RegisterAttribute ("com/keyence/autoid/sdk/scan/scanparams/codeParams/Gs1Databar", DoNotGenerateAcw=true)]
	public class Gs1Databar : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.codeParams']/class[@name='Gs1Databar']/field[@name='decodeMatchCount']"
		[global::Android.Runtime.Register ("decodeMatchCount")]
		public int DecodeMatchCount {
			get {
				const string __id = "decodeMatchCount.I";

		// Reads the Java int field decodeMatchCount (signature I) afresh on each call, so a change
		// made by Java code is visible immediately.
		var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "decodeMatchCount.I";

				try {
					// The value crosses to Java unchanged; zero or negative counts are not
					// rejected here.
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.codeParams']/class[@name='Gs1Databar']/field[@name='gs1Databar']"
		[global::Android.Runtime.Register ("gs1Databar")]
		public bool IsGs1Databar {
			// C# does not allow a member to share its enclosing type's name, so the property is
			// IsGs1Databar while the field id still names gs1Databar.
			get {
				const string __id = "gs1Databar.Z";

		var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "gs1Databar.Z";

				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.codeParams']/class[@name='Gs1Databar']/field[@name='gs1DatabarExpandStacked']"
		[global::Android.Runtime.Register ("gs1DatabarExpandStacked")]
		public bool Gs1DatabarExpandStacked {
			get {
				const string __id = "gs1DatabarExpandStacked.Z";

		// Each variant flag is a separate Java boolean field, and setting one here does not touch
		// the others.
		var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "gs1DatabarExpandStacked.Z";

				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.codeParams']/class[@name='Gs1Databar']/field[@name='gs1DatabarExpandStackedMaxNumberOfRows']"
		[global::Android.Runtime.Register ("gs1DatabarExpandStackedMaxNumberOfRows")]
		public int Gs1DatabarExpandStackedMaxNumberOfRows {
			get {
				const string __id = "gs1DatabarExpandStackedMaxNumberOfRows.I";

		// Paired with the min-rows field below, but the two are written independently. Nothing
		// here keeps max at or above min, so max 2 with min 5 is stored as given.
		var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "gs1DatabarExpandStackedMaxNumberOfRows.I";

				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.codeParams']/class[@name='Gs1Databar']/field[@name='gs1DatabarExpandStackedMinNumberOfRows']"
		[global::Android.Runtime.Register ("gs1DatabarExpandStackedMinNumberOfRows")]
		public int Gs1DatabarExpandStackedMinNumberOfRows {
			get {
				const string __id = "gs1DatabarExpandStackedMinNumberOfRows.I";

		var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "gs1DatabarExpandStackedMinNumberOfRows.I";

				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.codeParams']/class[@name='Gs1Databar']/field[@name='gs1DatabarExpanded']"
		[global::Android.Runtime.Register ("gs1DatabarExpanded")]
		public bool Gs1DatabarExpanded {
			get {
				const string __id = "gs1DatabarExpanded.Z";

		var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "gs1DatabarExpanded.Z";

				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.codeParams']/class[@name='Gs1Databar']/field[@name='gs1DatabarLimited']"
		[global::Android.Runtime.Register ("gs1DatabarLimited")]
		public bool Gs1DatabarLimited {
			get {
				const string __id = "gs1DatabarLimited.Z";

		var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "gs1DatabarLimited.Z";

				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.codeParams']/class[@name='Gs1Databar']/field[@name='gs1DatabarStacked']"
		[global::Android.Runtime.Register ("gs1DatabarStacked")]
		public bool Gs1DatabarStacked {
			get {
				const string __id = "gs1DatabarStacked.Z";

		var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "gs1DatabarStacked.Z";

				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.codeParams']/class[@name='Gs1Databar']/field[@name='maxLength']"
		[global::Android.Runtime.Register ("maxLength")]
		public int MaxLength {
			get {
				const string __id = "maxLength.I";

		// MaxLength and MinLength use the same field names as in the other code-parameter classes,
		// but the ids resolve against this class through its own _members.
		var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "maxLength.I";

				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.codeParams']/class[@name='Gs1Databar']/field[@name='minLength']"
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

		/// <summary>
		/// Static and shared by every instance. All field, constructor and method ids in this class
		/// are looked up through it, and its class handle backs class_ref and ThresholdClass.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/keyence/autoid/sdk/scan/scanparams/codeParams/Gs1Databar", typeof (Gs1Databar));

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
		/// Used when an existing Java reference must be wrapped; transfer says whether this peer
		/// takes over a local or global reference or leaves it with the caller.
		/// </summary>
		protected Gs1Databar (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.codeParams']/class[@name='Gs1Databar']/constructor[@name='Gs1Databar' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Gs1Databar () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the peer is bound to a Java object, so
			// construction stops and no second object is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() rather than typeof(Gs1Databar) lets a managed subclass be
				// created with its own Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java no-argument constructor only after SetHandle, so the call targets
				// the object now held by this peer.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static Delegate cb_setDefault;
#pragma warning disable 0169
		static Delegate GetSetDefaultHandler ()
		{
			// Built once on first request, and later calls return the cached delegate, which
			// JNINativeWrapper wraps for calls arriving from Java.
			if (cb_setDefault == null)
				cb_setDefault = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetDefault);
			return cb_setDefault;
		}

		static void n_SetDefault (IntPtr jnienv, IntPtr native__this)
		{
			// Finds or creates the managed peer for the incoming Java object without taking over
			// its reference, then dispatches virtually so a managed override runs.
			global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Gs1Databar __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Gs1Databar> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetDefault ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.codeParams']/class[@name='Gs1Databar']/method[@name='setDefault' and count(parameter)=0]"
		[Register ("setDefault", "()V", "GetSetDefaultHandler")]
		public virtual unsafe void SetDefault ()
		{
			try {
				// InvokeVirtualVoidMethod calls Java setDefault. When the instance is a managed
				// subclass it uses a non-virtual call, so a base.SetDefault from an override does
				// not loop back.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setDefault.()V", this, null);
			} finally {
			}
		}
	}
}
