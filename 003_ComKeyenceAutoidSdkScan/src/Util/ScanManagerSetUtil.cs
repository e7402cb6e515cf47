using System;
using Android.Runtime;
using Com.Keyence.Autoid.Sdk.Scan.Scanparams;
using Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams;
using Java.Interop;
using Java.Lang;

namespace Com.Keyence.Autoid.Sdk.Scan.Util {
	[global::Android.Runtime.RegisterAttribute ("com/keyence/autoid/sdk/scan/util/ScanManagerSetUtil", DoNotGenerateAcw=true)]
	public partial class ScanManagerSetUtil : global::Java.Lang.Object {
		/// <summary>
		/// One shared member table for the class. It looks up and caches the Java class and method
		/// IDs by the "name.signature" keys used in each method. Every instance call below goes
		/// through it, so the Java class name string must match the Register attribute on the
		/// class.
		/// </summary>
		internal new static readonly JniPeerMembers _members = new XAPeerMembers ("com/keyence/autoid/sdk/scan/util/ScanManagerSetUtil", typeof (ScanManagerSetUtil));

	/// <summary>
	/// Global class reference owned by _members. Callers may use it but must not delete it or keep
	/// it beyond the lifetime of _members.
	/// </summary>
	internal static IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// The runtime compares an instance's type against ThresholdType and ThresholdClass. The result
	/// decides between a virtual Java call and a non-virtual call on this exact Java class. A
	/// managed subclass that overrides a setter and calls base therefore reaches the Java
	/// implementation instead of looping back into its own override.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Must name this managed type exactly. A subclass returning its own type here would change the
	/// virtual versus non-virtual choice described above.
	/// </summary>
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Activation constructor. The runtime uses it to wrap a Java instance created outside managed
	/// code, with transfer saying whether this wrapper takes over the given reference. It must stay
	/// even though nothing here calls it.
	/// </summary>
	protected ScanManagerSetUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe ScanManagerSetUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A non-zero handle means the Java object already exists and only this managed peer is
		// being attached to it. Creating another Java instance here would leave two Java objects
		// for one managed one, so the constructor returns early.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		try {
			// Passing GetType() rather than typeof(ScanManagerSetUtil) lets a managed subclass get
			// an instance of its own generated Java class, so Java calls on it can reach the
			// subclass overrides.
			JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// The local reference from StartCreateInstance is handed to this object, which keeps
			// its own reference from then on. The local one must not be used or deleted after this
			// line.
			SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs only after SetHandle, so the Java constructor can already find this managed
			// peer if it calls back into an overridden method.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		} finally {
		}
	}

	#pragma warning disable 0169
	static Delegate cb_setCodeParamsCodabarNw7_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CodabarNw7_;
	#pragma warning restore 0169

	/// <summary>
	/// The Register attribute names this method by string as the connector, so renaming it, or the
	/// n_ method it wraps, breaks dispatch from Java to managed overrides. The cache is filled
	/// without a lock. Two threads arriving first may each build a delegate, and either one works.
	/// </summary>
	static Delegate GetSetCodeParamsCodabarNw7_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CodabarNw7_Handler ()
	{
		// A null check only. Once the delegate is created it is kept for the life of the process.
		if (cb_setCodeParamsCodabarNw7_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CodabarNw7_ == null)
			cb_setCodeParamsCodabarNw7_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CodabarNw7_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCodeParamsCodabarNw7_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CodabarNw7_);
		return cb_setCodeParamsCodabarNw7_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CodabarNw7_;
	}

	/// <summary>
	/// Entry point when Java calls setCodeParamsCodabarNw7 on an object whose managed type
	/// overrides it. Both incoming references belong to the Java caller's frame, hence
	/// DoNotTransfer. A zero native_p becomes a null p, and the managed override must accept that.
	/// </summary>
	static IntPtr n_SetCodeParamsCodabarNw7_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CodabarNw7_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
	{
		// The null-forgiving operator relies on Java only calling this on a live instance that
		// already has a managed peer.
		ScanManagerSetUtil __this = global::Java.Lang.Object.GetObject<ScanManagerSetUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CodabarNw7? p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CodabarNw7> (native_p, JniHandleOwnership.DoNotTransfer);
		// The override's result goes back as a new local reference that Java then owns. A null
		// SdkStatus becomes a Java null.
		IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetCodeParamsCodabarNw7 (p));
		return __ret;
	}

	/// <summary>
	/// The JNI signature must match the Java method exactly, or the method lookup fails on first
	/// call. The third string must name the handler getter above.
	/// </summary>
	[global::Android.Runtime.Register ("setCodeParamsCodabarNw7", "(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/CodabarNw7;)Lcom/keyence/autoid/sdk/SdkStatus;", "GetSetCodeParamsCodabarNw7_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CodabarNw7_Handler")]
	public virtual unsafe global::Com.Keyence.Autoid.Sdk.SdkStatus? SetCodeParamsCodabarNw7 (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CodabarNw7? p)
	{
		// Cache key for the method ID in the form "name.signature". It must equal the Java name
		// and signature in the Register attribute.
		const string __id = "setCodeParamsCodabarNw7.(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/CodabarNw7;)Lcom/keyence/autoid/sdk/SdkStatus;";
		try {
			// One argument slot on the stack, so the call allocates nothing on the heap. The slot
			// count must equal the parameter count in the signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null argument is sent to Java as a null reference; what the Java setter does with
			// it is decided there. A non-null argument must be a bound Java object, because only
			// its Handle crosses the boundary.
			__args [0] = new JniArgumentValue (p == null ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
			// Runs as a virtual or non-virtual call depending on the threshold check above. A Java
			// exception raised by the setter comes back as a managed exception, and the finally
			// block still runs.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// TransferLocalRef hands the local reference from the call to the wrapper, which then
			// owns and releases it; do not delete the handle again. A Java null result gives a
			// null SdkStatus, so callers must allow null as well as a failure status.
			return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.SdkStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps p reachable until the Java call has returned. Without it, the collector could
			// finalize p once its handle has been read, and its Java peer could be released while
			// Java is still using it.
			global::System.GC.KeepAlive (p);
		}
	}

	#pragma warning disable 0169
	static Delegate cb_setCodeParamsCode128_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code128_;
	#pragma warning restore 0169

	static Delegate GetSetCodeParamsCode128_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code128_Handler ()
	{
		if (cb_setCodeParamsCode128_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code128_ == null)
			cb_setCodeParamsCode128_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code128_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCodeParamsCode128_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code128_);
		return cb_setCodeParamsCode128_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code128_;
	}

	/// <summary>
	/// Java-to-managed entry for setCodeParamsCode128. A null Java argument arrives as a null p.
	/// </summary>
	static IntPtr n_SetCodeParamsCode128_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code128_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
	{
		ScanManagerSetUtil __this = global::Java.Lang.Object.GetObject<ScanManagerSetUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Code128? p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Code128> (native_p, JniHandleOwnership.DoNotTransfer);
		IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetCodeParamsCode128 (p));
		return __ret;
	}

	/// <summary>
	/// Same pattern as SetCodeParamsCodabarNw7, for a Code128 settings object. It returns the Java
	/// SdkStatus, which may be null.
	/// </summary>
	[global::Android.Runtime.Register ("setCodeParamsCode128", "(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Code128;)Lcom/keyence/autoid/sdk/SdkStatus;", "GetSetCodeParamsCode128_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code128_Handler")]
	public virtual unsafe global::Com.Keyence.Autoid.Sdk.SdkStatus? SetCodeParamsCode128 (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Code128? p)
	{
		const string __id = "setCodeParamsCode128.(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Code128;)Lcom/keyence/autoid/sdk/SdkStatus;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p == null ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.SdkStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (p);
		}
	}

	#pragma warning disable 0169
	static Delegate cb_setCodeParamsCode39_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code39_;
	#pragma warning restore 0169

	static Delegate GetSetCodeParamsCode39_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code39_Handler ()
	{
		if (cb_setCodeParamsCode39_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code39_ == null)
			cb_setCodeParamsCode39_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code39_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCodeParamsCode39_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code39_);
		return cb_setCodeParamsCode39_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code39_;
	}

	/// <summary>
	/// Java-to-managed entry for setCodeParamsCode39. It returns a new local reference, or zero for
	/// null.
	/// </summary>
	static IntPtr n_SetCodeParamsCode39_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code39_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
	{
		ScanManagerSetUtil __this = global::Java.Lang.Object.GetObject<ScanManagerSetUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Code39? p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Code39> (native_p, JniHandleOwnership.DoNotTransfer);
		IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetCodeParamsCode39 (p));
		return __ret;
	}

	/// <summary>
	/// Same pattern, for a Code39 settings object. The signature string and the __id key must
	/// change together.
	/// </summary>
	[global::Android.Runtime.Register ("setCodeParamsCode39", "(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Code39;)Lcom/keyence/autoid/sdk/SdkStatus;", "GetSetCodeParamsCode39_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code39_Handler")]
	public virtual unsafe global::Com.Keyence.Autoid.Sdk.SdkStatus? SetCodeParamsCode39 (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Code39? p)
	{
		const string __id = "setCodeParamsCode39.(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Code39;)Lcom/keyence/autoid/sdk/SdkStatus;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p == null ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.SdkStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (p);
		}
	}

	#pragma warning disable 0169
	static Delegate cb_setCodeParamsCode93_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code93_;
	#pragma warning restore 0169

	static Delegate GetSetCodeParamsCode93_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code93_Handler ()
	{
		if (cb_setCodeParamsCode93_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code93_ == null)
			cb_setCodeParamsCode93_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code93_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCodeParamsCode93_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code93_);
		return cb_setCodeParamsCode93_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code93_;
	}

	static IntPtr n_SetCodeParamsCode93_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code93_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
	{
		ScanManagerSetUtil __this = global::Java.Lang.Object.GetObject<ScanManagerSetUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Code93? p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Code93> (native_p, JniHandleOwnership.DoNotTransfer);
		IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetCodeParamsCode93 (p));
		return __ret;
	}

	/// <summary>
	/// Same pattern, for a Code93 settings object. p is kept alive until the Java call returns.
	/// </summary>
	[global::Android.Runtime.Register ("setCodeParamsCode93", "(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Code93;)Lcom/keyence/autoid/sdk/SdkStatus;", "GetSetCodeParamsCode93_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code93_Handler")]
	public virtual unsafe global::Com.Keyence.Autoid.Sdk.SdkStatus? SetCodeParamsCode93 (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Code93? p)
	{
		const string __id = "setCodeParamsCode93.(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Code93;)Lcom/keyence/autoid/sdk/SdkStatus;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p == null ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.SdkStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (p);
		}
	}

	#pragma warning disable 0169
	static Delegate cb_setCodeParamsCompositeGs1_128_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CompositeGs1_128_;
	#pragma warning restore 0169

	static Delegate GetSetCodeParamsCompositeGs1_128_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CompositeGs1_128_Handler ()
	{
		if (cb_setCodeParamsCompositeGs1_128_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CompositeGs1_128_ == null)
			cb_setCodeParamsCompositeGs1_128_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CompositeGs1_128_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCodeParamsCompositeGs1_128_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CompositeGs1_128_);
		return cb_setCodeParamsCompositeGs1_128_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CompositeGs1_128_;
	}

	/// <summary>
	/// Java-to-managed entry for setCodeParamsCompositeGs1_128. The name must stay equal to the one
	/// the handler getter wraps.
	/// </summary>
	static IntPtr n_SetCodeParamsCompositeGs1_128_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CompositeGs1_128_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
	{
		ScanManagerSetUtil __this = global::Java.Lang.Object.GetObject<ScanManagerSetUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CompositeGs1_128? p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CompositeGs1_128> (native_p, JniHandleOwnership.DoNotTransfer);
		IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetCodeParamsCompositeGs1_128 (p));
		return __ret;
	}

	/// <summary>
	/// Same pattern, for a CompositeGs1_128 object. The underscore in the managed and Java names is
	/// part of the Java method name and must be kept in both strings.
	/// </summary>
	[global::Android.Runtime.Register ("setCodeParamsCompositeGs1_128", "(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/CompositeGs1_128;)Lcom/keyence/autoid/sdk/SdkStatus;", "GetSetCodeParamsCompositeGs1_128_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CompositeGs1_128_Handler")]
	public virtual unsafe global::Com.Keyence.Autoid.Sdk.SdkStatus? SetCodeParamsCompositeGs1_128 (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CompositeGs1_128? p)
	{
		const string __id = "setCodeParamsCompositeGs1_128.(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/CompositeGs1_128;)Lcom/keyence/autoid/sdk/SdkStatus;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p == null ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.SdkStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (p);
		}
	}

	#pragma warning disable 0169
	static Delegate cb_setCodeParamsCoop2Of5_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Coop2Of5_;
	#pragma warning restore 0169

	static Delegate GetSetCodeParamsCoop2Of5_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Coop2Of5_Handler ()
	{
		if (cb_setCodeParamsCoop2Of5_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Coop2Of5_ == null)
			cb_setCodeParamsCoop2Of5_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Coop2Of5_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCodeParamsCoop2Of5_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Coop2Of5_);
		return cb_setCodeParamsCoop2Of5_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Coop2Of5_;
	}

	static IntPtr n_SetCodeParamsCoop2Of5_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Coop2Of5_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
	{
		ScanManagerSetUtil __this = global::Java.Lang.Object.GetObject<ScanManagerSetUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Coop2Of5? p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Coop2Of5> (native_p, JniHandleOwnership.DoNotTransfer);
		IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetCodeParamsCoop2Of5 (p));
		return __ret;
	}

	/// <summary>
	/// Same pattern, for a Coop2Of5 settings object. The result may be null.
	/// </summary>
	[global::Android.Runtime.Register ("setCodeParamsCoop2Of5", "(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Coop2Of5;)Lcom/keyence/autoid/sdk/SdkStatus;", "GetSetCodeParamsCoop2Of5_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Coop2Of5_Handler")]
	public virtual unsafe global::Com.Keyence.Autoid.Sdk.SdkStatus? SetCodeParamsCoop2Of5 (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Coop2Of5? p)
	{
		const string __id = "setCodeParamsCoop2Of5.(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Coop2Of5;)Lcom/keyence/autoid/sdk/SdkStatus;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p == null ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.SdkStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (p);
		}
	}

	#pragma warning disable 0169
	static Delegate cb_setCodeParamsDatamatrix_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Datamatrix_;
	#pragma warning restore 0169

	static Delegate GetSetCodeParamsDatamatrix_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Datamatrix_Handler ()
	{
		if (cb_setCodeParamsDatamatrix_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Datamatrix_ == null)
			cb_setCodeParamsDatamatrix_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Datamatrix_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCodeParamsDatamatrix_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Datamatrix_);
		return cb_setCodeParamsDatamatrix_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Datamatrix_;
	}

	static IntPtr n_SetCodeParamsDatamatrix_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Datamatrix_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
	{
		ScanManagerSetUtil __this = global::Java.Lang.Object.GetObject<ScanManagerSetUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Datamatrix? p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Datamatrix> (native_p, JniHandleOwnership.DoNotTransfer);
		IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetCodeParamsDatamatrix (p));
		return __ret;
	}

	/// <summary>
	/// Same pattern, for a Datamatrix settings object.
	/// </summary>
	[global::Android.Runtime.Register ("setCodeParamsDatamatrix", "(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Datamatrix;)Lcom/keyence/autoid/sdk/SdkStatus;", "GetSetCodeParamsDatamatrix_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Datamatrix_Handler")]
	public virtual unsafe global::Com.Keyence.Autoid.Sdk.SdkStatus? SetCodeParamsDatamatrix (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Datamatrix? p)
	{
		const string __id = "setCodeParamsDatamatrix.(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Datamatrix;)Lcom/keyence/autoid/sdk/SdkStatus;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p == null ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.SdkStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (p);
		}
	}

	#pragma warning disable 0169
	static Delegate cb_setCodeParamsGs1Databar_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Gs1Databar_;
	#pragma warning restore 0169

	static Delegate GetSetCodeParamsGs1Databar_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Gs1Databar_Handler ()
	{
		if (cb_setCodeParamsGs1Databar_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Gs1Databar_ == null)
			cb_setCodeParamsGs1Databar_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Gs1Databar_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCodeParamsGs1Databar_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Gs1Databar_);
		return cb_setCodeParamsGs1Databar_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Gs1Databar_;
	}

	static IntPtr n_SetCodeParamsGs1Databar_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Gs1Databar_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
	{
		ScanManagerSetUtil __this = global::Java.Lang.Object.GetObject<ScanManagerSetUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Gs1Databar? p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Gs1Databar> (native_p, JniHandleOwnership.DoNotTransfer);
		IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetCodeParamsGs1Databar (p));
		return __ret;
	}

	/// <summary>
	/// Same pattern, for a Gs1Databar settings object.
	/// </summary>
	[global::Android.Runtime.Register ("setCodeParamsGs1Databar", "(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Gs1Databar;)Lcom/keyence/autoid/sdk/SdkStatus;", "GetSetCodeParamsGs1Databar_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Gs1Databar_Handler")]
	public virtual unsafe global::Com.Keyence.Autoid.Sdk.SdkStatus? SetCodeParamsGs1Databar (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Gs1Databar? p)
	{
		const string __id = "setCodeParamsGs1Databar.(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Gs1Databar;)Lcom/keyence/autoid/sdk/SdkStatus;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p == null ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.SdkStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (p);
		}
	}

	#pragma warning disable 0169
	static Delegate cb_setCodeParamsIndustrial2Of5_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Industrial2Of5_;
	#pragma warning restore 0169

	static Delegate GetSetCodeParamsIndustrial2Of5_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Industrial2Of5_Handler ()
	{
		if (cb_setCodeParamsIndustrial2Of5_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Industrial2Of5_ == null)
			cb_setCodeParamsIndustrial2Of5_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Industrial2Of5_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCodeParamsIndustrial2Of5_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Industrial2Of5_);
		return cb_setCodeParamsIndustrial2Of5_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Industrial2Of5_;
	}

	static IntPtr n_SetCodeParamsIndustrial2Of5_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Industrial2Of5_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
	{
		ScanManagerSetUtil __this = global::Java.Lang.Object.GetObject<ScanManagerSetUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Industrial2Of5? p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Industrial2Of5> (native_p, JniHandleOwnership.DoNotTransfer);
		IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetCodeParamsIndustrial2Of5 (p));
		return __ret;
	}

	/// <summary>
	/// Same pattern, for an Industrial2Of5 settings object.
	/// </summary>
	[global::Android.Runtime.Register ("setCodeParamsIndustrial2Of5", "(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Industrial2Of5;)Lcom/keyence/autoid/sdk/SdkStatus;", "GetSetCodeParamsIndustrial2Of5_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Industrial2Of5_Handler")]
	public virtual unsafe global::Com.Keyence.Autoid.Sdk.SdkStatus? SetCodeParamsIndustrial2Of5 (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Industrial2Of5? p)
	{
		const string __id = "setCodeParamsIndustrial2Of5.(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Industrial2Of5;)Lcom/keyence/autoid/sdk/SdkStatus;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p == null ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.SdkStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (p);
		}
	}

	#pragma warning disable 0169
	static Delegate cb_setCodeParamsItf_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Itf_;
	#pragma warning restore 0169

	static Delegate GetSetCodeParamsItf_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Itf_Handler ()
	{
		if (cb_setCodeParamsItf_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Itf_ == null)
			cb_setCodeParamsItf_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Itf_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCodeParamsItf_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Itf_);
		return cb_setCodeParamsItf_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Itf_;
	}

	static IntPtr n_SetCodeParamsItf_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Itf_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
	{
		ScanManagerSetUtil __this = global::Java.Lang.Object.GetObject<ScanManagerSetUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Itf? p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Itf> (native_p, JniHandleOwnership.DoNotTransfer);
		IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetCodeParamsItf (p));
		return __ret;
	}

	/// <summary>
	/// Same pattern, for an Itf settings object.
	/// </summary>
	[global::Android.Runtime.Register ("setCodeParamsItf", "(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Itf;)Lcom/keyence/autoid/sdk/SdkStatus;", "GetSetCodeParamsItf_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Itf_Handler")]
	public virtual unsafe global::Com.Keyence.Autoid.Sdk.SdkStatus? SetCodeParamsItf (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Itf? p)
	{
		const string __id = "setCodeParamsItf.(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Itf;)Lcom/keyence/autoid/sdk/SdkStatus;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p == null ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.SdkStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (p);
		}
	}

	#pragma warning disable 0169
	static Delegate cb_setCodeParamsPdf417_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Pdf417_;
	#pragma warning restore 0169

	static Delegate GetSetCodeParamsPdf417_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Pdf417_Handler ()
	{
		if (cb_setCodeParamsPdf417_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Pdf417_ == null)
			cb_setCodeParamsPdf417_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Pdf417_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCodeParamsPdf417_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Pdf417_);
		return cb_setCodeParamsPdf417_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Pdf417_;
	}

	static IntPtr n_SetCodeParamsPdf417_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Pdf417_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
	{
		ScanManagerSetUtil __this = global::Java.Lang.Object.GetObject<ScanManagerSetUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Pdf417? p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Pdf417> (native_p, JniHandleOwnership.DoNotTransfer);
		IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetCodeParamsPdf417 (p));
		return __ret;
	}

	/// <summary>
	/// Same pattern, for a Pdf417 settings object.
	/// </summary>
	[global::Android.Runtime.Register ("setCodeParamsPdf417", "(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Pdf417;)Lcom/keyence/autoid/sdk/SdkStatus;", "GetSetCodeParamsPdf417_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Pdf417_Handler")]
	public virtual unsafe global::Com.Keyence.Autoid.Sdk.SdkStatus? SetCodeParamsPdf417 (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Pdf417? p)
	{
		const string __id = "setCodeParamsPdf417.(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Pdf417;)Lcom/keyence/autoid/sdk/SdkStatus;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p == null ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.SdkStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (p);
		}
	}

	#pragma warning disable 0169
	static Delegate cb_setCodeParamsPostal_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Postal_;
	#pragma warning restore 0169

	static Delegate GetSetCodeParamsPostal_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Postal_Handler ()
	{
		if (cb_setCodeParamsPostal_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Postal_ == null)
			cb_setCodeParamsPostal_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Postal_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCodeParamsPostal_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Postal_);
		return cb_setCodeParamsPostal_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Postal_;
	}

	static IntPtr n_SetCodeParamsPostal_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Postal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
	{
		ScanManagerSetUtil __this = global::Java.Lang.Object.GetObject<ScanManagerSetUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Postal? p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Postal> (native_p, JniHandleOwnership.DoNotTransfer);
		IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetCodeParamsPostal (p));
		return __ret;
	}

	/// <summary>
	/// Same pattern, for a Postal settings object.
	/// </summary>
	[global::Android.Runtime.Register ("setCodeParamsPostal", "(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Postal;)Lcom/keyence/autoid/sdk/SdkStatus;", "GetSetCodeParamsPostal_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Postal_Handler")]
	public virtual unsafe global::Com.Keyence.Autoid.Sdk.SdkStatus? SetCodeParamsPostal (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Postal? p)
	{
		const string __id = "setCodeParamsPostal.(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Postal;)Lcom/keyence/autoid/sdk/SdkStatus;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p == null ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.SdkStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (p);
		}
	}

	#pragma warning disable 0169
	static Delegate cb_setCodeParamsQrCode_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_QrCode_;
	#pragma warning restore 0169

	static Delegate GetSetCodeParamsQrCode_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_QrCode_Handler ()
	{
		if (cb_setCodeParamsQrCode_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_QrCode_ == null)
			cb_setCodeParamsQrCode_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_QrCode_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCodeParamsQrCode_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_QrCode_);
		return cb_setCodeParamsQrCode_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_QrCode_;
	}

	static IntPtr n_SetCodeParamsQrCode_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_QrCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
	{
		ScanManagerSetUtil __this = global::Java.Lang.Object.GetObject<ScanManagerSetUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.QrCode? p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.QrCode> (native_p, JniHandleOwnership.DoNotTransfer);
		IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetCodeParamsQrCode (p));
		return __ret;
	}

	/// <summary>
	/// Same pattern, for a QrCode settings object.
	/// </summary>
	[global::Android.Runtime.Register ("setCodeParamsQrCode", "(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/QrCode;)Lcom/keyence/autoid/sdk/SdkStatus;", "GetSetCodeParamsQrCode_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_QrCode_Handler")]
	public virtual unsafe global::Com.Keyence.Autoid.Sdk.SdkStatus? SetCodeParamsQrCode (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.QrCode? p)
	{
		const string __id = "setCodeParamsQrCode.(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/QrCode;)Lcom/keyence/autoid/sdk/SdkStatus;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p == null ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.SdkStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (p);
		}
	}

	#pragma warning disable 0169
	static Delegate cb_setCodeParamsUpcEanJan_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_UpcEanJan_;
	#pragma warning restore 0169

	static Delegate GetSetCodeParamsUpcEanJan_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_UpcEanJan_Handler ()
	{
		if (cb_setCodeParamsUpcEanJan_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_UpcEanJan_ == null)
			cb_setCodeParamsUpcEanJan_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_UpcEanJan_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCodeParamsUpcEanJan_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_UpcEanJan_);
		return cb_setCodeParamsUpcEanJan_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_UpcEanJan_;
	}

	static IntPtr n_SetCodeParamsUpcEanJan_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_UpcEanJan_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
	{
		ScanManagerSetUtil __this = global::Java.Lang.Object.GetObject<ScanManagerSetUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.UpcEanJan? p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.UpcEanJan> (native_p, JniHandleOwnership.DoNotTransfer);
		IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetCodeParamsUpcEanJan (p));
		return __ret;
	}

	/// <summary>
	/// Same pattern, for a UpcEanJan settings object.
	/// </summary>
	[global::Android.Runtime.Register ("setCodeParamsUpcEanJan", "(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/UpcEanJan;)Lcom/keyence/autoid/sdk/SdkStatus;", "GetSetCodeParamsUpcEanJan_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_UpcEanJan_Handler")]
	public virtual unsafe global::Com.Keyence.Autoid.Sdk.SdkStatus? SetCodeParamsUpcEanJan (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.UpcEanJan? p)
	{
		const string __id = "setCodeParamsUpcEanJan.(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/UpcEanJan;)Lcom/keyence/autoid/sdk/SdkStatus;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p == null ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.SdkStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (p);
		}
	}

	#pragma warning disable 0169
	static Delegate cb_setCodeType_Lcom_keyence_autoid_sdk_scan_scanparams_CodeType_;
	#pragma warning restore 0169

	static Delegate GetSetCodeType_Lcom_keyence_autoid_sdk_scan_scanparams_CodeType_Handler ()
	{
		if (cb_setCodeType_Lcom_keyence_autoid_sdk_scan_scanparams_CodeType_ == null)
			cb_setCodeType_Lcom_keyence_autoid_sdk_scan_scanparams_CodeType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetCodeType_Lcom_keyence_autoid_sdk_scan_scanparams_CodeType_);
		return cb_setCodeType_Lcom_keyence_autoid_sdk_scan_scanparams_CodeType_;
	}

	static IntPtr n_SetCodeType_Lcom_keyence_autoid_sdk_scan_scanparams_CodeType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
	{
		ScanManagerSetUtil __this = global::Java.Lang.Object.GetObject<ScanManagerSetUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeType? p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeType> (native_p, JniHandleOwnership.DoNotTransfer);
		IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetCodeType (p));
		return __ret;
	}

	/// <summary>
	/// Sets which code types are enabled, through a CodeType object from the scanparams package
	/// rather than codeParams. The signature path must keep that package.
	/// </summary>
	[global::Android.Runtime.Register ("setCodeType", "(Lcom/keyence/autoid/sdk/scan/scanparams/CodeType;)Lcom/keyence/autoid/sdk/SdkStatus;", "GetSetCodeType_Lcom_keyence_autoid_sdk_scan_scanparams_CodeType_Handler")]
	public virtual unsafe global::Com.Keyence.Autoid.Sdk.SdkStatus? SetCodeType (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeType? p)
	{
		const string __id = "setCodeType.(Lcom/keyence/autoid/sdk/scan/scanparams/CodeType;)Lcom/keyence/autoid/sdk/SdkStatus;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p == null ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.SdkStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (p);
		}
	}

	#pragma warning disable 0169
	static Delegate cb_setDataFormat_Lcom_keyence_autoid_sdk_scan_scanparams_DataFormat_;
	#pragma warning restore 0169

	static Delegate GetSetDataFormat_Lcom_keyence_autoid_sdk_scan_scanparams_DataFormat_Handler ()
	{
		if (cb_setDataFormat_Lcom_keyence_autoid_sdk_scan_scanparams_DataFormat_ == null)
			cb_setDataFormat_Lcom_keyence_autoid_sdk_scan_scanparams_DataFormat_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDataFormat_Lcom_keyence_autoid_sdk_scan_scanparams_DataFormat_);
		return cb_setDataFormat_Lcom_keyence_autoid_sdk_scan_scanparams_DataFormat_;
	}

	static IntPtr n_SetDataFormat_Lcom_keyence_autoid_sdk_scan_scanparams_DataFormat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
	{
		ScanManagerSetUtil __this = global::Java.Lang.Object.GetObject<ScanManagerSetUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.DataFormat? p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.DataFormat> (native_p, JniHandleOwnership.DoNotTransfer);
		IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetDataFormat (p));
		return __ret;
	}

	/// <summary>
	/// Applies a DataFormat object and returns the Java SdkStatus, which may be null.
	/// </summary>
	[global::Android.Runtime.Register ("setDataFormat", "(Lcom/keyence/autoid/sdk/scan/scanparams/DataFormat;)Lcom/keyence/autoid/sdk/SdkStatus;", "GetSetDataFormat_Lcom_keyence_autoid_sdk_scan_scanparams_DataFormat_Handler")]
	public virtual unsafe global::Com.Keyence.Autoid.Sdk.SdkStatus? SetDataFormat (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.DataFormat? p)
	{
		const string __id = "setDataFormat.(Lcom/keyence/autoid/sdk/scan/scanparams/DataFormat;)Lcom/keyence/autoid/sdk/SdkStatus;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p == null ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.SdkStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (p);
		}
	}

	#pragma warning disable 0169
	static Delegate cb_setDataOutput_Lcom_keyence_autoid_sdk_scan_scanparams_DataOutput_;
	#pragma warning restore 0169

	static Delegate GetSetDataOutput_Lcom_keyence_autoid_sdk_scan_scanparams_DataOutput_Handler ()
	{
		if (cb_setDataOutput_Lcom_keyence_autoid_sdk_scan_scanparams_DataOutput_ == null)
			cb_setDataOutput_Lcom_keyence_autoid_sdk_scan_scanparams_DataOutput_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetDataOutput_Lcom_keyence_autoid_sdk_scan_scanparams_DataOutput_);
		return cb_setDataOutput_Lcom_keyence_autoid_sdk_scan_scanparams_DataOutput_;
	}

	static IntPtr n_SetDataOutput_Lcom_keyence_autoid_sdk_scan_scanparams_DataOutput_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
	{
		ScanManagerSetUtil __this = global::Java.Lang.Object.GetObject<ScanManagerSetUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.DataOutput? p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.DataOutput> (native_p, JniHandleOwnership.DoNotTransfer);
		IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetDataOutput (p));
		return __ret;
	}

	/// <summary>
	/// Applies a DataOutput object and returns the Java SdkStatus, which may be null.
	/// </summary>
	[global::Android.Runtime.Register ("setDataOutput", "(Lcom/keyence/autoid/sdk/scan/scanparams/DataOutput;)Lcom/keyence/autoid/sdk/SdkStatus;", "GetSetDataOutput_Lcom_keyence_autoid_sdk_scan_scanparams_DataOutput_Handler")]
	public virtual unsafe global::Com.Keyence.Autoid.Sdk.SdkStatus? SetDataOutput (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.DataOutput? p)
	{
		const string __id = "setDataOutput.(Lcom/keyence/autoid/sdk/scan/scanparams/DataOutput;)Lcom/keyence/autoid/sdk/SdkStatus;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p == null ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.SdkStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (p);
		}
	}

	#pragma warning disable 0169
	static Delegate cb_setScanParams_Lcom_keyence_autoid_sdk_scan_scanparams_ScanParams_;
	#pragma warning restore 0169

	static Delegate GetSetScanParams_Lcom_keyence_autoid_sdk_scan_scanparams_ScanParams_Handler ()
	{
		if (cb_setScanParams_Lcom_keyence_autoid_sdk_scan_scanparams_ScanParams_ == null)
			cb_setScanParams_Lcom_keyence_autoid_sdk_scan_scanparams_ScanParams_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetScanParams_Lcom_keyence_autoid_sdk_scan_scanparams_ScanParams_);
		return cb_setScanParams_Lcom_keyence_autoid_sdk_scan_scanparams_ScanParams_;
	}

	static IntPtr n_SetScanParams_Lcom_keyence_autoid_sdk_scan_scanparams_ScanParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
	{
		ScanManagerSetUtil __this = global::Java.Lang.Object.GetObject<ScanManagerSetUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The managed type is ScanParamss while the Java type in the signatures is ScanParams. The
		// signature strings must keep the Java name, whatever the managed type is called.
		global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParamss? p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParamss> (native_p, JniHandleOwnership.DoNotTransfer);
		IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetScanParams (p));
		return __ret;
	}

	/// <summary>
	/// Applies a scan parameter object. The signature refers to the Java class ScanParams, and the
	/// managed parameter type is ScanParamss.
	/// </summary>
	[global::Android.Runtime.Register ("setScanParams", "(Lcom/keyence/autoid/sdk/scan/scanparams/ScanParams;)Lcom/keyence/autoid/sdk/SdkStatus;", "GetSetScanParams_Lcom_keyence_autoid_sdk_scan_scanparams_ScanParams_Handler")]
	public virtual unsafe global::Com.Keyence.Autoid.Sdk.SdkStatus? SetScanParams (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParamss? p)
	{
		// The key must use the Java type name ScanParams so that it matches the Register
		// signature.
		const string __id = "setScanParams.(Lcom/keyence/autoid/sdk/scan/scanparams/ScanParams;)Lcom/keyence/autoid/sdk/SdkStatus;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p == null ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.SdkStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (p);
		}
	}

	#pragma warning disable 0169
	static Delegate cb_setService_Lcom_keyence_autoid_sdk_scan_IScanManagerService_;
	#pragma warning restore 0169

	static Delegate GetSetService_Lcom_keyence_autoid_sdk_scan_IScanManagerService_Handler ()
	{
		if (cb_setService_Lcom_keyence_autoid_sdk_scan_IScanManagerService_ == null)
			cb_setService_Lcom_keyence_autoid_sdk_scan_IScanManagerService_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetService_Lcom_keyence_autoid_sdk_scan_IScanManagerService_);
		return cb_setService_Lcom_keyence_autoid_sdk_scan_IScanManagerService_;
	}

	/// <summary>
	/// Java-to-managed entry for setService. A zero native_service becomes a null service and is
	/// passed on as such.
	/// </summary>
	static void n_SetService_Lcom_keyence_autoid_sdk_scan_IScanManagerService_ (IntPtr jnienv, IntPtr native__this, IntPtr native_service)
	{
		ScanManagerSetUtil __this = global::Java.Lang.Object.GetObject<ScanManagerSetUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Keyence.Autoid.Sdk.Scan.IScanManagerService? service = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.IScanManagerService> (native_service, JniHandleOwnership.DoNotTransfer);
		__this.SetService (service);
	}

	/// <summary>
	/// Binds the wrapper to the scanning service. Unlike the other setters it returns no SdkStatus,
	/// so a failure can only show as a Java exception rethrown in managed code.
	/// </summary>
	[global::Android.Runtime.Register ("setService", "(Lcom/keyence/autoid/sdk/scan/IScanManagerService;)V", "GetSetService_Lcom_keyence_autoid_sdk_scan_IScanManagerService_Handler")]
	public virtual unsafe void SetService (global::Com.Keyence.Autoid.Sdk.Scan.IScanManagerService? service)
	{
		const string __id = "setService.(Lcom/keyence/autoid/sdk/scan/IScanManagerService;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The cast requires that the service object derive from Java.Lang.Object. An
			// implementation of the interface that does not will throw InvalidCastException here
			// instead of reaching Java.
			__args [0] = new JniArgumentValue (service == null ? IntPtr.Zero : ((global::Java.Lang.Object) service).Handle);
			// Void invocation: no result reference is returned, so there is nothing to release.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (service);
		}
	}

	#pragma warning disable 0169
	static Delegate cb_setUserFeedback_Lcom_keyence_autoid_sdk_scan_scanparams_UserFeedback_;
	#pragma warning restore 0169

	static Delegate GetSetUserFeedback_Lcom_keyence_autoid_sdk_scan_scanparams_UserFeedback_Handler ()
	{
		if (cb_setUserFeedback_Lcom_keyence_autoid_sdk_scan_scanparams_UserFeedback_ == null)
			cb_setUserFeedback_Lcom_keyence_autoid_sdk_scan_scanparams_UserFeedback_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SetUserFeedback_Lcom_keyence_autoid_sdk_scan_scanparams_UserFeedback_);
		return cb_setUserFeedback_Lcom_keyence_autoid_sdk_scan_scanparams_UserFeedback_;
	}

	/// <summary>
	/// Java-to-managed entry for setUserFeedback. The incoming references are borrowed from the
	/// Java frame and not released here.
	/// </summary>
	static IntPtr n_SetUserFeedback_Lcom_keyence_autoid_sdk_scan_scanparams_UserFeedback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
	{
		ScanManagerSetUtil __this = global::Java.Lang.Object.GetObject<ScanManagerSetUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.UserFeedback? p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.UserFeedback> (native_p, JniHandleOwnership.DoNotTransfer);
		IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SetUserFeedback (p));
		return __ret;
	}

	/// <summary>
	/// Applies a UserFeedback object and returns the Java SdkStatus, which may be null.
	/// </summary>
	[global::Android.Runtime.Register ("setUserFeedback", "(Lcom/keyence/autoid/sdk/scan/scanparams/UserFeedback;)Lcom/keyence/autoid/sdk/SdkStatus;", "GetSetUserFeedback_Lcom_keyence_autoid_sdk_scan_scanparams_UserFeedback_Handler")]
	public virtual unsafe global::Com.Keyence.Autoid.Sdk.SdkStatus? SetUserFeedback (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.UserFeedback? p)
	{
		const string __id = "setUserFeedback.(Lcom/keyence/autoid/sdk/scan/scanparams/UserFeedback;)Lcom/keyence/autoid/sdk/SdkStatus;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p == null ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.SdkStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			global::System.GC.KeepAlive (p);
		}
	}

	}
}
