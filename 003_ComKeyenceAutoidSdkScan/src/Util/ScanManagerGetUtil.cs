using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Keyence.Autoid.Sdk.Scan.Util {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.util']/class[@name='ScanManagerGetUtil']"
	[global::Android.Runtime.Register ("com/keyence/autoid/sdk/scan/util/ScanManagerGetUtil", DoNotGenerateAcw=true)]
	public class ScanManagerGetUtil : global::Java.Lang.Object {
		/// <summary>
		/// The JNI class reference is owned by _members and shared. Callers may use it but must not
		/// delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's own members, not the base class's, so that method lookups and the
		/// virtual-or-not choice use this Java class as the declaring type.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType and JniPeerMembers, this tells the runtime which Java class
		/// the wrapper binds. For an instance of a managed subclass, calls through _members go
		/// non-virtually to this Java class. A base call from a C# override then reaches the Java
		/// code instead of looping back into the override.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java reference that already exists, for
		/// example through GetObject in the callbacks below. transfer says whether this object
		/// takes over that reference or only borrows it. Subclasses need it, so it must stay.
		/// </summary>
		protected ScanManagerGetUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate cb_getCodeParamsCodabarNw7_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CodabarNw7_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this getter by the name given as the third argument of the Register
		/// attribute on GetCodeParamsCodabarNw7. Renaming either one breaks the Java-to-managed
		/// registration. The delegate is created on first use and kept in the static field, so it
		/// stays reachable while Java holds the native entry point.
		/// </summary>
		static Delegate GetGetCodeParamsCodabarNw7_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CodabarNw7_Handler ()
		{
			// The check makes the delegate creation happen once per process in the normal case.
			// Later requests return the same instance.
			if (cb_getCodeParamsCodabarNw7_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CodabarNw7_ == null)
				cb_getCodeParamsCodabarNw7_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CodabarNw7_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_GetCodeParamsCodabarNw7_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CodabarNw7_);
			return cb_getCodeParamsCodabarNw7_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CodabarNw7_;
		}

		/// <summary>
		/// Java enters here when the generated Java class of a managed subclass runs
		/// getCodeParamsCodabarNw7. Both handles are JNI local references owned by the calling
		/// frame and freed when the call returns, so DoNotTransfer is used. A Java null arrives as
		/// a null p. The call is virtual, so it reaches the C# override, and its result goes back
		/// to Java as the boolean.
		/// </summary>
		static bool n_GetCodeParamsCodabarNw7_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CodabarNw7_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
		{
			// The handle belongs to the caller's frame, so the wrapper only borrows it. If no
			// managed peer exists yet, GetObject builds one through the protected constructor.
			global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerGetUtil __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerGetUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CodabarNw7 p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CodabarNw7> (native_p, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.GetCodeParamsCodabarNw7 (p);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java getCodeParamsCodabarNw7 with p and passes the Java boolean back unchanged.
		/// The __id string must match the Java name and descriptor exactly, because _members
		/// resolves and caches the method ID by it.
		/// </summary>
		[global::Android.Runtime.Register ("getCodeParamsCodabarNw7", "(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/CodabarNw7;)Z", "GetGetCodeParamsCodabarNw7_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CodabarNw7_Handler")]
		public virtual unsafe bool GetCodeParamsCodabarNw7 (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CodabarNw7 p)
		{
			const string __id = "getCodeParamsCodabarNw7.(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/CodabarNw7;)Z";
			try {
				// One slot for each Java parameter, in descriptor order. The memory is on the
				// stack and is gone when the method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p is sent to Java as null. This wrapper does no check of its own.
				__args [0] = new JniArgumentValue ((p == null) ? IntPtr.Zero : p.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps p, and its Java reference with it, alive until the JNI call returns.
				// Without this, p could be finalized after its handle is read, and the reference
				// could be released during the call.
				GC.KeepAlive (p);
			}
		}

		static Delegate cb_getCodeParamsCode128_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code128_;
#pragma warning disable 0169
		static Delegate GetGetCodeParamsCode128_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code128_Handler ()
		{
			if (cb_getCodeParamsCode128_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code128_ == null)
				cb_getCodeParamsCode128_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code128_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_GetCodeParamsCode128_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code128_);
			return cb_getCodeParamsCode128_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code128_;
		}

		static bool n_GetCodeParamsCode128_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code128_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
		{
			global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerGetUtil __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerGetUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Code128 p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Code128> (native_p, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.GetCodeParamsCode128 (p);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same bridge as GetCodeParamsCodabarNw7, for a Code128 argument. The handler name in the
		/// third Register argument must stay in step with the getter above.
		/// </summary>
		[global::Android.Runtime.Register ("getCodeParamsCode128", "(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Code128;)Z", "GetGetCodeParamsCode128_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code128_Handler")]
		public virtual unsafe bool GetCodeParamsCode128 (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Code128 p)
		{
			const string __id = "getCodeParamsCode128.(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Code128;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p == null) ? IntPtr.Zero : p.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (p);
			}
		}

		static Delegate cb_getCodeParamsCode39_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code39_;
#pragma warning disable 0169
		static Delegate GetGetCodeParamsCode39_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code39_Handler ()
		{
			if (cb_getCodeParamsCode39_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code39_ == null)
				cb_getCodeParamsCode39_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code39_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_GetCodeParamsCode39_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code39_);
			return cb_getCodeParamsCode39_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code39_;
		}

		static bool n_GetCodeParamsCode39_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code39_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
		{
			global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerGetUtil __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerGetUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Code39 p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Code39> (native_p, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.GetCodeParamsCode39 (p);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same bridge as GetCodeParamsCodabarNw7, for a Code39 argument. A null p again goes to
		/// Java as null.
		/// </summary>
		[global::Android.Runtime.Register ("getCodeParamsCode39", "(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Code39;)Z", "GetGetCodeParamsCode39_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code39_Handler")]
		public virtual unsafe bool GetCodeParamsCode39 (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Code39 p)
		{
			const string __id = "getCodeParamsCode39.(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Code39;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p == null) ? IntPtr.Zero : p.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (p);
			}
		}

		static Delegate cb_getCodeParamsCode93_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code93_;
#pragma warning disable 0169
		static Delegate GetGetCodeParamsCode93_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code93_Handler ()
		{
			if (cb_getCodeParamsCode93_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code93_ == null)
				cb_getCodeParamsCode93_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code93_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_GetCodeParamsCode93_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code93_);
			return cb_getCodeParamsCode93_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code93_;
		}

		static bool n_GetCodeParamsCode93_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code93_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
		{
			global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerGetUtil __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerGetUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Code93 p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Code93> (native_p, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.GetCodeParamsCode93 (p);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same bridge as GetCodeParamsCodabarNw7, for a Code93 argument. The descriptor string and
		/// __id must agree character for character.
		/// </summary>
		[global::Android.Runtime.Register ("getCodeParamsCode93", "(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Code93;)Z", "GetGetCodeParamsCode93_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code93_Handler")]
		public virtual unsafe bool GetCodeParamsCode93 (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Code93 p)
		{
			const string __id = "getCodeParamsCode93.(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Code93;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p == null) ? IntPtr.Zero : p.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (p);
			}
		}

		static Delegate cb_getCodeParamsCompositeGs1_128_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CompositeGs1_128_;
#pragma warning disable 0169
		static Delegate GetGetCodeParamsCompositeGs1_128_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CompositeGs1_128_Handler ()
		{
			if (cb_getCodeParamsCompositeGs1_128_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CompositeGs1_128_ == null)
				cb_getCodeParamsCompositeGs1_128_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CompositeGs1_128_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_GetCodeParamsCompositeGs1_128_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CompositeGs1_128_);
			return cb_getCodeParamsCompositeGs1_128_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CompositeGs1_128_;
		}

		static bool n_GetCodeParamsCompositeGs1_128_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CompositeGs1_128_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
		{
			global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerGetUtil __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerGetUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CompositeGs1_128 p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CompositeGs1_128> (native_p, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.GetCodeParamsCompositeGs1_128 (p);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same bridge as GetCodeParamsCodabarNw7, for a CompositeGs1_128 argument. The underscore
		/// in the Java name is kept exactly in the managed and handler names.
		/// </summary>
		[global::Android.Runtime.Register ("getCodeParamsCompositeGs1_128", "(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/CompositeGs1_128;)Z", "GetGetCodeParamsCompositeGs1_128_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CompositeGs1_128_Handler")]
		public virtual unsafe bool GetCodeParamsCompositeGs1_128 (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CompositeGs1_128 p)
		{
			const string __id = "getCodeParamsCompositeGs1_128.(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/CompositeGs1_128;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p == null) ? IntPtr.Zero : p.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (p);
			}
		}

		static Delegate cb_getCodeParamsCoop2Of5_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Coop2Of5_;
#pragma warning disable 0169
		static Delegate GetGetCodeParamsCoop2Of5_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Coop2Of5_Handler ()
		{
			if (cb_getCodeParamsCoop2Of5_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Coop2Of5_ == null)
				cb_getCodeParamsCoop2Of5_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Coop2Of5_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_GetCodeParamsCoop2Of5_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Coop2Of5_);
			return cb_getCodeParamsCoop2Of5_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Coop2Of5_;
		}

		static bool n_GetCodeParamsCoop2Of5_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Coop2Of5_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
		{
			global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerGetUtil __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerGetUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Coop2Of5 p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Coop2Of5> (native_p, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.GetCodeParamsCoop2Of5 (p);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same bridge as GetCodeParamsCodabarNw7, for a Coop2Of5 argument.
		/// </summary>
		[global::Android.Runtime.Register ("getCodeParamsCoop2Of5", "(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Coop2Of5;)Z", "GetGetCodeParamsCoop2Of5_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Coop2Of5_Handler")]
		public virtual unsafe bool GetCodeParamsCoop2Of5 (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Coop2Of5 p)
		{
			const string __id = "getCodeParamsCoop2Of5.(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Coop2Of5;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p == null) ? IntPtr.Zero : p.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (p);
			}
		}

		static Delegate cb_getCodeParamsDatamatrix_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Datamatrix_;
#pragma warning disable 0169
		static Delegate GetGetCodeParamsDatamatrix_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Datamatrix_Handler ()
		{
			if (cb_getCodeParamsDatamatrix_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Datamatrix_ == null)
				cb_getCodeParamsDatamatrix_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Datamatrix_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_GetCodeParamsDatamatrix_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Datamatrix_);
			return cb_getCodeParamsDatamatrix_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Datamatrix_;
		}

		static bool n_GetCodeParamsDatamatrix_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Datamatrix_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
		{
			global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerGetUtil __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerGetUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Datamatrix p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Datamatrix> (native_p, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.GetCodeParamsDatamatrix (p);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same bridge as GetCodeParamsCodabarNw7, for a Datamatrix argument.
		/// </summary>
		[global::Android.Runtime.Register ("getCodeParamsDatamatrix", "(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Datamatrix;)Z", "GetGetCodeParamsDatamatrix_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Datamatrix_Handler")]
		public virtual unsafe bool GetCodeParamsDatamatrix (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Datamatrix p)
		{
			const string __id = "getCodeParamsDatamatrix.(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Datamatrix;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p == null) ? IntPtr.Zero : p.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (p);
			}
		}

		static Delegate cb_getCodeParamsGs1Databar_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Gs1Databar_;
#pragma warning disable 0169
		static Delegate GetGetCodeParamsGs1Databar_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Gs1Databar_Handler ()
		{
			if (cb_getCodeParamsGs1Databar_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Gs1Databar_ == null)
				cb_getCodeParamsGs1Databar_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Gs1Databar_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_GetCodeParamsGs1Databar_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Gs1Databar_);
			return cb_getCodeParamsGs1Databar_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Gs1Databar_;
		}

		static bool n_GetCodeParamsGs1Databar_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Gs1Databar_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
		{
			global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerGetUtil __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerGetUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Gs1Databar p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Gs1Databar> (native_p, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.GetCodeParamsGs1Databar (p);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same bridge as GetCodeParamsCodabarNw7, for a Gs1Databar argument.
		/// </summary>
		[global::Android.Runtime.Register ("getCodeParamsGs1Databar", "(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Gs1Databar;)Z", "GetGetCodeParamsGs1Databar_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Gs1Databar_Handler")]
		public virtual unsafe bool GetCodeParamsGs1Databar (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Gs1Databar p)
		{
			const string __id = "getCodeParamsGs1Databar.(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Gs1Databar;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p == null) ? IntPtr.Zero : p.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (p);
			}
		}

		static Delegate cb_getCodeParamsIndustrial2Of5_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Industrial2Of5_;
#pragma warning disable 0169
		static Delegate GetGetCodeParamsIndustrial2Of5_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Industrial2Of5_Handler ()
		{
			if (cb_getCodeParamsIndustrial2Of5_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Industrial2Of5_ == null)
				cb_getCodeParamsIndustrial2Of5_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Industrial2Of5_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_GetCodeParamsIndustrial2Of5_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Industrial2Of5_);
			return cb_getCodeParamsIndustrial2Of5_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Industrial2Of5_;
		}

		static bool n_GetCodeParamsIndustrial2Of5_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Industrial2Of5_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
		{
			global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerGetUtil __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerGetUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Industrial2Of5 p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Industrial2Of5> (native_p, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.GetCodeParamsIndustrial2Of5 (p);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same bridge as GetCodeParamsCodabarNw7, for an Industrial2Of5 argument.
		/// </summary>
		[global::Android.Runtime.Register ("getCodeParamsIndustrial2Of5", "(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Industrial2Of5;)Z", "GetGetCodeParamsIndustrial2Of5_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Industrial2Of5_Handler")]
		public virtual unsafe bool GetCodeParamsIndustrial2Of5 (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Industrial2Of5 p)
		{
			const string __id = "getCodeParamsIndustrial2Of5.(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Industrial2Of5;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p == null) ? IntPtr.Zero : p.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (p);
			}
		}

		static Delegate cb_getCodeParamsItf_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Itf_;
#pragma warning disable 0169
		static Delegate GetGetCodeParamsItf_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Itf_Handler ()
		{
			if (cb_getCodeParamsItf_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Itf_ == null)
				cb_getCodeParamsItf_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Itf_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_GetCodeParamsItf_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Itf_);
			return cb_getCodeParamsItf_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Itf_;
		}

		static bool n_GetCodeParamsItf_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Itf_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
		{
			global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerGetUtil __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerGetUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Itf p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Itf> (native_p, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.GetCodeParamsItf (p);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same bridge as GetCodeParamsCodabarNw7, for an Itf argument.
		/// </summary>
		[global::Android.Runtime.Register ("getCodeParamsItf", "(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Itf;)Z", "GetGetCodeParamsItf_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Itf_Handler")]
		public virtual unsafe bool GetCodeParamsItf (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Itf p)
		{
			const string __id = "getCodeParamsItf.(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Itf;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p == null) ? IntPtr.Zero : p.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (p);
			}
		}

		static Delegate cb_getCodeParamsPdf417_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Pdf417_;
#pragma warning disable 0169
		static Delegate GetGetCodeParamsPdf417_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Pdf417_Handler ()
		{
			if (cb_getCodeParamsPdf417_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Pdf417_ == null)
				cb_getCodeParamsPdf417_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Pdf417_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_GetCodeParamsPdf417_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Pdf417_);
			return cb_getCodeParamsPdf417_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Pdf417_;
		}

		static bool n_GetCodeParamsPdf417_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Pdf417_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
		{
			global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerGetUtil __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerGetUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Pdf417 p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Pdf417> (native_p, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.GetCodeParamsPdf417 (p);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same bridge as GetCodeParamsCodabarNw7, for a Pdf417 argument.
		/// </summary>
		[global::Android.Runtime.Register ("getCodeParamsPdf417", "(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Pdf417;)Z", "GetGetCodeParamsPdf417_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Pdf417_Handler")]
		public virtual unsafe bool GetCodeParamsPdf417 (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Pdf417 p)
		{
			const string __id = "getCodeParamsPdf417.(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Pdf417;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p == null) ? IntPtr.Zero : p.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (p);
			}
		}

		static Delegate cb_getCodeParamsPostal_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Postal_;
#pragma warning disable 0169
		static Delegate GetGetCodeParamsPostal_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Postal_Handler ()
		{
			if (cb_getCodeParamsPostal_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Postal_ == null)
				cb_getCodeParamsPostal_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Postal_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_GetCodeParamsPostal_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Postal_);
			return cb_getCodeParamsPostal_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Postal_;
		}

		static bool n_GetCodeParamsPostal_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Postal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
		{
			global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerGetUtil __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerGetUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Postal p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Postal> (native_p, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.GetCodeParamsPostal (p);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same bridge as GetCodeParamsCodabarNw7, for a Postal argument.
		/// </summary>
		[global::Android.Runtime.Register ("getCodeParamsPostal", "(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Postal;)Z", "GetGetCodeParamsPostal_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Postal_Handler")]
		public virtual unsafe bool GetCodeParamsPostal (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Postal p)
		{
			const string __id = "getCodeParamsPostal.(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Postal;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p == null) ? IntPtr.Zero : p.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (p);
			}
		}

		static Delegate cb_getCodeParamsQrCode_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_QrCode_;
#pragma warning disable 0169
		static Delegate GetGetCodeParamsQrCode_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_QrCode_Handler ()
		{
			if (cb_getCodeParamsQrCode_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_QrCode_ == null)
				cb_getCodeParamsQrCode_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_QrCode_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_GetCodeParamsQrCode_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_QrCode_);
			return cb_getCodeParamsQrCode_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_QrCode_;
		}

		static bool n_GetCodeParamsQrCode_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_QrCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
		{
			global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerGetUtil __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerGetUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.QrCode p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.QrCode> (native_p, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.GetCodeParamsQrCode (p);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same bridge as GetCodeParamsCodabarNw7, for a QrCode argument.
		/// </summary>
		[global::Android.Runtime.Register ("getCodeParamsQrCode", "(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/QrCode;)Z", "GetGetCodeParamsQrCode_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_QrCode_Handler")]
		public virtual unsafe bool GetCodeParamsQrCode (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.QrCode p)
		{
			const string __id = "getCodeParamsQrCode.(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/QrCode;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p == null) ? IntPtr.Zero : p.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (p);
			}
		}

		static Delegate cb_getCodeParamsUpcEanJan_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_UpcEanJan_;
#pragma warning disable 0169
		static Delegate GetGetCodeParamsUpcEanJan_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_UpcEanJan_Handler ()
		{
			if (cb_getCodeParamsUpcEanJan_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_UpcEanJan_ == null)
				cb_getCodeParamsUpcEanJan_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_UpcEanJan_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_GetCodeParamsUpcEanJan_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_UpcEanJan_);
			return cb_getCodeParamsUpcEanJan_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_UpcEanJan_;
		}

		static bool n_GetCodeParamsUpcEanJan_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_UpcEanJan_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
		{
			global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerGetUtil __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerGetUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.UpcEanJan p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.UpcEanJan> (native_p, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.GetCodeParamsUpcEanJan (p);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same bridge as GetCodeParamsCodabarNw7, for a UpcEanJan argument.
		/// </summary>
		[global::Android.Runtime.Register ("getCodeParamsUpcEanJan", "(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/UpcEanJan;)Z", "GetGetCodeParamsUpcEanJan_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_UpcEanJan_Handler")]
		public virtual unsafe bool GetCodeParamsUpcEanJan (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.UpcEanJan p)
		{
			const string __id = "getCodeParamsUpcEanJan.(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/UpcEanJan;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p == null) ? IntPtr.Zero : p.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (p);
			}
		}

		static Delegate cb_getCodeType_Lcom_keyence_autoid_sdk_scan_scanparams_CodeType_;
#pragma warning disable 0169
		static Delegate GetGetCodeType_Lcom_keyence_autoid_sdk_scan_scanparams_CodeType_Handler ()
		{
			if (cb_getCodeType_Lcom_keyence_autoid_sdk_scan_scanparams_CodeType_ == null)
				cb_getCodeType_Lcom_keyence_autoid_sdk_scan_scanparams_CodeType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_GetCodeType_Lcom_keyence_autoid_sdk_scan_scanparams_CodeType_);
			return cb_getCodeType_Lcom_keyence_autoid_sdk_scan_scanparams_CodeType_;
		}

		static bool n_GetCodeType_Lcom_keyence_autoid_sdk_scan_scanparams_CodeType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
		{
			global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerGetUtil __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerGetUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeType p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeType> (native_p, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.GetCodeType (p);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same bridge as GetCodeParamsCodabarNw7, but the argument type sits directly in the
		/// scanparams package rather than under codeParams, and the descriptor reflects that.
		/// </summary>
		[global::Android.Runtime.Register ("getCodeType", "(Lcom/keyence/autoid/sdk/scan/scanparams/CodeType;)Z", "GetGetCodeType_Lcom_keyence_autoid_sdk_scan_scanparams_CodeType_Handler")]
		public virtual unsafe bool GetCodeType (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeType p)
		{
			const string __id = "getCodeType.(Lcom/keyence/autoid/sdk/scan/scanparams/CodeType;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p == null) ? IntPtr.Zero : p.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (p);
			}
		}

		static Delegate cb_getDataFormat_Lcom_keyence_autoid_sdk_scan_scanparams_DataFormat_;
#pragma warning disable 0169
		static Delegate GetGetDataFormat_Lcom_keyence_autoid_sdk_scan_scanparams_DataFormat_Handler ()
		{
			if (cb_getDataFormat_Lcom_keyence_autoid_sdk_scan_scanparams_DataFormat_ == null)
				cb_getDataFormat_Lcom_keyence_autoid_sdk_scan_scanparams_DataFormat_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_GetDataFormat_Lcom_keyence_autoid_sdk_scan_scanparams_DataFormat_);
			return cb_getDataFormat_Lcom_keyence_autoid_sdk_scan_scanparams_DataFormat_;
		}

		static bool n_GetDataFormat_Lcom_keyence_autoid_sdk_scan_scanparams_DataFormat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
		{
			global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerGetUtil __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerGetUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.DataFormat p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.DataFormat> (native_p, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.GetDataFormat (p);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same bridge as GetCodeParamsCodabarNw7, for a DataFormat argument from the scanparams
		/// package.
		/// </summary>
		[global::Android.Runtime.Register ("getDataFormat", "(Lcom/keyence/autoid/sdk/scan/scanparams/DataFormat;)Z", "GetGetDataFormat_Lcom_keyence_autoid_sdk_scan_scanparams_DataFormat_Handler")]
		public virtual unsafe bool GetDataFormat (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.DataFormat p)
		{
			const string __id = "getDataFormat.(Lcom/keyence/autoid/sdk/scan/scanparams/DataFormat;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p == null) ? IntPtr.Zero : p.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (p);
			}
		}

		static Delegate cb_getDataOutput_Lcom_keyence_autoid_sdk_scan_scanparams_DataOutput_;
#pragma warning disable 0169
		static Delegate GetGetDataOutput_Lcom_keyence_autoid_sdk_scan_scanparams_DataOutput_Handler ()
		{
			if (cb_getDataOutput_Lcom_keyence_autoid_sdk_scan_scanparams_DataOutput_ == null)
				cb_getDataOutput_Lcom_keyence_autoid_sdk_scan_scanparams_DataOutput_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_GetDataOutput_Lcom_keyence_autoid_sdk_scan_scanparams_DataOutput_);
			return cb_getDataOutput_Lcom_keyence_autoid_sdk_scan_scanparams_DataOutput_;
		}

		static bool n_GetDataOutput_Lcom_keyence_autoid_sdk_scan_scanparams_DataOutput_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
		{
			global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerGetUtil __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerGetUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.DataOutput p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.DataOutput> (native_p, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.GetDataOutput (p);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same bridge as GetCodeParamsCodabarNw7, for a DataOutput argument from the scanparams
		/// package.
		/// </summary>
		[global::Android.Runtime.Register ("getDataOutput", "(Lcom/keyence/autoid/sdk/scan/scanparams/DataOutput;)Z", "GetGetDataOutput_Lcom_keyence_autoid_sdk_scan_scanparams_DataOutput_Handler")]
		public virtual unsafe bool GetDataOutput (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.DataOutput p)
		{
			const string __id = "getDataOutput.(Lcom/keyence/autoid/sdk/scan/scanparams/DataOutput;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p == null) ? IntPtr.Zero : p.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (p);
			}
		}

		static Delegate cb_getScanParams_Lcom_keyence_autoid_sdk_scan_scanparams_ScanParams_;
#pragma warning disable 0169
		static Delegate GetGetScanParams_Lcom_keyence_autoid_sdk_scan_scanparams_ScanParams_Handler ()
		{
			if (cb_getScanParams_Lcom_keyence_autoid_sdk_scan_scanparams_ScanParams_ == null)
				cb_getScanParams_Lcom_keyence_autoid_sdk_scan_scanparams_ScanParams_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_GetScanParams_Lcom_keyence_autoid_sdk_scan_scanparams_ScanParams_);
			return cb_getScanParams_Lcom_keyence_autoid_sdk_scan_scanparams_ScanParams_;
		}

		static bool n_GetScanParams_Lcom_keyence_autoid_sdk_scan_scanparams_ScanParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
		{
			global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerGetUtil __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerGetUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// GetObject wraps the Java object as the managed ScanParamss type. A Java null gives a
			// null p.
			global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParamss p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParamss> (native_p, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.GetScanParams (p);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// The managed parameter type is ScanParamss, while the descriptor names Java ScanParams.
		/// The Java method is chosen by the descriptor string, not by the C# type name, so the two
		/// must not be brought into line by editing the descriptor.
		/// </summary>
		[global::Android.Runtime.Register ("getScanParams", "(Lcom/keyence/autoid/sdk/scan/scanparams/ScanParams;)Z", "GetGetScanParams_Lcom_keyence_autoid_sdk_scan_scanparams_ScanParams_Handler")]
		public virtual unsafe bool GetScanParams (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParamss p)
		{
			// The descriptor is written in JNI form. The object type is the slash-separated name
			// between L and ;, and Z is the Java boolean return.
			const string __id = "getScanParams.(Lcom/keyence/autoid/sdk/scan/scanparams/ScanParams;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p == null) ? IntPtr.Zero : p.Handle);
				// Uses virtual dispatch unless this instance is a managed subclass; in that case
				// the call goes non-virtually to the Java ScanManagerGetUtil method.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (p);
			}
		}

		static Delegate cb_getUserFeedback_Lcom_keyence_autoid_sdk_scan_scanparams_UserFeedback_;
#pragma warning disable 0169
		static Delegate GetGetUserFeedback_Lcom_keyence_autoid_sdk_scan_scanparams_UserFeedback_Handler ()
		{
			if (cb_getUserFeedback_Lcom_keyence_autoid_sdk_scan_scanparams_UserFeedback_ == null)
				cb_getUserFeedback_Lcom_keyence_autoid_sdk_scan_scanparams_UserFeedback_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_GetUserFeedback_Lcom_keyence_autoid_sdk_scan_scanparams_UserFeedback_);
			return cb_getUserFeedback_Lcom_keyence_autoid_sdk_scan_scanparams_UserFeedback_;
		}

		static bool n_GetUserFeedback_Lcom_keyence_autoid_sdk_scan_scanparams_UserFeedback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
		{
			global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerGetUtil __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerGetUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.UserFeedback p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.UserFeedback> (native_p, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.GetUserFeedback (p);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same bridge as GetCodeParamsCodabarNw7, for a UserFeedback argument from the scanparams
		/// package.
		/// </summary>
		[global::Android.Runtime.Register ("getUserFeedback", "(Lcom/keyence/autoid/sdk/scan/scanparams/UserFeedback;)Z", "GetGetUserFeedback_Lcom_keyence_autoid_sdk_scan_scanparams_UserFeedback_Handler")]
		public virtual unsafe bool GetUserFeedback (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.UserFeedback p)
		{
			const string __id = "getUserFeedback.(Lcom/keyence/autoid/sdk/scan/scanparams/UserFeedback;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p == null) ? IntPtr.Zero : p.Handle);
				// The Java boolean is converted to a C# bool and returned as it stands. A Java
				// exception surfaces here as a managed exception after the finally block runs.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (p);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.util']/class[@name='ScanManagerGetUtil']/method[@name='intToEnum' and count(parameter)=2 and parameter[1][@type='java.lang.Class'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("intToEnum", "(Ljava/lang/Class;I)Ljava/lang/Enum;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"E extends java.lang.Enum<E>"})]
		public static unsafe global::Java.Lang.Object IntToEnum (global::Java.Lang.Class enumClass, int ordinal)
		{
			// This is a static method, and the Register attribute names no handler, so Java can
			// never call back into a managed override of it. The generic E of the Java signature
			// is lost. The result comes back as a plain Java.Lang.Object, and the caller must
			// convert it to the enum's bound type.
			const string __id = "intToEnum.(Ljava/lang/Class;I)Ljava/lang/Enum;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((enumClass == null) ? IntPtr.Zero : ((global::Java.Lang.Object) enumClass).Handle);
				// The ordinal goes to Java as a 32-bit jint with no range check here. Whatever
				// Java does with a negative or too-large value reaches the caller as a Java
				// exception or as its return value.
				__args [1] = new JniArgumentValue (ordinal);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef gives the wrapper ownership of the returned local reference, so
				// it is not leaked. A null Java result has a zero handle, and GetObject then
				// returns null.
				global::Java.Lang.Object __rsval = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				return __rsval;
			} finally {
				// Keeps enumClass alive until the static call has used its handle.
				GC.KeepAlive (enumClass);
			}
		}

		static Delegate cb_setService_Lcom_keyence_autoid_sdk_scan_IScanManagerService_;
#pragma warning disable 0169
		static Delegate GetSetService_Lcom_keyence_autoid_sdk_scan_IScanManagerService_Handler ()
		{
			// The delegate is cached like the other handlers. Its Action shape must match the
			// three-handle signature of n_SetService.
			if (cb_setService_Lcom_keyence_autoid_sdk_scan_IScanManagerService_ == null)
				cb_setService_Lcom_keyence_autoid_sdk_scan_IScanManagerService_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetService_Lcom_keyence_autoid_sdk_scan_IScanManagerService_);
			return cb_setService_Lcom_keyence_autoid_sdk_scan_IScanManagerService_;
		}

		/// <summary>
		/// The Java setService returns void, so the callback is built as an Action rather than a
		/// Func. Its references are borrowed with DoNotTransfer, as in the other callbacks.
		/// </summary>
		static void n_SetService_Lcom_keyence_autoid_sdk_scan_IScanManagerService_ (IntPtr jnienv, IntPtr native__this, IntPtr native_service)
		{
			global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerGetUtil __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerGetUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Keyence.Autoid.Sdk.Scan.IScanManagerService service = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.IScanManagerService> (native_service, JniHandleOwnership.DoNotTransfer);
			__this.SetService (service);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.util']/class[@name='ScanManagerGetUtil']/method[@name='setService' and count(parameter)=1 and parameter[1][@type='com.keyence.autoid.sdk.scan.IScanManagerService']]"
		[global::Android.Runtime.Register ("setService", "(Lcom/keyence/autoid/sdk/scan/IScanManagerService;)V", "GetSetService_Lcom_keyence_autoid_sdk_scan_IScanManagerService_Handler")]
		public virtual unsafe void SetService (global::Com.Keyence.Autoid.Sdk.Scan.IScanManagerService service)
		{
			// A void method, so the call goes through InvokeVirtualVoidMethod and nothing is read
			// back.
			const string __id = "setService.(Lcom/keyence/autoid/sdk/scan/IScanManagerService;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// service is an interface, so it is cast to Java.Lang.Object to reach its handle.
				// An implementation that is not a Java.Lang.Object throws InvalidCastException
				// here, before Java is called. A null service goes to Java as null.
				__args [0] = new JniArgumentValue ((service == null) ? IntPtr.Zero : ((global::Java.Lang.Object) service).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the service wrapper alive until Java has received its handle.
				GC.KeepAlive (service);
			}
		}

		/// <summary>
		/// This field is assigned nowhere in this class.
		/// </summary>
		static IntPtr id_ctor;
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.util']/class[@name='ScanManagerGetUtil']/constructor[@name='ScanManagerGetUtil' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ScanManagerGetUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When the runtime builds this object for a Java instance that already exists, the
			// handle is set before this body runs. Returning here stops a second Java object from
			// being created and the existing handle from being replaced.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() is passed instead of typeof(ScanManagerGetUtil). A managed subclass
				// then gets an instance of its own generated Java class, and Java calls can reach
				// its overrides.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle must be attached before FinishCreateInstance runs the Java
				// constructor, so that any callback made during construction finds this peer.
				// TransferLocalRef hands the local reference to this object, which keeps its own
				// reference and releases the local one.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the no-argument Java constructor on the instance allocated above. The "()V"
				// here must match the descriptor in the Register attribute on this constructor.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Holds the JNI class reference and the cached method IDs for every call in this file. The
		/// Java class name must match the Register attribute on the class. Every __id string is
		/// resolved against this class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/keyence/autoid/sdk/scan/util/ScanManagerGetUtil", typeof (ScanManagerGetUtil));
	}
}
