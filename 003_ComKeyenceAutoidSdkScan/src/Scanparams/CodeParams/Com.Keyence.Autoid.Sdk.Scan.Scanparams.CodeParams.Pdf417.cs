/*
 * Exposes the Java class Pdf417 as a managed peer with two int fields and one object field holding
 * a value of the nested Java enum DecodeType, all read and written through JNI on each access. The
 * object field works differently from the primitives. Reads wrap the returned local reference in a
 * managed peer, and writes create and then delete a temporary local reference. DecodeType mirrors
 * the Java enum: its three constants are static properties whose field ids are looked up once and
 * cached, and ValueOf and Values call the Java static methods. Construction and SetDefault follow
 * the same member-table path as the other parameter classes.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.codeParams']/class[@name='Pdf417']"
	[global::Android.Runtime.RegisterAttribute ("com/keyence/autoid/sdk/scan/scanparams/codeParams/Pdf417", DoNotGenerateAcw=true)]
	public class Pdf417 : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.codeParams']/class[@name='Pdf417']/field[@name='maxLength']"
		[global::Android.Runtime.Register ("maxLength")]
		public int MaxLength {
			get {
				const string __id = "maxLength.I";

		// Int field read via signature I; no value is kept in the peer.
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

		// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.codeParams']/class[@name='Pdf417']/field[@name='minLength']"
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

		// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.codeParams']/class[@name='Pdf417']/field[@name='type']"
		[global::Android.Runtime.Register ("type")]
		public global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Pdf417.DecodeType Type {
			get {
				// The id's signature is the JNI descriptor of the nested enum class, with $
				// separating the outer and inner names.
				const string __id = "type.Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Pdf417$DecodeType;";

		var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef lets GetObject adopt and release the local reference. A zero
				// handle from a null Java field yields null; otherwise the result is the peer for
				// that enum constant.
				return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Pdf417.DecodeType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "type.Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Pdf417$DecodeType;";

				// ToLocalJniHandle makes a local reference for the value, or zero for null, so
				// assigning null clears the Java field.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Deleting the temporary local reference in finally keeps it from leaking even
					// if SetValue throws; the Java field holds its own reference to the constant.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Shared by all Pdf417 instances. The nested DecodeType class keeps its own table, so its
		/// ids resolve against the enum class instead of this one.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/keyence/autoid/sdk/scan/scanparams/codeParams/Pdf417", typeof (Pdf417));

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

		protected Pdf417 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.codeParams']/class[@name='Pdf417']/constructor[@name='Pdf417' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Pdf417 () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns at once if a Java object is already bound, so no second one is allocated.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// The peer adopts the new local reference before FinishCreateInstance runs the
				// Java ()V constructor on it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static Delegate cb_setDefault;
#pragma warning disable 0169
		static Delegate GetSetDefaultHandler ()
		{
			// Builds the delegate on first use and returns the cached one afterwards.
			if (cb_setDefault == null)
				cb_setDefault = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetDefault);
			return cb_setDefault;
		}

		static void n_SetDefault (IntPtr jnienv, IntPtr native__this)
		{
			// The Java caller keeps ownership of the reference, and the managed peer found or
			// created for it then has SetDefault called virtually.
			global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Pdf417 __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Pdf417> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetDefault ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.codeParams']/class[@name='Pdf417']/method[@name='setDefault' and count(parameter)=0]"
		[Register ("setDefault", "()V", "GetSetDefaultHandler")]
		public virtual unsafe void SetDefault ()
		{
			try {
				// Forwards to Java setDefault, non-virtually when this is a managed subclass, so
				// base.SetDefault from an override does not recurse. Afterwards MaxLength,
				// MinLength and Type read whatever Java set.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setDefault.()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.codeParams']/class[@name='Pdf417.DecodeType']"
		[global::Android.Runtime.RegisterAttribute ("com/keyence/autoid/sdk/scan/scanparams/codeParams/Pdf417$DecodeType", DoNotGenerateAcw=true)]
		public sealed class DecodeType : global::Java.Lang.Enum {

			/// <summary>
			/// Zero until the BOTH getter first runs; after that it holds the cached static field
			/// id.
			/// </summary>
			static IntPtr BOTH_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.codeParams']/class[@name='Pdf417.DecodeType']/field[@name='BOTH']"
			[global::Android.Runtime.Register ("BOTH")]
			public static global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Pdf417.DecodeType Both {
				get {
					// The id is looked up only once. class_ref here is DecodeType's own class
					// handle, since the nested member hides Pdf417.class_ref.
					if (BOTH_jfieldId == IntPtr.Zero)
						BOTH_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "BOTH", "Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Pdf417$DecodeType;");
					// Each access fetches the static field value anew, and TransferLocalRef hands
					// that local reference to GetObject to wrap and release.
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, BOTH_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Pdf417.DecodeType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr MICRO_PDF_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.codeParams']/class[@name='Pdf417.DecodeType']/field[@name='MICRO_PDF']"
			[global::Android.Runtime.Register ("MICRO_PDF")]
			public static global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Pdf417.DecodeType MicroPdf {
				get {
					if (MICRO_PDF_jfieldId == IntPtr.Zero)
						MICRO_PDF_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "MICRO_PDF", "Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Pdf417$DecodeType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, MICRO_PDF_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Pdf417.DecodeType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			static IntPtr PDF417_jfieldId;

			// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.codeParams']/class[@name='Pdf417.DecodeType']/field[@name='PDF417']"
			[global::Android.Runtime.Register ("PDF417")]
			public static global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Pdf417.DecodeType Pdf417 {
				get {
					// Same once-only id lookup as the other two constants, each with its own
					// static slot.
					if (PDF417_jfieldId == IntPtr.Zero)
						PDF417_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PDF417", "Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Pdf417$DecodeType;");
					IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PDF417_jfieldId);
					return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Pdf417.DecodeType> (__ret, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// DecodeType's own member table, bound to the Pdf417$DecodeType class; ValueOf and
			/// Values invoke static methods through it.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/keyence/autoid/sdk/scan/scanparams/codeParams/Pdf417$DecodeType", typeof (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Pdf417.DecodeType));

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
			/// Internal and handle-based only, so managed code cannot make new constants; it only
			/// wraps enum objects returned from Java.
			/// </summary>
			internal DecodeType (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.codeParams']/class[@name='Pdf417.DecodeType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Pdf417$DecodeType;", "")]
			public static unsafe global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Pdf417.DecodeType ValueOf (string name)
			{
				// NewString creates a Java string local reference from name, and the finally below
				// deletes it whether or not the call succeeds.
				var native_name = JNIEnv.NewString (name);
				try {
					const string __id = "valueOf.(Ljava/lang/String;)Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Pdf417$DecodeType;";
					// One stack-allocated argument slot holds the string for the static valueOf
					// call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Java enum valueOf is case-sensitive, so a name that matches no constant,
					// such as "both", makes it throw. That error comes out of this call and no
					// peer is wrapped.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Pdf417.DecodeType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.codeParams']/class[@name='Pdf417.DecodeType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Pdf417$DecodeType;", "")]
			public static unsafe global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Pdf417.DecodeType[] Values ()
			{
				try {
					// Java values() returns a new array on each call, so changing the returned
					// managed array does not affect the enum.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Pdf417$DecodeType;", null);
					// GetArray adopts the Java array reference and copies its elements into a
					// managed DecodeType[], one peer per constant.
					return (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Pdf417.DecodeType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Pdf417.DecodeType));
				} finally {
				}
			}

		}
	}
}
