using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Keyence.Autoid.Sdk.Scan.Util {
	[global::Android.Runtime.Register ("com/keyence/autoid/sdk/scan/util/ScanManagerCheckUtil", DoNotGenerateAcw=true)]
	public partial class ScanManagerCheckUtil : global::Java.Lang.Object {

		/// <summary>
		/// Binding for the Java class ScanManagerCheckUtil, whose check methods each return a Java
		/// ArrayList of strings that describe the problems found in one group of scanner settings.
		/// This descriptor ties the JNI class name to this managed type, and every method ID used
		/// below is looked up and cached through it. The class name here must match the Register
		/// attribute on the class, or the lookups resolve against the wrong Java class.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/keyence/autoid/sdk/scan/util/ScanManagerCheckUtil", typeof (ScanManagerCheckUtil));

		/// <summary>
		/// Hides the base member of the same name. The returned jclass handle is owned by _members
		/// and must not be deleted by callers.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Every instance method below dispatches through this descriptor, so subclasses must not
		/// replace it with one for another Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime reads ThresholdClass and ThresholdType to tell this bound type apart from
		/// managed subclasses. That is how a virtual invocation decides between a virtual call and
		/// a non-virtual one.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java object that already exists, for example
		/// when GetObject in the n_ callbacks finds no live peer. Removing it breaks those
		/// callbacks and any wrapping of Java-created instances.
		/// </summary>
		protected ScanManagerCheckUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java ScanManagerCheckUtil through its no-argument constructor. The base is
		/// given IntPtr.Zero and DoNotTransfer, so the handle stays empty until it is set below.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ScanManagerCheckUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// When Java creates the object first, the runtime builds this peer afterwards and the
			// handle is already set. Returning here stops a second Java instance from being
			// created for the same managed object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;
			// The runtime type is passed rather than typeof(ScanManagerCheckUtil), so a managed
			// subclass gets an instance of its own Java class and not of this base class.
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// SetHandle takes ownership of the local reference from StartCreateInstance. It has to
			// run before FinishCreateInstance so that the peer already has its handle if the Java
			// constructor calls back into managed code.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor on the instance allocated above.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Static call, so it needs no instance. The Java method is generic over E extends
		/// Enum&lt;E&gt;, but the managed parameter is plain Java.Lang.Object, so the compiler does
		/// not check that a java.lang.Enum is passed.
		/// </summary>
		[global::Android.Runtime.Register ("isValidEnumMember", "(Ljava/lang/Enum;)Z", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"E extends java.lang.Enum<E>"})]
		public static unsafe bool IsValidEnumMember (global::Java.Lang.Object value)
		{
			// ToLocalJniHandle creates a new local reference that this method owns. It is released
			// in the finally block, so repeated calls do not use up the JNI local reference table.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				// Holds exactly one slot because the JNI signature takes one argument. The slot
				// count and the signature must change together.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				// The key has the form "name.signature", and the signature must match the Java
				// declaration exactly. A mismatch fails when the method ID is first looked up, not
				// at compile time.
				bool __rm = _members.StaticMethods.InvokeBooleanMethod ("isValidEnumMember.(Ljava/lang/Enum;)Z", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
				// Keeps the managed wrapper reachable until the JNI call has returned, so
				// finalization cannot release the Java object while the call is using it.
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Caches the marshaling delegate for Java-to-managed calls. The static field keeps it
		/// rooted, because Java holds a native pointer to it and a collected delegate would leave
		/// that pointer dangling.
		/// </summary>
		static Delegate cb_checkCodeParamsCodabarNw7_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CodabarNw7_;
#pragma warning disable 0169
		/// <summary>
		/// This method is reached only by name, through the third argument of the Register
		/// attribute on CheckCodeParamsCodabarNw7. Renaming it without updating the attribute stops
		/// C# overrides from being registered with Java.
		/// </summary>
		static Delegate GetCheckCodeParamsCodabarNw7_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CodabarNw7_Handler ()
		{
			// Builds the delegate once, on first request. The Func shape must stay (JNIEnv*, this,
			// argument) -> returned object reference, matching the n_ method.
			// JNINativeWrapper.CreateDelegate wraps the call so that a managed exception is handed
			// to the Java side instead of unwinding through the JNI frame.
			if (cb_checkCodeParamsCodabarNw7_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CodabarNw7_ == null)
				cb_checkCodeParamsCodabarNw7_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CodabarNw7_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CheckCodeParamsCodabarNw7_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CodabarNw7_);
			return cb_checkCodeParamsCodabarNw7_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CodabarNw7_;
		}

		/// <summary>
		/// Entry point when Java calls checkCodeParamsCodabarNw7 on an object whose managed class
		/// overrides it. It forwards to the virtual method so the override runs.
		/// </summary>
		static IntPtr n_CheckCodeParamsCodabarNw7_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CodabarNw7_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
		{
			// DoNotTransfer is used because the JNI caller owns both incoming references. Taking
			// ownership would delete references that Java still uses.
			global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerCheckUtil __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerCheckUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CodabarNw7 p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CodabarNw7> (native_p, JniHandleOwnership.DoNotTransfer);
			// The managed list is turned into a new local reference and returned to Java, which
			// releases it when the native frame ends. The Java signature declares ArrayList, so
			// what reaches Java must be usable as one.
			IntPtr __ret = JavaList<string>.ToLocalJniHandle (__this.CheckCodeParamsCodabarNw7 (p));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Checks a CodabarNw7 settings object. The third Register argument names the handler
		/// method above and must stay in step with it.
		/// </summary>
		[global::Android.Runtime.Register ("checkCodeParamsCodabarNw7", "(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/CodabarNw7;)Ljava/util/ArrayList;", "GetCheckCodeParamsCodabarNw7_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CodabarNw7_Handler")]
		public virtual unsafe IList<string> CheckCodeParamsCodabarNw7 (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CodabarNw7 p)
		{
			// This string must match the Java name and descriptor exactly, including the ArrayList
			// return type. The same rule holds for every __id constant in this class.
			const string __id = "checkCodeParamsCodabarNw7.(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/CodabarNw7;)Ljava/util/ArrayList;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument is passed to Java as a null reference. How the Java check treats
				// null is decided on the Java side.
				__args [0] = new JniArgumentValue ((p == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
				// InvokeVirtualObjectMethod compares the runtime type of this with the type
				// recorded in _members. For a plain instance it makes a normal virtual call. For a
				// managed subclass it calls the Java implementation non-virtually, so a C#
				// override that calls base does not come back into itself.
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef hands the returned local reference to the list wrapper, so it
				// is not deleted here as well.
				return (IList<string>) global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the argument's peer alive until Java has finished reading it. Without
				// this, only the raw handle stays in use after its last managed reference, and it
				// can be finalized during the call.
				GC.KeepAlive (p);
			}
		}

		static Delegate cb_checkCodeParamsCode128_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code128_;
#pragma warning disable 0169
		static Delegate GetCheckCodeParamsCode128_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code128_Handler ()
		{
			if (cb_checkCodeParamsCode128_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code128_ == null)
				cb_checkCodeParamsCode128_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code128_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CheckCodeParamsCode128_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code128_);
			return cb_checkCodeParamsCode128_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code128_;
		}

		static IntPtr n_CheckCodeParamsCode128_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code128_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
		{
			global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerCheckUtil __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerCheckUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Code128 p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Code128> (native_p, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JavaList<string>.ToLocalJniHandle (__this.CheckCodeParamsCode128 (p));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Checks a Code128 settings object. The marshaling and ownership rules are those of
		/// CheckCodeParamsCodabarNw7.
		/// </summary>
		[global::Android.Runtime.Register ("checkCodeParamsCode128", "(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Code128;)Ljava/util/ArrayList;", "GetCheckCodeParamsCode128_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code128_Handler")]
		public virtual unsafe IList<string> CheckCodeParamsCode128 (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Code128 p)
		{
			const string __id = "checkCodeParamsCode128.(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Code128;)Ljava/util/ArrayList;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (IList<string>) global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p);
			}
		}

		static Delegate cb_checkCodeParamsCode39_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code39_;
#pragma warning disable 0169
		static Delegate GetCheckCodeParamsCode39_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code39_Handler ()
		{
			if (cb_checkCodeParamsCode39_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code39_ == null)
				cb_checkCodeParamsCode39_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code39_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CheckCodeParamsCode39_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code39_);
			return cb_checkCodeParamsCode39_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code39_;
		}

		static IntPtr n_CheckCodeParamsCode39_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code39_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
		{
			global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerCheckUtil __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerCheckUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Code39 p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Code39> (native_p, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JavaList<string>.ToLocalJniHandle (__this.CheckCodeParamsCode39 (p));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Checks a Code39 settings object. The marshaling and ownership rules are those of
		/// CheckCodeParamsCodabarNw7.
		/// </summary>
		[global::Android.Runtime.Register ("checkCodeParamsCode39", "(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Code39;)Ljava/util/ArrayList;", "GetCheckCodeParamsCode39_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code39_Handler")]
		public virtual unsafe IList<string> CheckCodeParamsCode39 (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Code39 p)
		{
			const string __id = "checkCodeParamsCode39.(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Code39;)Ljava/util/ArrayList;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (IList<string>) global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p);
			}
		}

		static Delegate cb_checkCodeParamsCode93_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code93_;
#pragma warning disable 0169
		static Delegate GetCheckCodeParamsCode93_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code93_Handler ()
		{
			if (cb_checkCodeParamsCode93_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code93_ == null)
				cb_checkCodeParamsCode93_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code93_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CheckCodeParamsCode93_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code93_);
			return cb_checkCodeParamsCode93_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code93_;
		}

		static IntPtr n_CheckCodeParamsCode93_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code93_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
		{
			global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerCheckUtil __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerCheckUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Code93 p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Code93> (native_p, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JavaList<string>.ToLocalJniHandle (__this.CheckCodeParamsCode93 (p));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Checks a Code93 settings object. The marshaling and ownership rules are those of
		/// CheckCodeParamsCodabarNw7.
		/// </summary>
		[global::Android.Runtime.Register ("checkCodeParamsCode93", "(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Code93;)Ljava/util/ArrayList;", "GetCheckCodeParamsCode93_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Code93_Handler")]
		public virtual unsafe IList<string> CheckCodeParamsCode93 (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Code93 p)
		{
			const string __id = "checkCodeParamsCode93.(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Code93;)Ljava/util/ArrayList;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (IList<string>) global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p);
			}
		}

		static Delegate cb_checkCodeParamsCompositeGs1_128_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CompositeGs1_128_;
#pragma warning disable 0169
		static Delegate GetCheckCodeParamsCompositeGs1_128_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CompositeGs1_128_Handler ()
		{
			if (cb_checkCodeParamsCompositeGs1_128_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CompositeGs1_128_ == null)
				cb_checkCodeParamsCompositeGs1_128_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CompositeGs1_128_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CheckCodeParamsCompositeGs1_128_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CompositeGs1_128_);
			return cb_checkCodeParamsCompositeGs1_128_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CompositeGs1_128_;
		}

		static IntPtr n_CheckCodeParamsCompositeGs1_128_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CompositeGs1_128_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
		{
			global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerCheckUtil __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerCheckUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CompositeGs1_128 p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CompositeGs1_128> (native_p, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JavaList<string>.ToLocalJniHandle (__this.CheckCodeParamsCompositeGs1_128 (p));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Checks a CompositeGs1_128 settings object. The underscore in the Java name also appears
		/// in the handler and n_ method names, and all three must stay in step.
		/// </summary>
		[global::Android.Runtime.Register ("checkCodeParamsCompositeGs1_128", "(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/CompositeGs1_128;)Ljava/util/ArrayList;", "GetCheckCodeParamsCompositeGs1_128_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_CompositeGs1_128_Handler")]
		public virtual unsafe IList<string> CheckCodeParamsCompositeGs1_128 (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.CompositeGs1_128 p)
		{
			const string __id = "checkCodeParamsCompositeGs1_128.(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/CompositeGs1_128;)Ljava/util/ArrayList;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (IList<string>) global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p);
			}
		}

		static Delegate cb_checkCodeParamsCoop2Of5_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Coop2Of5_;
#pragma warning disable 0169
		static Delegate GetCheckCodeParamsCoop2Of5_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Coop2Of5_Handler ()
		{
			if (cb_checkCodeParamsCoop2Of5_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Coop2Of5_ == null)
				cb_checkCodeParamsCoop2Of5_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Coop2Of5_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CheckCodeParamsCoop2Of5_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Coop2Of5_);
			return cb_checkCodeParamsCoop2Of5_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Coop2Of5_;
		}

		static IntPtr n_CheckCodeParamsCoop2Of5_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Coop2Of5_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
		{
			global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerCheckUtil __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerCheckUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Coop2Of5 p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Coop2Of5> (native_p, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JavaList<string>.ToLocalJniHandle (__this.CheckCodeParamsCoop2Of5 (p));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Checks a Coop2Of5 settings object. The marshaling and ownership rules are those of
		/// CheckCodeParamsCodabarNw7.
		/// </summary>
		[global::Android.Runtime.Register ("checkCodeParamsCoop2Of5", "(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Coop2Of5;)Ljava/util/ArrayList;", "GetCheckCodeParamsCoop2Of5_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Coop2Of5_Handler")]
		public virtual unsafe IList<string> CheckCodeParamsCoop2Of5 (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Coop2Of5 p)
		{
			const string __id = "checkCodeParamsCoop2Of5.(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Coop2Of5;)Ljava/util/ArrayList;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (IList<string>) global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p);
			}
		}

		static Delegate cb_checkCodeParamsDatamatrix_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Datamatrix_;
#pragma warning disable 0169
		static Delegate GetCheckCodeParamsDatamatrix_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Datamatrix_Handler ()
		{
			if (cb_checkCodeParamsDatamatrix_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Datamatrix_ == null)
				cb_checkCodeParamsDatamatrix_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Datamatrix_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CheckCodeParamsDatamatrix_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Datamatrix_);
			return cb_checkCodeParamsDatamatrix_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Datamatrix_;
		}

		static IntPtr n_CheckCodeParamsDatamatrix_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Datamatrix_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
		{
			global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerCheckUtil __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerCheckUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Datamatrix p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Datamatrix> (native_p, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JavaList<string>.ToLocalJniHandle (__this.CheckCodeParamsDatamatrix (p));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Checks a Datamatrix settings object. The marshaling and ownership rules are those of
		/// CheckCodeParamsCodabarNw7.
		/// </summary>
		[global::Android.Runtime.Register ("checkCodeParamsDatamatrix", "(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Datamatrix;)Ljava/util/ArrayList;", "GetCheckCodeParamsDatamatrix_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Datamatrix_Handler")]
		public virtual unsafe IList<string> CheckCodeParamsDatamatrix (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Datamatrix p)
		{
			const string __id = "checkCodeParamsDatamatrix.(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Datamatrix;)Ljava/util/ArrayList;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (IList<string>) global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p);
			}
		}

		static Delegate cb_checkCodeParamsGs1Databar_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Gs1Databar_;
#pragma warning disable 0169
		static Delegate GetCheckCodeParamsGs1Databar_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Gs1Databar_Handler ()
		{
			if (cb_checkCodeParamsGs1Databar_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Gs1Databar_ == null)
				cb_checkCodeParamsGs1Databar_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Gs1Databar_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CheckCodeParamsGs1Databar_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Gs1Databar_);
			return cb_checkCodeParamsGs1Databar_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Gs1Databar_;
		}

		static IntPtr n_CheckCodeParamsGs1Databar_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Gs1Databar_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
		{
			global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerCheckUtil __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerCheckUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Gs1Databar p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Gs1Databar> (native_p, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JavaList<string>.ToLocalJniHandle (__this.CheckCodeParamsGs1Databar (p));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Checks a Gs1Databar settings object. The marshaling and ownership rules are those of
		/// CheckCodeParamsCodabarNw7.
		/// </summary>
		[global::Android.Runtime.Register ("checkCodeParamsGs1Databar", "(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Gs1Databar;)Ljava/util/ArrayList;", "GetCheckCodeParamsGs1Databar_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Gs1Databar_Handler")]
		public virtual unsafe IList<string> CheckCodeParamsGs1Databar (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Gs1Databar p)
		{
			const string __id = "checkCodeParamsGs1Databar.(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Gs1Databar;)Ljava/util/ArrayList;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (IList<string>) global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p);
			}
		}

		static Delegate cb_checkCodeParamsIndustrial2Of5_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Industrial2Of5_;
#pragma warning disable 0169
		static Delegate GetCheckCodeParamsIndustrial2Of5_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Industrial2Of5_Handler ()
		{
			if (cb_checkCodeParamsIndustrial2Of5_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Industrial2Of5_ == null)
				cb_checkCodeParamsIndustrial2Of5_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Industrial2Of5_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CheckCodeParamsIndustrial2Of5_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Industrial2Of5_);
			return cb_checkCodeParamsIndustrial2Of5_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Industrial2Of5_;
		}

		static IntPtr n_CheckCodeParamsIndustrial2Of5_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Industrial2Of5_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
		{
			global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerCheckUtil __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerCheckUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Industrial2Of5 p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Industrial2Of5> (native_p, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JavaList<string>.ToLocalJniHandle (__this.CheckCodeParamsIndustrial2Of5 (p));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Checks an Industrial2Of5 settings object. The marshaling and ownership rules are those
		/// of CheckCodeParamsCodabarNw7.
		/// </summary>
		[global::Android.Runtime.Register ("checkCodeParamsIndustrial2Of5", "(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Industrial2Of5;)Ljava/util/ArrayList;", "GetCheckCodeParamsIndustrial2Of5_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Industrial2Of5_Handler")]
		public virtual unsafe IList<string> CheckCodeParamsIndustrial2Of5 (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Industrial2Of5 p)
		{
			const string __id = "checkCodeParamsIndustrial2Of5.(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Industrial2Of5;)Ljava/util/ArrayList;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (IList<string>) global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p);
			}
		}

		static Delegate cb_checkCodeParamsItf_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Itf_;
#pragma warning disable 0169
		static Delegate GetCheckCodeParamsItf_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Itf_Handler ()
		{
			if (cb_checkCodeParamsItf_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Itf_ == null)
				cb_checkCodeParamsItf_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Itf_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CheckCodeParamsItf_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Itf_);
			return cb_checkCodeParamsItf_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Itf_;
		}

		static IntPtr n_CheckCodeParamsItf_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Itf_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
		{
			global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerCheckUtil __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerCheckUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Itf p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Itf> (native_p, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JavaList<string>.ToLocalJniHandle (__this.CheckCodeParamsItf (p));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Checks an Itf settings object. The marshaling and ownership rules are those of
		/// CheckCodeParamsCodabarNw7.
		/// </summary>
		[global::Android.Runtime.Register ("checkCodeParamsItf", "(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Itf;)Ljava/util/ArrayList;", "GetCheckCodeParamsItf_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Itf_Handler")]
		public virtual unsafe IList<string> CheckCodeParamsItf (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Itf p)
		{
			const string __id = "checkCodeParamsItf.(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Itf;)Ljava/util/ArrayList;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (IList<string>) global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p);
			}
		}

		static Delegate cb_checkCodeParamsPdf417_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Pdf417_;
#pragma warning disable 0169
		static Delegate GetCheckCodeParamsPdf417_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Pdf417_Handler ()
		{
			if (cb_checkCodeParamsPdf417_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Pdf417_ == null)
				cb_checkCodeParamsPdf417_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Pdf417_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CheckCodeParamsPdf417_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Pdf417_);
			return cb_checkCodeParamsPdf417_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Pdf417_;
		}

		static IntPtr n_CheckCodeParamsPdf417_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Pdf417_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
		{
			global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerCheckUtil __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerCheckUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Pdf417 p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Pdf417> (native_p, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JavaList<string>.ToLocalJniHandle (__this.CheckCodeParamsPdf417 (p));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Checks a Pdf417 settings object. The marshaling and ownership rules are those of
		/// CheckCodeParamsCodabarNw7.
		/// </summary>
		[global::Android.Runtime.Register ("checkCodeParamsPdf417", "(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Pdf417;)Ljava/util/ArrayList;", "GetCheckCodeParamsPdf417_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Pdf417_Handler")]
		public virtual unsafe IList<string> CheckCodeParamsPdf417 (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Pdf417 p)
		{
			const string __id = "checkCodeParamsPdf417.(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Pdf417;)Ljava/util/ArrayList;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (IList<string>) global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p);
			}
		}

		static Delegate cb_checkCodeParamsPostal_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Postal_;
#pragma warning disable 0169
		static Delegate GetCheckCodeParamsPostal_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Postal_Handler ()
		{
			if (cb_checkCodeParamsPostal_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Postal_ == null)
				cb_checkCodeParamsPostal_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Postal_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CheckCodeParamsPostal_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Postal_);
			return cb_checkCodeParamsPostal_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Postal_;
		}

		static IntPtr n_CheckCodeParamsPostal_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Postal_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
		{
			global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerCheckUtil __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerCheckUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Postal p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Postal> (native_p, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JavaList<string>.ToLocalJniHandle (__this.CheckCodeParamsPostal (p));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Checks a Postal settings object. The marshaling and ownership rules are those of
		/// CheckCodeParamsCodabarNw7.
		/// </summary>
		[global::Android.Runtime.Register ("checkCodeParamsPostal", "(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Postal;)Ljava/util/ArrayList;", "GetCheckCodeParamsPostal_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_Postal_Handler")]
		public virtual unsafe IList<string> CheckCodeParamsPostal (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.Postal p)
		{
			const string __id = "checkCodeParamsPostal.(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/Postal;)Ljava/util/ArrayList;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (IList<string>) global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p);
			}
		}

		static Delegate cb_checkCodeParamsQrCode_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_QrCode_;
#pragma warning disable 0169
		static Delegate GetCheckCodeParamsQrCode_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_QrCode_Handler ()
		{
			if (cb_checkCodeParamsQrCode_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_QrCode_ == null)
				cb_checkCodeParamsQrCode_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_QrCode_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CheckCodeParamsQrCode_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_QrCode_);
			return cb_checkCodeParamsQrCode_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_QrCode_;
		}

		static IntPtr n_CheckCodeParamsQrCode_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_QrCode_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
		{
			global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerCheckUtil __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerCheckUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.QrCode p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.QrCode> (native_p, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JavaList<string>.ToLocalJniHandle (__this.CheckCodeParamsQrCode (p));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Checks a QrCode settings object. The marshaling and ownership rules are those of
		/// CheckCodeParamsCodabarNw7.
		/// </summary>
		[global::Android.Runtime.Register ("checkCodeParamsQrCode", "(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/QrCode;)Ljava/util/ArrayList;", "GetCheckCodeParamsQrCode_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_QrCode_Handler")]
		public virtual unsafe IList<string> CheckCodeParamsQrCode (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.QrCode p)
		{
			const string __id = "checkCodeParamsQrCode.(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/QrCode;)Ljava/util/ArrayList;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (IList<string>) global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p);
			}
		}

		static Delegate cb_checkCodeParamsUpcEanJan_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_UpcEanJan_;
#pragma warning disable 0169
		static Delegate GetCheckCodeParamsUpcEanJan_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_UpcEanJan_Handler ()
		{
			if (cb_checkCodeParamsUpcEanJan_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_UpcEanJan_ == null)
				cb_checkCodeParamsUpcEanJan_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_UpcEanJan_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CheckCodeParamsUpcEanJan_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_UpcEanJan_);
			return cb_checkCodeParamsUpcEanJan_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_UpcEanJan_;
		}

		static IntPtr n_CheckCodeParamsUpcEanJan_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_UpcEanJan_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
		{
			global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerCheckUtil __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerCheckUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.UpcEanJan p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.UpcEanJan> (native_p, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JavaList<string>.ToLocalJniHandle (__this.CheckCodeParamsUpcEanJan (p));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Checks a UpcEanJan settings object. The marshaling and ownership rules are those of
		/// CheckCodeParamsCodabarNw7.
		/// </summary>
		[global::Android.Runtime.Register ("checkCodeParamsUpcEanJan", "(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/UpcEanJan;)Ljava/util/ArrayList;", "GetCheckCodeParamsUpcEanJan_Lcom_keyence_autoid_sdk_scan_scanparams_codeParams_UpcEanJan_Handler")]
		public virtual unsafe IList<string> CheckCodeParamsUpcEanJan (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.CodeParams.UpcEanJan p)
		{
			const string __id = "checkCodeParamsUpcEanJan.(Lcom/keyence/autoid/sdk/scan/scanparams/codeParams/UpcEanJan;)Ljava/util/ArrayList;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (IList<string>) global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p);
			}
		}

		static Delegate cb_checkDataFormat_Lcom_keyence_autoid_sdk_scan_scanparams_DataFormat_;
#pragma warning disable 0169
		static Delegate GetCheckDataFormat_Lcom_keyence_autoid_sdk_scan_scanparams_DataFormat_Handler ()
		{
			if (cb_checkDataFormat_Lcom_keyence_autoid_sdk_scan_scanparams_DataFormat_ == null)
				cb_checkDataFormat_Lcom_keyence_autoid_sdk_scan_scanparams_DataFormat_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CheckDataFormat_Lcom_keyence_autoid_sdk_scan_scanparams_DataFormat_);
			return cb_checkDataFormat_Lcom_keyence_autoid_sdk_scan_scanparams_DataFormat_;
		}

		static IntPtr n_CheckDataFormat_Lcom_keyence_autoid_sdk_scan_scanparams_DataFormat_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
		{
			global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerCheckUtil __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerCheckUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.DataFormat p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.DataFormat> (native_p, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JavaList<string>.ToLocalJniHandle (__this.CheckDataFormat (p));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Checks the data format settings, one level above the per-barcode-type checks. Marshaling
		/// follows CheckCodeParamsCodabarNw7.
		/// </summary>
		[global::Android.Runtime.Register ("checkDataFormat", "(Lcom/keyence/autoid/sdk/scan/scanparams/DataFormat;)Ljava/util/ArrayList;", "GetCheckDataFormat_Lcom_keyence_autoid_sdk_scan_scanparams_DataFormat_Handler")]
		public virtual unsafe IList<string> CheckDataFormat (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.DataFormat p)
		{
			const string __id = "checkDataFormat.(Lcom/keyence/autoid/sdk/scan/scanparams/DataFormat;)Ljava/util/ArrayList;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (IList<string>) global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p);
			}
		}

		static Delegate cb_checkDataOutput_Lcom_keyence_autoid_sdk_scan_scanparams_DataOutput_;
#pragma warning disable 0169
		static Delegate GetCheckDataOutput_Lcom_keyence_autoid_sdk_scan_scanparams_DataOutput_Handler ()
		{
			if (cb_checkDataOutput_Lcom_keyence_autoid_sdk_scan_scanparams_DataOutput_ == null)
				cb_checkDataOutput_Lcom_keyence_autoid_sdk_scan_scanparams_DataOutput_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CheckDataOutput_Lcom_keyence_autoid_sdk_scan_scanparams_DataOutput_);
			return cb_checkDataOutput_Lcom_keyence_autoid_sdk_scan_scanparams_DataOutput_;
		}

		static IntPtr n_CheckDataOutput_Lcom_keyence_autoid_sdk_scan_scanparams_DataOutput_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
		{
			global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerCheckUtil __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerCheckUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.DataOutput p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.DataOutput> (native_p, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JavaList<string>.ToLocalJniHandle (__this.CheckDataOutput (p));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Checks the data output settings. Marshaling follows CheckCodeParamsCodabarNw7.
		/// </summary>
		[global::Android.Runtime.Register ("checkDataOutput", "(Lcom/keyence/autoid/sdk/scan/scanparams/DataOutput;)Ljava/util/ArrayList;", "GetCheckDataOutput_Lcom_keyence_autoid_sdk_scan_scanparams_DataOutput_Handler")]
		public virtual unsafe IList<string> CheckDataOutput (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.DataOutput p)
		{
			const string __id = "checkDataOutput.(Lcom/keyence/autoid/sdk/scan/scanparams/DataOutput;)Ljava/util/ArrayList;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (IList<string>) global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p);
			}
		}

		static Delegate cb_checkScanParams_Lcom_keyence_autoid_sdk_scan_scanparams_ScanParams_;
#pragma warning disable 0169
		static Delegate GetCheckScanParams_Lcom_keyence_autoid_sdk_scan_scanparams_ScanParams_Handler ()
		{
			if (cb_checkScanParams_Lcom_keyence_autoid_sdk_scan_scanparams_ScanParams_ == null)
				cb_checkScanParams_Lcom_keyence_autoid_sdk_scan_scanparams_ScanParams_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CheckScanParams_Lcom_keyence_autoid_sdk_scan_scanparams_ScanParams_);
			return cb_checkScanParams_Lcom_keyence_autoid_sdk_scan_scanparams_ScanParams_;
		}

		static IntPtr n_CheckScanParams_Lcom_keyence_autoid_sdk_scan_scanparams_ScanParams_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
		{
			global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerCheckUtil __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerCheckUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed parameter type is ScanParamss, while the JNI descriptor names
			// ScanParams. It is the descriptor string that selects the Java method, not the C#
			// type name.
			global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParamss p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParamss> (native_p, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JavaList<string>.ToLocalJniHandle (__this.CheckScanParams (p));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Checks the scan settings. The descriptor in this attribute and in __id below must keep
		/// naming the Java class ScanParams.
		/// </summary>
		[global::Android.Runtime.Register ("checkScanParams", "(Lcom/keyence/autoid/sdk/scan/scanparams/ScanParams;)Ljava/util/ArrayList;", "GetCheckScanParams_Lcom_keyence_autoid_sdk_scan_scanparams_ScanParams_Handler")]
		public virtual unsafe IList<string> CheckScanParams (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParamss p)
		{
			const string __id = "checkScanParams.(Lcom/keyence/autoid/sdk/scan/scanparams/ScanParams;)Ljava/util/ArrayList;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (IList<string>) global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p);
			}
		}

		static Delegate cb_checkUserFeedback_Lcom_keyence_autoid_sdk_scan_scanparams_UserFeedback_;
#pragma warning disable 0169
		static Delegate GetCheckUserFeedback_Lcom_keyence_autoid_sdk_scan_scanparams_UserFeedback_Handler ()
		{
			if (cb_checkUserFeedback_Lcom_keyence_autoid_sdk_scan_scanparams_UserFeedback_ == null)
				cb_checkUserFeedback_Lcom_keyence_autoid_sdk_scan_scanparams_UserFeedback_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_CheckUserFeedback_Lcom_keyence_autoid_sdk_scan_scanparams_UserFeedback_);
			return cb_checkUserFeedback_Lcom_keyence_autoid_sdk_scan_scanparams_UserFeedback_;
		}

		static IntPtr n_CheckUserFeedback_Lcom_keyence_autoid_sdk_scan_scanparams_UserFeedback_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p)
		{
			global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerCheckUtil __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerCheckUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.UserFeedback p = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.UserFeedback> (native_p, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JavaList<string>.ToLocalJniHandle (__this.CheckUserFeedback (p));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Checks the user feedback settings. Marshaling follows CheckCodeParamsCodabarNw7.
		/// </summary>
		[global::Android.Runtime.Register ("checkUserFeedback", "(Lcom/keyence/autoid/sdk/scan/scanparams/UserFeedback;)Ljava/util/ArrayList;", "GetCheckUserFeedback_Lcom_keyence_autoid_sdk_scan_scanparams_UserFeedback_Handler")]
		public virtual unsafe IList<string> CheckUserFeedback (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.UserFeedback p)
		{
			const string __id = "checkUserFeedback.(Lcom/keyence/autoid/sdk/scan/scanparams/UserFeedback;)Ljava/util/ArrayList;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p).Handle);
				global::Java.Interop.JniObjectReference __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (IList<string>) global::Android.Runtime.JavaList<string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p);
			}
		}

		/// <summary>
		/// Same rooting rule as the other cached delegates. This one is an Action because
		/// setService returns void.
		/// </summary>
		static Delegate cb_setService_Lcom_keyence_autoid_sdk_scan_IScanManagerService_;
#pragma warning disable 0169
		static Delegate GetSetService_Lcom_keyence_autoid_sdk_scan_IScanManagerService_Handler ()
		{
			if (cb_setService_Lcom_keyence_autoid_sdk_scan_IScanManagerService_ == null)
				cb_setService_Lcom_keyence_autoid_sdk_scan_IScanManagerService_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetService_Lcom_keyence_autoid_sdk_scan_IScanManagerService_);
			return cb_setService_Lcom_keyence_autoid_sdk_scan_IScanManagerService_;
		}

		static void n_SetService_Lcom_keyence_autoid_sdk_scan_IScanManagerService_ (IntPtr jnienv, IntPtr native__this, IntPtr native_service)
		{
			global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerCheckUtil __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Util.ScanManagerCheckUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is resolved as the interface type. GetObject has to find or create a
			// managed object that implements IScanManagerService.
			global::Com.Keyence.Autoid.Sdk.Scan.IScanManagerService service = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.IScanManagerService> (native_service, JniHandleOwnership.DoNotTransfer);
			__this.SetService (service);
		}
#pragma warning restore 0169

		/// <summary>
		/// Supplies the scanner service that later checks run against. Whether a check works before
		/// this is called, or after null is passed, is decided on the Java side.
		/// </summary>
		[global::Android.Runtime.Register ("setService", "(Lcom/keyence/autoid/sdk/scan/IScanManagerService;)V", "GetSetService_Lcom_keyence_autoid_sdk_scan_IScanManagerService_Handler")]
		public virtual unsafe void SetService (global::Com.Keyence.Autoid.Sdk.Scan.IScanManagerService service)
		{
			const string __id = "setService.(Lcom/keyence/autoid/sdk/scan/IScanManagerService;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast to Java.Lang.Object throws InvalidCastException for a service
				// implementation that does not derive from Java.Lang.Object. Only Java-backed
				// implementations have a handle to pass.
				__args [0] = new JniArgumentValue ((service == null) ? IntPtr.Zero : ((global::Java.Lang.Object) service).Handle);
				// Void variant of the same dispatch. Subclass calls go non-virtually to the Java
				// implementation, as with the check methods.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the service peer alive through the call, since Java receives only its raw
				// handle.
				GC.KeepAlive (service);
			}
		}

	}
}
