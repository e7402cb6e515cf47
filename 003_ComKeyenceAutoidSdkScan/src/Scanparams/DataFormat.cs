using System;
using System.Text;
using Android.Runtime;

namespace Com.Keyence.Autoid.Sdk.Scan.Scanparams
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams']/class[@name='DataFormat']"
	[global::Android.Runtime.Register ("com/keyence/autoid/sdk/scan/scanparams/DataFormat", DoNotGenerateAcw=true)]
	public class DataFormat : global::Java.Lang.Object {
		/// <summary>
		/// Only setDefault can be overridden from managed code here, so a single handler slot is
		/// needed.
		/// </summary>
		static global::System.Delegate cb_setDefault;
		[Android.Runtime.RegisterAttribute("characterSetEncoding")]
		public global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.DataFormat.Encoding CharacterSetEncoding {
			get {
				// The signature uses the enum's binary name, where '$' separates DataFormat from
				// the nested Encoding.
				const string __id = "characterSetEncoding.Lcom/keyence/autoid/sdk/scan/scanparams/DataFormat$Encoding;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// The wrapper takes over the local reference from the field read. A null Java
				// field gives a null property value.
				return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.DataFormat.Encoding> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "characterSetEncoding.Lcom/keyence/autoid/sdk/scan/scanparams/DataFormat$Encoding;";
				// A null value becomes a zero handle, which clears the Java field. The local
				// reference is deleted in finally so it cannot pile up in the JNI frame even if
				// the write throws. The field keeps its own reference to the constant.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Android.Runtime.RegisterAttribute("hexConversion")]
		public bool HexConversion {
			get {
				var __v = _members.InstanceFields.GetBooleanValue ("hexConversion.Z", this);
				return __v;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("hexConversion.Z", this, value);
				} finally {
				}
			}
		}

		[Android.Runtime.RegisterAttribute("prefix")]
		public string Prefix {
			get {
				const string __id = "prefix.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// A null Java field comes back as a null string.
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "prefix.Ljava/lang/String;";
				// A null prefix is stored as a null Java string, not an empty one.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Android.Runtime.RegisterAttribute("prefixAimId")]
		public bool PrefixAimId {
			get {
				var __v = _members.InstanceFields.GetBooleanValue ("prefixAimId.Z", this);
				return __v;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("prefixAimId.Z", this, value);
				} finally {
				}
			}
		}

		[Android.Runtime.RegisterAttribute("suffix")]
		public string Suffix {
			get {
				const string __id = "suffix.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "suffix.Ljava/lang/String;";
				// This follows the same rule as Prefix: null stays null on the Java side.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Android.Runtime.RegisterAttribute("trim")]
		public global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.Dataformat.Trim Trim {
			get {
				const string __id = "trim.Lcom/keyence/autoid/sdk/scan/scanparams/dataformat/Trim;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.Dataformat.Trim> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "trim.Lcom/keyence/autoid/sdk/scan/scanparams/dataformat/Trim;";
				// The Java field ends up referring to the same Trim object that was passed in.
				// Later changes to that Trim show through this DataFormat.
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

		protected DataFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams']/class[@name='DataFormat']/constructor[@name='DataFormat' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe DataFormat () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when Java is activating this peer; creating another Java
			// object here would leave the pair split.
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
			var __this = global::Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Scan.Scanparams.DataFormat> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetDefault ();
		}

		[Register ("setDefault", "()V", "GetSetDefaultHandler")]
		public virtual unsafe void SetDefault ()
		{
			try {
				// This dispatches virtually for a plain DataFormat and non-virtually for a managed
				// subclass, so a base call from an override does not recurse.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setDefault.()V", this, null);
			} finally {
			}
		}

		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/keyence/autoid/sdk/scan/scanparams/DataFormat", typeof (DataFormat));

		// Metadata.xml XPath class reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams']/class[@name='DataFormat.Encoding']"
		[global::Android.Runtime.Register ("com/keyence/autoid/sdk/scan/scanparams/DataFormat$Encoding", DoNotGenerateAcw=true)]
		public sealed class Encoding : global::Java.Lang.Enum {
			[global::Android.Runtime.Register ("GB18030")]
			public static global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.DataFormat.Encoding Gb18030 {
				get {
					const string __id = "GB18030.Lcom/keyence/autoid/sdk/scan/scanparams/DataFormat$Encoding;";
					// The constant is read from the Java static field on every access rather than
					// cached in managed code.
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.DataFormat.Encoding> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("ISO_8859_1")]
			public static global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.DataFormat.Encoding Iso88591 {
				get {
					const string __id = "ISO_8859_1.Lcom/keyence/autoid/sdk/scan/scanparams/DataFormat$Encoding;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.DataFormat.Encoding> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("SHIFT_JIS")]
			public static global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.DataFormat.Encoding ShiftJis {
				get {
					const string __id = "SHIFT_JIS.Lcom/keyence/autoid/sdk/scan/scanparams/DataFormat$Encoding;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.DataFormat.Encoding> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("UTF_8")]
			public static global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.DataFormat.Encoding Utf8 {
				get {
					const string __id = "UTF_8.Lcom/keyence/autoid/sdk/scan/scanparams/DataFormat$Encoding;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.DataFormat.Encoding> (__v.Handle, JniHandleOwnership.TransferLocalRef);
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
			/// This is internal because instances only come from the Java constants; managed code
			/// never creates one.
			/// </summary>
			internal Encoding (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams']/class[@name='DataFormat.Encoding']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/keyence/autoid/sdk/scan/scanparams/DataFormat$Encoding;", "")]
			public static unsafe global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.DataFormat.Encoding ValueOf (string name)
			{
				// The name must be the Java constant, such as "UTF_8" or "SHIFT_JIS", not the
				// managed name "Utf8". An unknown or null name makes Java's valueOf throw.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					// The single argument slot lives on the stack, so no heap allocation is needed
					// per call.
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/keyence/autoid/sdk/scan/scanparams/DataFormat$Encoding;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.DataFormat.Encoding> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// The string reference is freed whether or not valueOf throws.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams']/class[@name='DataFormat.Encoding']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/keyence/autoid/sdk/scan/scanparams/DataFormat$Encoding;", "")]
			public static unsafe global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.DataFormat.Encoding[] Values ()
			{
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/keyence/autoid/sdk/scan/scanparams/DataFormat$Encoding;", null);
					// Java's values() returns a new array of every constant in declaration order.
					// Its local reference is taken over and released by the conversion.
					return (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.DataFormat.Encoding[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.DataFormat.Encoding));
				} finally {
				}
			}

			internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/keyence/autoid/sdk/scan/scanparams/DataFormat$Encoding", typeof (Encoding));
		}
	}
}
