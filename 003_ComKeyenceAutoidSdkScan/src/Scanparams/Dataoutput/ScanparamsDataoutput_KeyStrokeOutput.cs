/*
 * Gives C# access to a Java object's enabled flag and keyEventDelay integer by reading and writing
 * those Java fields through JNI on each access, with no managed copy. All access goes through the
 * _members table, which is keyed by the Java class name. The parameterless constructor creates and
 * attaches the Java object. SetDefault calls Java's setDefault, and n_SetDefault routes Java calls
 * back to a managed override. Two nested enum wrappers, DeliveryType and Terminator, each have
 * their own member table; they read constants from Java static fields and turn names or arrays
 * into managed wrappers on each call.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System.Diagnostics.CodeAnalysis;

namespace Com.Keyence.Autoid.Sdk.Scan.Scanparams.Dataoutput
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.dataoutput']/class[@name='KeyStrokeOutput']"
	[global::Android.Runtime.Register("com/keyence/autoid/sdk/scan/scanparams/dataoutput/KeyStrokeOutput", DoNotGenerateAcw=true)]
	public partial class KeyStrokeOutput : global::Java.Lang.Object
	{
		/// <summary>
		/// Raw handle of this Java class from _members; `new` hides the inherited class_ref so
		/// static lookups in this type use this class.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lets the base class use this type's member table for inherited field and method lookups.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the bound Java class; together with ThresholdType it tells the base class which
		/// Java class and managed type this wrapper stands for.
		/// </summary>
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Runtime entry point for wrapping an existing Java object; transfer decides whether the
		/// wrapper takes over the passed reference.
		/// </summary>
		protected KeyStrokeOutput (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared lookup table for every field and method used below; the string must match the
		/// Java class name exactly, or the first access fails.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/keyence/autoid/sdk/scan/scanparams/dataoutput/KeyStrokeOutput", typeof (KeyStrokeOutput));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.dataoutput']/class[@name='KeyStrokeOutput']/field[@name='enabled']"`
		[Register ("enabled")]
		public unsafe bool Enabled {
			// Boolean field with descriptor Z, read directly on each call with no reference to
			// release.
			get {
				const string __id = "enabled.Z";
				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "enabled.Z";
				// Writes the bool by value, so the finally has nothing to free.
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.dataoutput']/class[@name='KeyStrokeOutput']/field[@name='keyEventDelay']"`
		[Register ("keyEventDelay")]
		public unsafe int KeyEventDelay {
			// Int field with descriptor I, read fresh from the Java object each time.
			get {
				const string __id = "keyEventDelay.I";
				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "keyEventDelay.I";
				// The value is written through unchanged: this wrapper does no range check, so a
				// negative or very large int reaches the Java field as is.
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.dataoutput']/class[@name='KeyStrokeOutput']/constructor[@name='KeyStrokeOutput' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe KeyStrokeOutput () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the runtime has already attached a Java object to this wrapper,
			// so a second Java instance is not created and left without a managed owner.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Uses the runtime type so a managed subclass gets a matching Java class; the
				// handle is set before FinishCreateInstance runs the ()V constructor, so the
				// wrapper is attached while that constructor runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Lazily built delegate for n_SetDefault, created once and returned on later requests.
		/// </summary>
		static Delegate cb_setDefault;
#pragma warning disable 0169
		/// <summary>
		/// Named in SetDefault's Register attribute; the runtime asks for it only when a managed
		/// subclass overrides SetDefault and Java needs a native method to call.
		/// </summary>
		static Delegate GetSetDefaultHandler ()
		{
			if (cb_setDefault == null)
				cb_setDefault = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetDefault);
			return cb_setDefault;
		}

		static void n_SetDefault (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference from Java belongs to the current JNI call; the
			// virtual call then reaches any managed override of SetDefault.
			global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.Dataoutput.KeyStrokeOutput __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.Dataoutput.KeyStrokeOutput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetDefault ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.dataoutput']/class[@name='KeyStrokeOutput']/method[@name='setDefault' and count(parameter)=0]"
		[Register ("setDefault", "()V", "GetSetDefaultHandler")]
		public virtual unsafe void SetDefault ()
		{
			try {
				// Invokes Java's setDefault on this object; because the properties read Java
				// fields directly, their next reads show whatever it changed.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setDefault.()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.dataoutput']/class[@name='KeyStrokeOutput']/class[@name='DeliveryType']"
		[global::Android.Runtime.Register ("com/keyence/autoid/sdk/scan/scanparams/dataoutput/KeyStrokeOutput$DeliveryType", DoNotGenerateAcw=true)]
		public sealed partial class DeliveryType : global::Java.Lang.Enum
		{
			// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.dataoutput']/class[@name='KeyStrokeOutput']/class[@name='DeliveryType']/field[@name='INPUT_CONNECTION']"`
			[Register ("INPUT_CONNECTION")]
			public static global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.Dataoutput.KeyStrokeOutput.DeliveryType InputConnection {
				// Fetches the Java static constant on each read and wraps the local reference,
				// releasing it through TransferLocalRef.
				get {
					const string __id = "INPUT_CONNECTION.Lcom/keyence/autoid/sdk/scan/scanparams/dataoutput/KeyStrokeOutput$DeliveryType;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Scan.Scanparams.Dataoutput.KeyStrokeOutput.DeliveryType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.dataoutput']/class[@name='KeyStrokeOutput']/class[@name='DeliveryType']/field[@name='KEY_EVENT']"`
			[Register ("KEY_EVENT")]
			public static global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.Dataoutput.KeyStrokeOutput.DeliveryType KeyEvent {
				// Same lookup, for the KEY_EVENT constant.
				get {
					const string __id = "KEY_EVENT.Lcom/keyence/autoid/sdk/scan/scanparams/dataoutput/KeyStrokeOutput$DeliveryType;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Scan.Scanparams.Dataoutput.KeyStrokeOutput.DeliveryType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}
			/// <summary>
			/// This nested enum has its own class_ref and _members; its JNI name uses `$` for a
			/// Java nested class.
			/// </summary>
			internal new static nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override nint ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal: DeliveryType instances come only from Java through GetObject.
			/// </summary>
			internal DeliveryType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Member table for the nested enum; the name must keep the `$` form so the static
			/// field and method lookups resolve.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/keyence/autoid/sdk/scan/scanparams/dataoutput/KeyStrokeOutput$DeliveryType", typeof (DeliveryType));

			// Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.dataoutput']/class[@name='KeyStrokeOutput']/class[@name='DeliveryType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/keyence/autoid/sdk/scan/scanparams/dataoutput/KeyStrokeOutput$DeliveryType;", "")]
			public static unsafe global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.Dataoutput.KeyStrokeOutput.DeliveryType ValueOf (string name)
			{
				// Takes the Java constant name, such as "INPUT_CONNECTION", and not the C# name
				// InputConnection; a name matching no constant is rejected by Java's valueOf.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					// One stack slot carries the Java string argument; finally deletes that
					// string's local reference whether or not the call succeeds.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/keyence/autoid/sdk/scan/scanparams/dataoutput/KeyStrokeOutput$DeliveryType;", __args);
					return global::Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Scan.Scanparams.Dataoutput.KeyStrokeOutput.DeliveryType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.dataoutput']/class[@name='KeyStrokeOutput']/class[@name='DeliveryType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/keyence/autoid/sdk/scan/scanparams/dataoutput/KeyStrokeOutput$DeliveryType;", "")]
			public static unsafe global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.Dataoutput.KeyStrokeOutput.DeliveryType[] Values ()
			{
				try {
					// Java's values() returns a new array on each call; GetArray converts it into
					// a managed DeliveryType array and releases the Java array reference.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/keyence/autoid/sdk/scan/scanparams/dataoutput/KeyStrokeOutput$DeliveryType;", null);
					return (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.Dataoutput.KeyStrokeOutput.DeliveryType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.Dataoutput.KeyStrokeOutput.DeliveryType));
				} finally {
				}
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.dataoutput']/class[@name='KeyStrokeOutput']/class[@name='Terminator']"
		[global::Android.Runtime.Register ("com/keyence/autoid/sdk/scan/scanparams/dataoutput/KeyStrokeOutput$Terminator", DoNotGenerateAcw=true)]
		public sealed partial class Terminator : global::Java.Lang.Enum
		{
			// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.dataoutput']/class[@name='KeyStrokeOutput']/class[@name='Terminator']/field[@name='CTRL_ENTER_KEY']"`
			[Register ("CTRL_ENTER_KEY")]
			public static global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.Dataoutput.KeyStrokeOutput.Terminator CtrlEnterKey {
				// Reads the Java static constant fresh on each access and wraps it, freeing the
				// local reference through TransferLocalRef.
				get {
					const string __id = "CTRL_ENTER_KEY.Lcom/keyence/autoid/sdk/scan/scanparams/dataoutput/KeyStrokeOutput$Terminator;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Scan.Scanparams.Dataoutput.KeyStrokeOutput.Terminator> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.dataoutput']/class[@name='KeyStrokeOutput']/class[@name='Terminator']/field[@name='ENTER_KEY']"`
			[Register ("ENTER_KEY")]
			public static global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.Dataoutput.KeyStrokeOutput.Terminator EnterKey {
				// Same lookup, for ENTER_KEY.
				get {
					const string __id = "ENTER_KEY.Lcom/keyence/autoid/sdk/scan/scanparams/dataoutput/KeyStrokeOutput$Terminator;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Scan.Scanparams.Dataoutput.KeyStrokeOutput.Terminator> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.dataoutput']/class[@name='KeyStrokeOutput']/class[@name='Terminator']/field[@name='NONE']"`
			[Register ("NONE")]
			public static global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.Dataoutput.KeyStrokeOutput.Terminator None {
				// Same lookup, for the Java constant NONE; this is an enum value and not a null
				// reference.
				get {
					const string __id = "NONE.Lcom/keyence/autoid/sdk/scan/scanparams/dataoutput/KeyStrokeOutput$Terminator;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Scan.Scanparams.Dataoutput.KeyStrokeOutput.Terminator> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.dataoutput']/class[@name='KeyStrokeOutput']/class[@name='Terminator']/field[@name='TAB_KEY']"`
			[Register ("TAB_KEY")]
			public static global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.Dataoutput.KeyStrokeOutput.Terminator TabKey {
				// Same lookup, for TAB_KEY.
				get {
					const string __id = "TAB_KEY.Lcom/keyence/autoid/sdk/scan/scanparams/dataoutput/KeyStrokeOutput$Terminator;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Scan.Scanparams.Dataoutput.KeyStrokeOutput.Terminator> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}
			/// <summary>
			/// Terminator's own class_ref, separate from DeliveryType's and the outer class's, so
			/// each resolves to its own Java class.
			/// </summary>
			internal new static nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			protected override nint ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal: Terminator wrappers are only created from Java references through
			/// GetObject.
			/// </summary>
			internal Terminator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Member table for the Terminator enum; the `$` in the name selects the Java nested
			/// class.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/keyence/autoid/sdk/scan/scanparams/dataoutput/KeyStrokeOutput$Terminator", typeof (Terminator));

			// Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.dataoutput']/class[@name='KeyStrokeOutput']/class[@name='Terminator']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/keyence/autoid/sdk/scan/scanparams/dataoutput/KeyStrokeOutput$Terminator;", "")]
			public static unsafe global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.Dataoutput.KeyStrokeOutput.Terminator ValueOf (string name)
			{
				// Expects the Java spelling of the constant, for example "CTRL_ENTER_KEY" for
				// CtrlEnterKey; any other spelling is rejected by Java's valueOf.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					// A single stack slot holds the string argument; its local reference is
					// deleted in finally even when the call throws.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/keyence/autoid/sdk/scan/scanparams/dataoutput/KeyStrokeOutput$Terminator;", __args);
					return global::Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Scan.Scanparams.Dataoutput.KeyStrokeOutput.Terminator> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.dataoutput']/class[@name='KeyStrokeOutput']/class[@name='Terminator']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/keyence/autoid/sdk/scan/scanparams/dataoutput/KeyStrokeOutput$Terminator;", "")]
			public static unsafe global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.Dataoutput.KeyStrokeOutput.Terminator[] Values ()
			{
				try {
					// Converts the array returned by Java's values() into a managed Terminator
					// array, releasing the Java array reference through TransferLocalRef.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/keyence/autoid/sdk/scan/scanparams/dataoutput/KeyStrokeOutput$Terminator;", null);
					return (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.Dataoutput.KeyStrokeOutput.Terminator[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.Dataoutput.KeyStrokeOutput.Terminator));
				} finally {
				}
			}
		}
	}
}
