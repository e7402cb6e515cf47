/*
 * Gives C# read and write access to a Java settings object by routing every property read and
 * write through JNI, so no copy of the data is kept on the managed side. Each getter and setter
 * names a Java instance field by its name and type descriptor and goes through the shared _members
 * table. A value set from C# is therefore visible at once to Java code holding the same object,
 * and the reverse also holds. The parameterless constructor creates the Java object and attaches
 * this wrapper to it. SetDefault calls Java's setDefault, and n_SetDefault routes Java calls back
 * to a managed override. The nested DeliveryType wraps a Java enum whose constants and arrays are
 * fetched from Java on each access.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Lang;
using System.Diagnostics.CodeAnalysis;

namespace Com.Keyence.Autoid.Sdk.Scan.Scanparams.Dataoutput
{

	// Metadata.xml XPath class reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.dataoutput']/class[@name='IntentOutput']"
	[global::Android.Runtime.Register("com/keyence/autoid/sdk/scan/scanparams/dataoutput/IntentOutput", DoNotGenerateAcw=true)]
	public partial class IntentOutput : global::Java.Lang.Object
	{
		/// <summary>
		/// Raw handle of the Java class, taken from _members; `new` hides the base class's
		/// class_ref, so code in this type resolves to this Java class and not to java.lang.Object.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base class this type's member table, so inherited operations look up fields
		/// and methods on this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class this wrapper is bound to; ThresholdType below gives the matching
		/// managed type, and the base class reads both pairs.
		/// </summary>
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether the
		/// wrapper takes over the caller's reference or leaves it to the caller.
		/// </summary>
		protected IntentOutput (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Member table keyed by the JNI class name, used by every field and method access in this
		/// class, so the name must match the Java class exactly or lookups fail on first use.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/keyence/autoid/sdk/scan/scanparams/dataoutput/IntentOutput", typeof (IntentOutput));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.dataoutput']/class[@name='IntentOutput']/field[@name='action']"`
		[Register ("action")]
		public unsafe string? Action {
			// Reads the field on each call: the descriptor gives the field name and its Java type,
			// GetObjectValue returns a local reference, and GetString with TransferLocalRef
			// converts it to a managed string and releases that reference, so repeated reads do
			// not pile up local references.
			get {
				const string __id = "action.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Builds a Java string and stores it in the field, then deletes the temporary local
			// reference in finally even if SetValue throws; the field holds its own reference, so
			// deleting the local one does not clear the stored value.
			set {
				const string __id = "action.Ljava/lang/String;";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.dataoutput']/class[@name='IntentOutput']/field[@name='category']"`
		[Register ("category")]
		public unsafe string? Category {
			// Same read and write pattern as Action, against the category field; nothing is
			// cached, so a change made on the Java side appears at the next read.
			get {
				const string __id = "category.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "category.Ljava/lang/String;";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.dataoutput']/class[@name='IntentOutput']/field[@name='className']"`
		[Register ("className")]
		public unsafe string? ClassName {
			// Same string field pattern, against the className field.
			get {
				const string __id = "className.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "className.Ljava/lang/String;";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.dataoutput']/class[@name='IntentOutput']/field[@name='component']"`
		[Register ("component")]
		public unsafe string? Component {
			// Same string field pattern, against the component field.
			get {
				const string __id = "component.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "component.Ljava/lang/String;";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.dataoutput']/class[@name='IntentOutput']/field[@name='enabled']"`
		[Register ("enabled")]
		public unsafe bool Enabled {
			// Primitive boolean field with descriptor Z, read straight into a bool; no reference
			// is created, so nothing needs releasing.
			get {
				const string __id = "enabled.Z";
				var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "enabled.Z";
				// The finally block is empty because a bool is passed by value and leaves no JNI
				// reference to free.
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.dataoutput']/class[@name='IntentOutput']/constructor[@name='IntentOutput' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe IntentOutput () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already present when the runtime builds this wrapper for an existing
			// Java object; creating another Java object here would leave that one detached, so the
			// constructor returns early.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// Passing the runtime type lets a managed subclass get its own Java class created;
				// the handle is attached before FinishCreateInstance runs the Java ()V
				// constructor, so the wrapper is already linked while that constructor runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for n_SetDefault, created on the first request and then reused.
		/// </summary>
		static Delegate cb_setDefault;
#pragma warning disable 0169
		/// <summary>
		/// Named in SetDefault's Register attribute; the runtime calls it when a managed subclass
		/// overrides SetDefault, to get the native callback that Java's setDefault should invoke.
		/// </summary>
		static Delegate GetSetDefaultHandler ()
		{
			if (cb_setDefault == null)
				cb_setDefault = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetDefault);
			return cb_setDefault;
		}

		static void n_SetDefault (IntPtr jnienv, IntPtr native__this)
		{
			// The reference from Java belongs to the JNI call frame, so DoNotTransfer leaves it
			// alone; the call goes through the virtual SetDefault so that a managed override runs.
			global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.Dataoutput.IntentOutput __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.Dataoutput.IntentOutput> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetDefault ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.dataoutput']/class[@name='IntentOutput']/method[@name='setDefault' and count(parameter)=0]"
		[Register ("setDefault", "()V", "GetSetDefaultHandler")]
		public virtual unsafe void SetDefault ()
		{
			try {
				// Calls Java's setDefault through the member table; any field changes it makes are
				// seen by the next property read, since the properties above cache nothing.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setDefault.()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.dataoutput']/class[@name='IntentOutput']/class[@name='DeliveryType']"
		[global::Android.Runtime.Register ("com/keyence/autoid/sdk/scan/scanparams/dataoutput/IntentOutput$DeliveryType", DoNotGenerateAcw=true)]
		public sealed partial class DeliveryType : global::Java.Lang.Enum
		{
			// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.dataoutput']/class[@name='IntentOutput']/class[@name='DeliveryType']/field[@name='BROADCAST']"`
			[Register ("BROADCAST")]
			public static global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.Dataoutput.IntentOutput.DeliveryType Broadcast {
				// Each read fetches the Java static field again and maps the returned local
				// reference to a managed DeliveryType, releasing that reference.
				get {
					const string __id = "BROADCAST.Lcom/keyence/autoid/sdk/scan/scanparams/dataoutput/IntentOutput$DeliveryType;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Scan.Scanparams.Dataoutput.IntentOutput.DeliveryType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.dataoutput']/class[@name='IntentOutput']/class[@name='DeliveryType']/field[@name='START_ACTIVITY']"`
			[Register ("START_ACTIVITY")]
			public static global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.Dataoutput.IntentOutput.DeliveryType StartActivity {
				// Same static-field lookup, for the START_ACTIVITY constant.
				get {
					const string __id = "START_ACTIVITY.Lcom/keyence/autoid/sdk/scan/scanparams/dataoutput/IntentOutput$DeliveryType;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Scan.Scanparams.Dataoutput.IntentOutput.DeliveryType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}
			/// <summary>
			/// The nested enum keeps its own class_ref and _members; the `$` in its JNI name marks
			/// a Java nested class, and the name has to keep that form for lookups to work.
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
			/// Internal: instances come from Java through GetObject, and managed code never
			/// constructs them.
			/// </summary>
			internal DeliveryType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/keyence/autoid/sdk/scan/scanparams/dataoutput/IntentOutput$DeliveryType", typeof (DeliveryType));

			// Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.dataoutput']/class[@name='IntentOutput']/class[@name='DeliveryType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/keyence/autoid/sdk/scan/scanparams/dataoutput/IntentOutput$DeliveryType;", "")]
			public static unsafe global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.Dataoutput.IntentOutput.DeliveryType ValueOf (string name)
			{
				// Expects the Java constant name, for example "BROADCAST" or "START_ACTIVITY", and
				// not the C# property names Broadcast or StartActivity; Java's valueOf rejects a
				// name that matches no constant.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					// One stack slot holds the string reference for the static call; finally frees
					// that reference whether or not valueOf succeeds.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/keyence/autoid/sdk/scan/scanparams/dataoutput/IntentOutput$DeliveryType;", __args);
					return global::Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Scan.Scanparams.Dataoutput.IntentOutput.DeliveryType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.dataoutput']/class[@name='IntentOutput']/class[@name='DeliveryType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/keyence/autoid/sdk/scan/scanparams/dataoutput/IntentOutput$DeliveryType;", "")]
			public static unsafe global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.Dataoutput.IntentOutput.DeliveryType[] Values ()
			{
				try {
					// Java's values() returns a new array on each call; GetArray turns it into a
					// managed DeliveryType array and releases the array reference.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/keyence/autoid/sdk/scan/scanparams/dataoutput/IntentOutput$DeliveryType;", null);
					return (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.Dataoutput.IntentOutput.DeliveryType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.Dataoutput.IntentOutput.DeliveryType));
				} finally {
				}
			}
		}
	}
}
