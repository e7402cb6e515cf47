using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Keyence.Autoid.Sdk.Scan.Scanparams.Userfeedback {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.userfeedback']/class[@name='FeedbackParams']"
	[global::Android.Runtime.Register ("com/keyence/autoid/sdk/scan/scanparams/userfeedback/FeedbackParams", DoNotGenerateAcw=true)]
	public class FeedbackParams : global::Java.Lang.Object {
		/// <summary>
		/// Keys below pair a member name with its JNI type code, as in "offPeriod.I" for an int and
		/// "vibrator.Z" for a boolean. Renaming or retyping a Java field breaks only at run time.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/keyence/autoid/sdk/scan/scanparams/userfeedback/FeedbackParams", typeof (FeedbackParams));
		static Delegate cb_setDefaultErrorParams;
		static Delegate cb_setDefaultSuccessParams;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.userfeedback']/class[@name='FeedbackParams']/field[@name='offPeriod']"
		[global::Android.Runtime.Register ("offPeriod")]
		public int OffPeriod {
			get {
						// Every read goes to the Java field; nothing is cached on the managed
						// side, so changes made by Java code show up at once.
						int __ret = _members.InstanceFields.GetInt32Value ("offPeriod.I", this);
						return __ret;
			}
			set {
				try {
					// No range check is done here; any int, including zero or a negative value, is
					// written to the Java field as given. The same holds for OnPeriod, RepeatCount
					// and SoundTone.
					_members.InstanceFields.SetValue ("offPeriod.I", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.userfeedback']/class[@name='FeedbackParams']/field[@name='onPeriod']"
		[global::Android.Runtime.Register ("onPeriod")]
		public int OnPeriod {
			get {
						int __ret = _members.InstanceFields.GetInt32Value ("onPeriod.I", this);
						return __ret;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("onPeriod.I", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.userfeedback']/class[@name='FeedbackParams']/field[@name='repeatCount']"
		[global::Android.Runtime.Register ("repeatCount")]
		public int RepeatCount {
			get {
						int __ret = _members.InstanceFields.GetInt32Value ("repeatCount.I", this);
						return __ret;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("repeatCount.I", this, value);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("sound")]
		public Com.Keyence.Autoid.Sdk.Scan.Scanparams.Userfeedback.FeedbackParams.SoundType Sound {
			get {
				// The "$" in the signature marks SoundType as nested in FeedbackParams. The string
				// must use Java's nested-class form, not the dotted managed name.
				return global::Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Scan.Scanparams.Userfeedback.FeedbackParams.SoundType>(_members.InstanceFields.GetObjectValue ("sound.Lcom/keyence/autoid/sdk/scan/scanparams/userfeedback/FeedbackParams$SoundType;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Assigning null stores Java null, which is a different value from
				// SoundType.Disable.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("sound.Lcom/keyence/autoid/sdk/scan/scanparams/userfeedback/FeedbackParams$SoundType;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("soundTone")]
		public int SoundTone {
			get {
						int __ret = _members.InstanceFields.GetInt32Value ("soundTone.I", this);
						return __ret;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("soundTone.I", this, value);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("vibrator")]
		public bool Vibrator {
			get {
						bool __ret = _members.InstanceFields.GetBooleanValue ("vibrator.Z", this);
						return __ret;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("vibrator.Z", this, value);
				} finally {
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

		protected FeedbackParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.userfeedback']/class[@name='FeedbackParams']/constructor[@name='FeedbackParams' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe FeedbackParams () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the Java side already made this instance and only its managed
			// peer is being built.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;
				o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is set before FinishCreateInstance so that callbacks made during the
				// Java constructor find this peer.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// This name and the one for the success handler must match the strings in the Register
		/// attributes below. The runtime looks them up by name when a subclass overrides those
		/// methods.
		/// </summary>
		static Delegate GetSetDefaultErrorParamsHandler ()
		{
			if (cb_setDefaultErrorParams == null)
				cb_setDefaultErrorParams = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetDefaultErrorParams);
			return cb_setDefaultErrorParams;
		}

		static void n_SetDefaultErrorParams (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the JNI call frame.
			global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.Userfeedback.FeedbackParams __this = global::Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Scan.Scanparams.Userfeedback.FeedbackParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetDefaultErrorParams ();
		}

		/// <summary>
		/// Applies Java's error defaults to this object. Which defaults apply depends only on the
		/// method called, not on whether the object sits in UserFeedback.Error or
		/// UserFeedback.Success.
		/// </summary>
		[global::Android.Runtime.Register ("setDefaultErrorParams", "()V", "GetSetDefaultErrorParamsHandler")]
		public virtual unsafe void SetDefaultErrorParams ()
		{
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setDefaultErrorParams.()V", this, null);
			} finally {
			}
		}

		static Delegate GetSetDefaultSuccessParamsHandler ()
		{
			if (cb_setDefaultSuccessParams == null)
				cb_setDefaultSuccessParams = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetDefaultSuccessParams);
			return cb_setDefaultSuccessParams;
		}

		static void n_SetDefaultSuccessParams (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.Userfeedback.FeedbackParams __this = global::Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Scan.Scanparams.Userfeedback.FeedbackParams> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetDefaultSuccessParams ();
		}

		[global::Android.Runtime.Register ("setDefaultSuccessParams", "()V", "GetSetDefaultSuccessParamsHandler")]
		public virtual unsafe void SetDefaultSuccessParams ()
		{
			try {
				// This is the success counterpart of SetDefaultErrorParams. Calling one after the
				// other leaves whichever set ran last.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setDefaultSuccessParams.()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.userfeedback']/class[@name='FeedbackParams.Led']"
		[global::Android.Runtime.Register ("com/keyence/autoid/sdk/scan/scanparams/userfeedback/FeedbackParams$Led", DoNotGenerateAcw=true)]
		public sealed class Led : global::Java.Lang.Enum {
			/// <summary>
			/// The constants are read from static Java fields.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/keyence/autoid/sdk/scan/scanparams/userfeedback/FeedbackParams$Led", typeof (Led));

			// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.userfeedback']/class[@name='FeedbackParams.Led']/field[@name='BLUE']"
			[global::Android.Runtime.Register ("BLUE")]
			public static global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.Userfeedback.FeedbackParams.Led Blue {
				get {
					// Each access reads the static field again and wraps the same Java constant.
					return global::Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Scan.Scanparams.Userfeedback.FeedbackParams.Led> (_members.StaticFields.GetObjectValue ("BLUE.Lcom/keyence/autoid/sdk/scan/scanparams/userfeedback/FeedbackParams$Led;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.userfeedback']/class[@name='FeedbackParams.Led']/field[@name='CYAN']"
			[global::Android.Runtime.Register ("CYAN")]
			public static global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.Userfeedback.FeedbackParams.Led Cyan {
				get {
					return global::Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Scan.Scanparams.Userfeedback.FeedbackParams.Led> (_members.StaticFields.GetObjectValue ("CYAN.Lcom/keyence/autoid/sdk/scan/scanparams/userfeedback/FeedbackParams$Led;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.userfeedback']/class[@name='FeedbackParams.Led']/field[@name='DISABLE']"
			[global::Android.Runtime.Register ("DISABLE")]
			public static global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.Userfeedback.FeedbackParams.Led Disable {
				get {
					return global::Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Scan.Scanparams.Userfeedback.FeedbackParams.Led> (_members.StaticFields.GetObjectValue ("DISABLE.Lcom/keyence/autoid/sdk/scan/scanparams/userfeedback/FeedbackParams$Led;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.userfeedback']/class[@name='FeedbackParams.Led']/field[@name='GREEN']"
			[global::Android.Runtime.Register ("GREEN")]
			public static global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.Userfeedback.FeedbackParams.Led Green {
				get {
					return global::Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Scan.Scanparams.Userfeedback.FeedbackParams.Led> (_members.StaticFields.GetObjectValue ("GREEN.Lcom/keyence/autoid/sdk/scan/scanparams/userfeedback/FeedbackParams$Led;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.userfeedback']/class[@name='FeedbackParams.Led']/field[@name='MAGENTA']"
			[global::Android.Runtime.Register ("MAGENTA")]
			public static global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.Userfeedback.FeedbackParams.Led Magenta {
				get {
					return global::Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Scan.Scanparams.Userfeedback.FeedbackParams.Led> (_members.StaticFields.GetObjectValue ("MAGENTA.Lcom/keyence/autoid/sdk/scan/scanparams/userfeedback/FeedbackParams$Led;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.userfeedback']/class[@name='FeedbackParams.Led']/field[@name='RED']"
			[global::Android.Runtime.Register ("RED")]
			public static global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.Userfeedback.FeedbackParams.Led Red {
				get {
					return global::Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Scan.Scanparams.Userfeedback.FeedbackParams.Led> (_members.StaticFields.GetObjectValue ("RED.Lcom/keyence/autoid/sdk/scan/scanparams/userfeedback/FeedbackParams$Led;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.userfeedback']/class[@name='FeedbackParams.Led']/field[@name='WHITE']"
			[global::Android.Runtime.Register ("WHITE")]
			public static global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.Userfeedback.FeedbackParams.Led White {
				get {
					return global::Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Scan.Scanparams.Userfeedback.FeedbackParams.Led> (_members.StaticFields.GetObjectValue ("WHITE.Lcom/keyence/autoid/sdk/scan/scanparams/userfeedback/FeedbackParams$Led;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.userfeedback']/class[@name='FeedbackParams.Led']/field[@name='YELLOW']"
			[global::Android.Runtime.Register ("YELLOW")]
			public static global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.Userfeedback.FeedbackParams.Led Yellow {
				get {
					return global::Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Scan.Scanparams.Userfeedback.FeedbackParams.Led> (_members.StaticFields.GetObjectValue ("YELLOW.Lcom/keyence/autoid/sdk/scan/scanparams/userfeedback/FeedbackParams$Led;").Handle, JniHandleOwnership.TransferLocalRef);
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
			/// This constructor is internal because only the runtime wraps existing Java constants;
			/// a Java enum cannot be instantiated from outside.
			/// </summary>
			internal Led (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.userfeedback']/class[@name='FeedbackParams.Led']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/keyence/autoid/sdk/scan/scanparams/userfeedback/FeedbackParams$Led;", "")]
			public static unsafe global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.Userfeedback.FeedbackParams.Led ValueOf (string name)
			{
				// A null name gives a zero handle, so valueOf receives Java null.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					// The single argument lives on the stack only for the duration of this call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Java's valueOf needs the exact constant name, and case matters. "BLUE"
					// returns Blue, while "Blue" or an unknown name throws
					// IllegalArgumentException and null throws NullPointerException. Both reach
					// managed code as Java exceptions.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/keyence/autoid/sdk/scan/scanparams/userfeedback/FeedbackParams$Led;", __args);
					return global::Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Scan.Scanparams.Userfeedback.FeedbackParams.Led> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Released in finally so that an exception from valueOf does not leak the
					// string reference.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.userfeedback']/class[@name='FeedbackParams.Led']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lcom/keyence/autoid/sdk/scan/scanparams/userfeedback/FeedbackParams$Led;", "")]
			public static unsafe global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.Userfeedback.FeedbackParams.Led[] Values ()
			{
				try {
					// Java's values() returns a fresh array on every call, in Java declaration
					// order. That order need not match the order of the properties above.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/keyence/autoid/sdk/scan/scanparams/userfeedback/FeedbackParams$Led;", null);
					// GetArray copies the elements into a managed array and releases the local
					// reference.
					return (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.Userfeedback.FeedbackParams.Led[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.Userfeedback.FeedbackParams.Led));
				} finally {
				}
			}

		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.userfeedback']/class[@name='FeedbackParams.SoundType']"
		[global::Android.Runtime.Register ("com/keyence/autoid/sdk/scan/scanparams/userfeedback/FeedbackParams$SoundType", DoNotGenerateAcw=true)]
		public sealed class SoundType : global::Java.Lang.Enum {
			/// <summary>
			/// SoundType offers only Buzzer and Disable.
			/// </summary>
			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/keyence/autoid/sdk/scan/scanparams/userfeedback/FeedbackParams$SoundType", typeof (SoundType));

			// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.userfeedback']/class[@name='FeedbackParams.SoundType']/field[@name='BUZZER']"
			[global::Android.Runtime.Register ("BUZZER")]
			public static global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.Userfeedback.FeedbackParams.SoundType Buzzer {
				get {
					return global::Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Scan.Scanparams.Userfeedback.FeedbackParams.SoundType> (_members.StaticFields.GetObjectValue ("BUZZER.Lcom/keyence/autoid/sdk/scan/scanparams/userfeedback/FeedbackParams$SoundType;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.userfeedback']/class[@name='FeedbackParams.SoundType']/field[@name='DISABLE']"
			[global::Android.Runtime.Register ("DISABLE")]
			public static global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.Userfeedback.FeedbackParams.SoundType Disable {
				get {
					return global::Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Scan.Scanparams.Userfeedback.FeedbackParams.SoundType> (_members.StaticFields.GetObjectValue ("DISABLE.Lcom/keyence/autoid/sdk/scan/scanparams/userfeedback/FeedbackParams$SoundType;").Handle, JniHandleOwnership.TransferLocalRef);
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

			internal SoundType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.userfeedback']/class[@name='FeedbackParams.SoundType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/keyence/autoid/sdk/scan/scanparams/userfeedback/FeedbackParams$SoundType;", "")]
			public static unsafe global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.Userfeedback.FeedbackParams.SoundType ValueOf (string name)
			{
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/keyence/autoid/sdk/scan/scanparams/userfeedback/FeedbackParams$SoundType;", __args);
					return global::Java.Lang.Object.GetObject<Com.Keyence.Autoid.Sdk.Scan.Scanparams.Userfeedback.FeedbackParams.SoundType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.userfeedback']/class[@name='FeedbackParams.SoundType']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lcom/keyence/autoid/sdk/scan/scanparams/userfeedback/FeedbackParams$SoundType;", "")]
			public static unsafe global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.Userfeedback.FeedbackParams.SoundType[] Values ()
			{
				try {
					// This also builds a new array in declaration order on each call.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/keyence/autoid/sdk/scan/scanparams/userfeedback/FeedbackParams$SoundType;", null);
					return (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.Userfeedback.FeedbackParams.SoundType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.Userfeedback.FeedbackParams.SoundType));
				} finally {
				}
			}

		}

	}
}
