/*
 * Exposes a Java class and its nested Java enum to C# through the Android JNI binding layer. The
 * properties and SetDefault keep no managed state. Each one reads, writes or invokes the matching
 * member of the Java instance through the shared static _members table. The nested
 * CenterPointReading type asks Java for its three constants, and for valueOf and values, on every
 * access. When Java calls setDefault on a managed subclass, the Register connector
 * GetSetDefaultHandler supplies a cached delegate that enters n_SetDefault, which then dispatches
 * to the virtual C# SetDefault.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.scanParams']/class[@name='Aimer']"
	[global::Android.Runtime.Register ("com/keyence/autoid/sdk/scan/scanparams/scanParams/Aimer", DoNotGenerateAcw=true)]
	public class Aimer : global::Java.Lang.Object {
		/// <summary>
		/// Built once by GetSetDefaultHandler and reused for every later Java-to-managed setDefault
		/// callback.
		/// </summary>
		static Delegate cb_setDefault;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.scanParams']/class[@name='Aimer']/field[@name='aimerTimeout']"
		[Register ("aimerTimeout")]
		public int AimerTimeout {
			get {
				const string __id = "aimerTimeout.I";

				// The id is the Java field name plus its JNI signature, here "I" for int. Each get
				// reads the live Java field, so a change made on the Java side is seen at once.
				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "aimerTimeout.I";
				try {
					
					_members.InstanceFields.SetValue(__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.scanParams']/class[@name='Aimer']/field[@name='scanningFormat']"
		[Register ("scanningFormat")]
		public string ScanningFormat {
			get {
				const string __id = "scanningFormat.Ljava/lang/String;";
				// GetObjectValue yields a local reference to the Java string. TransferLocalRef
				// lets JNIEnv.GetString release that reference once it has built the managed
				// string.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			} set {
				const string __id = "scanningFormat.Ljava/lang/String;";
				// Creates a Java string local reference for the assignment. The finally deletes it
				// after SetValue, so the field keeps its own reference while no local reference
				// leaks, even if SetValue throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Java class handle, resolved through _members rather than looked up again.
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
		/// Together with ThresholdType, this reports to the Java.Lang.Object base which Java class
		/// and managed type this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping a Java instance that already exists; transfer says whether this
		/// wrapper takes ownership of javaReference.
		/// </summary>
		protected Aimer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.scanParams']/class[@name='Aimer']/constructor[@name='Aimer' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Aimer () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is still zero unless the base constructor already received one. Only then is
			// a Java object made. StartCreateInstance allocates it for GetType(), which can be a
			// managed subclass, SetHandle takes over the local reference, and FinishCreateInstance
			// runs the ()V constructor.
			if (Handle == IntPtr.Zero) {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
		}

		static Delegate GetSetDefaultHandler ()
		{
			// Lazy creation: the first call builds the wrapper delegate, and later calls return
			// the same one.
			if (cb_setDefault == null)
				cb_setDefault = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetDefault);
			return cb_setDefault;
		}

		static void n_SetDefault (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because native__this belongs to the calling JNI frame. Calling
			// the virtual SetDefault lets a managed override run when Java invokes the method.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Aimer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetDefault ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.scanParams']/class[@name='Aimer']/method[@name='setDefault' and count(parameter)=0]"
		[Register ("setDefault", "()V", "GetSetDefaultHandler")]
		public virtual unsafe void SetDefault ()
		{
			const string __id = "setDefault.()V";
			try {
				// Virtual dispatch with no arguments matches the ()V signature, so a Java-side
				// override of setDefault is honoured.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Shared lookup table for every field, method and constructor above, keyed by the Java
		/// class name. That name must match the Java class exactly or the lookups fail.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/keyence/autoid/sdk/scan/scanparams/scanParams/Aimer", typeof (Aimer));

		/// <summary>
		/// Wraps the Java enum nested in Aimer, registered under its $-separated binary name.
		/// </summary>
		[global::Android.Runtime.Register ("com/keyence/autoid/sdk/scan/scanparams/scanParams/Aimer$CenterPointReading", DoNotGenerateAcw=true)]
		public sealed class CenterPointReading : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.scanParams']/class[@name='Aimer.CenterPointReading']/field[@name='ALWAYS_ENABLE']"
			[Register ("ALWAYS_ENABLE")]
			public static global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Aimer.CenterPointReading AlwaysEnable {
				get {
				  // Reads the Java static field on each access instead of caching, then wraps the
				  // returned local reference.
				  return GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Aimer.CenterPointReading> (_members.StaticFields.GetObjectValue ("ALWAYS_ENABLE.Lcom/keyence/autoid/sdk/scan/scanparams/scanParams/Aimer$CenterPointReading;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.scanParams']/class[@name='Aimer.CenterPointReading']/field[@name='DISABLE']"
			[Register ("DISABLE")]
			public static global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Aimer.CenterPointReading Disable {
				get {
				  return GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Aimer.CenterPointReading> (_members.StaticFields.GetObjectValue ("DISABLE.Lcom/keyence/autoid/sdk/scan/scanparams/scanParams/Aimer$CenterPointReading;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.scanParams']/class[@name='Aimer.CenterPointReading']/field[@name='ENABLE_WHEN_PRE_AIMER']"
			[Register ("ENABLE_WHEN_PRE_AIMER")]
			public static global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Aimer.CenterPointReading EnableWhenPreAimer {
				get {
				  return GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Aimer.CenterPointReading> (_members.StaticFields.GetObjectValue ("ENABLE_WHEN_PRE_AIMER.Lcom/keyence/autoid/sdk/scan/scanparams/scanParams/Aimer$CenterPointReading;").Handle, JniHandleOwnership.TransferLocalRef);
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

			/// <summary>
			/// Internal, because instances come only from wrapping existing Java enum constants.
			/// </summary>
			internal CenterPointReading (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register ("valueOf", "(Ljava/lang/String;)Lcom/keyence/autoid/sdk/scan/scanparams/scanParams/Aimer$CenterPointReading;", "")]
			public static unsafe new Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Aimer.CenterPointReading ValueOf (string name)
			{
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/keyence/autoid/sdk/scan/scanparams/scanParams/Aimer$CenterPointReading;";
				// The name is passed as a Java string. The finally frees it whether valueOf
				// returns or throws, as a Java enum's valueOf does for a name it does not know.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					// One stack slot, matching the single String parameter in the signature.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Aimer.CenterPointReading> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			[Register ("values", "()[Lcom/keyence/autoid/sdk/scan/scanparams/scanParams/Aimer$CenterPointReading;", "")]
			public static unsafe new Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Aimer.CenterPointReading[] Values ()
			{
				const string __id = "values.()[Lcom/keyence/autoid/sdk/scan/scanparams/scanParams/Aimer$CenterPointReading;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// Converts the returned Java array into a managed CenterPointReading array and
					// takes ownership of the array's local reference.
					return (Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Aimer.CenterPointReading[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Aimer.CenterPointReading));
				} finally {
				}
			}

			/// <summary>
			/// A separate table for the nested enum, keyed by its own $ name, so its static lookups
			/// do not go through Aimer's table.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/keyence/autoid/sdk/scan/scanparams/scanParams/Aimer$CenterPointReading", typeof (CenterPointReading));

		}
	}
}
