/*
 * Gives C# access to a Java object's continuousMode object field and scannerTimeout integer by
 * reading and writing the Java fields through JNI, with no managed copy. All access goes through
 * the _members table for this Java class. The parameterless constructor creates the Java object
 * and attaches the wrapper. SetDefault calls Java's setDefault, and n_SetDefault routes Java calls
 * back to a managed override. The nested TriggerMode enum fetches its constants, name lookups and
 * value arrays from Java on each access.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System.Diagnostics.CodeAnalysis;

namespace Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.scanParams']/class[@name='Trigger']"
	[global::Android.Runtime.Register("com/keyence/autoid/sdk/scan/scanparams/scanParams/Trigger", DoNotGenerateAcw=true)]
	public partial class Trigger : global::Java.Lang.Object
	{
		/// <summary>
		/// Handle of this Java class; `new` hides the inherited class_ref for lookups made in this
		/// type.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base class this type's member table for inherited field and method access.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the bound Java class; ThresholdType gives the managed type, and the base class
		/// reads both.
		/// </summary>
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer controls who owns the passed reference.
		/// </summary>
		protected Trigger (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Member table for this Java class; the name must match exactly for the field and method
		/// lookups below.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/keyence/autoid/sdk/scan/scanparams/scanParams/Trigger", typeof (Trigger));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.scanParams']/class[@name='Trigger']/field[@name='continuousMode']"`
		[Register ("continuousMode")]
		public unsafe global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.ContinuousMode ContinuousMode
		{
			// Reads the object-typed field and wraps the returned local reference; unlike the enum
			// getters, there is no null-forgiving `!`, so a Java field holding null comes back as
			// null.
			get {
				const string __id = "continuousMode.Lcom/keyence/autoid/sdk/scan/scanparams/scanParams/ContinuousMode;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.ContinuousMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "continuousMode.Lcom/keyence/autoid/sdk/scan/scanparams/scanParams/ContinuousMode;";
				// Takes a local JNI reference to the Java object behind value; finally deletes
				// that local reference after SetValue, and the field keeps its own reference to
				// the object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.scanParams']/class[@name='Trigger']/field[@name='scannerTimeout']"`
		[Register ("scannerTimeout")]
		public unsafe int ScannerTimeout {
			// Int field with descriptor I, read from Java on each call.
			get {
				const string __id = "scannerTimeout.I";
				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "scannerTimeout.I";
				// The int goes through unchanged: this wrapper does no range check, so zero or a
				// negative value reaches the Java field as written.
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.scanParams']/class[@name='Trigger']/constructor[@name='Trigger' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Trigger () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the runtime has already attached a Java object, so no second
			// Java instance is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Creates the Java instance for the runtime type, attaches the handle, and only
				// then runs the ()V constructor, so the wrapper is linked while that constructor
				// runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached callback delegate for n_SetDefault, built on first request.
		/// </summary>
		static Delegate cb_setDefault;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by SetDefault's Register attribute; used when a managed subclass overrides
		/// SetDefault.
		/// </summary>
		static Delegate GetSetDefaultHandler ()
		{
			if (cb_setDefault == null)
				cb_setDefault = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetDefault);
			return cb_setDefault;
		}

		static void n_SetDefault (IntPtr jnienv, IntPtr native__this)
		{
			// Borrows the JNI frame's reference with DoNotTransfer and dispatches through the
			// virtual SetDefault so that an override runs.
			global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Trigger __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Trigger> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetDefault ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.scanParams']/class[@name='Trigger']/method[@name='setDefault' and count(parameter)=0]"
		[Register ("setDefault", "()V", "GetSetDefaultHandler")]
		public virtual unsafe void SetDefault ()
		{
			try {
				// Calls Java's setDefault; ContinuousMode and ScannerTimeout read the Java fields
				// afresh afterwards, so they show any changes it made.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setDefault.()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.scanParams']/class[@name='Trigger']/class[@name='TriggerMode']"
		[global::Android.Runtime.Register ("com/keyence/autoid/sdk/scan/scanparams/scanParams/Trigger$TriggerMode", DoNotGenerateAcw=true)]
		public sealed partial class TriggerMode : global::Java.Lang.Enum
		{
			// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.scanParams']/class[@name='Trigger']/class[@name='TriggerMode']/field[@name='CONTINUOUS']"`
			[Register ("CONTINUOUS")]
			public static global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Trigger.TriggerMode Continuous {
				// Each read fetches the Java static constant again and wraps it, releasing the
				// local reference.
				get {
					const string __id = "CONTINUOUS.Lcom/keyence/autoid/sdk/scan/scanparams/scanParams/Trigger$TriggerMode;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Trigger.TriggerMode> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.scanParams']/class[@name='Trigger']/class[@name='TriggerMode']/field[@name='NORMAL']"`
			[Register ("NORMAL")]
			public static global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Trigger.TriggerMode Normal {
				get {
					const string __id = "NORMAL.Lcom/keyence/autoid/sdk/scan/scanparams/scanParams/Trigger$TriggerMode;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Trigger.TriggerMode> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.scanParams']/class[@name='Trigger']/class[@name='TriggerMode']/field[@name='TRIGGER_AT_RELEASE']"`
			[Register ("TRIGGER_AT_RELEASE")]
			public static global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Trigger.TriggerMode TriggerAtRelease {
				get {
					const string __id = "TRIGGER_AT_RELEASE.Lcom/keyence/autoid/sdk/scan/scanparams/scanParams/Trigger$TriggerMode;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Trigger.TriggerMode> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}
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
			/// Internal: TriggerMode instances come only from Java through GetObject.
			/// </summary>
			internal TriggerMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/keyence/autoid/sdk/scan/scanparams/scanParams/Trigger$TriggerMode", typeof (TriggerMode));

			// Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.scanParams']/class[@name='Trigger']/class[@name='TriggerMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/keyence/autoid/sdk/scan/scanparams/scanParams/Trigger$TriggerMode;", "")]
			public static unsafe global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Trigger.TriggerMode ValueOf (string name)
			{
				// Expects Java spellings such as "TRIGGER_AT_RELEASE", not the C# name
				// TriggerAtRelease; a name matching no constant is rejected by Java's valueOf.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					// One stack slot carries the string argument; the finally frees its local
					// reference on both success and failure.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/keyence/autoid/sdk/scan/scanparams/scanParams/Trigger$TriggerMode;", __args);
					return global::Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Trigger.TriggerMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.scanParams']/class[@name='Trigger']/class[@name='TriggerMode']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/keyence/autoid/sdk/scan/scanparams/scanParams/Trigger$TriggerMode;", "")]
			public static unsafe global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Trigger.TriggerMode[] Values ()
			{
				try {
					// Converts the new array returned by Java's values() into a managed
					// TriggerMode array and releases the Java array reference.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/keyence/autoid/sdk/scan/scanparams/scanParams/Trigger$TriggerMode;", null);
					return (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Trigger.TriggerMode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Trigger.TriggerMode));
				} finally {
				}
			}
		}
	}
}
