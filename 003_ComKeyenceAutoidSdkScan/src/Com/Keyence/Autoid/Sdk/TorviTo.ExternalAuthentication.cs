/*
 * Binds three Java classes of an Android barcode-scanning library to .NET through JNI: a class
 * that carries a version constant, an enum of operation results, and a parcelable decode result
 * holding a code type, raw bytes and decoded text. Calls from managed code go out through a static
 * JniPeerMembers table per class, which looks up each Java method or field by name plus JNI
 * signature. Arguments become JNI values, and temporary local references are released in finally
 * blocks. For DecodeData, Java calls to overridable members come back through cached delegates in
 * the n_ methods, which find the managed peer and call its virtual member. A registration class
 * maps Java stub class names in the scan package to managed type names for the runtime.
 */
namespace Com.Keyence.Autoid.Sdk
{
	/// <summary>
	/// DoNotGenerateAcw marks this as a wrapper over an existing Java class, so no Java callable
	/// wrapper is produced for it and the Java class must be present in the app.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/keyence/autoid/sdk/SdkInfo", DoNotGenerateAcw=true)]
	public class SdkInfo : global::Java.Lang.Object
	{
		[global::Android.Runtime.RegisterAttribute ("VERSION")]
		public const string Version = "1.0";

		/// <summary>
		/// One member table is shared by all instances; every Java field, method and constructor
		/// lookup in this class goes through it by name and signature.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/keyence/autoid/sdk/SdkInfo", typeof (SdkInfo));

		internal static global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this binding's Java class and managed type,
		/// which the runtime compares against the instance's actual type to decide between virtual
		/// and non-virtual Java calls.
		/// </summary>
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this peer takes over the passed
		/// reference or only borrows it.
		/// </summary>
		protected SdkInfo (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe SdkInfo () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// The handle is already set when the runtime activates this peer for a Java object
			// that already exists, and creating a second Java instance would then orphan one of
			// them.
			if (Handle != global::System.IntPtr.Zero)
				return;

			// StartCreateInstance creates or allocates the Java object for the runtime type, so a
			// managed subclass gets its own Java class. SetHandle takes over the returned local
			// reference, and FinishCreateInstance runs the Java constructor if the object was only
			// allocated.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}
}

namespace Com.Keyence.Autoid.Sdk
{
	[global::Android.Runtime.RegisterAttribute ("com/keyence/autoid/sdk/SdkStatus", DoNotGenerateAcw=true)]
	public sealed class SdkStatus : global::Java.Lang.Enum
	{
		/// <summary>
		/// Each constant reads the matching Java static field through JNI on every access instead
		/// of caching it, so cache the result in hot paths. The field string joins the field name
		/// to its JNI type descriptor.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("ALREADY_EXIST")]
		public static global::Com.Keyence.Autoid.Sdk.SdkStatus AlreadyExist {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.SdkStatus> (_members.StaticFields.GetObjectValue ("ALREADY_EXIST.Lcom/keyence/autoid/sdk/SdkStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("FAIL")]
		public static global::Com.Keyence.Autoid.Sdk.SdkStatus Fail {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.SdkStatus> (_members.StaticFields.GetObjectValue ("FAIL.Lcom/keyence/autoid/sdk/SdkStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("INVALID_PARAM")]
		public static global::Com.Keyence.Autoid.Sdk.SdkStatus InvalidParam {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.SdkStatus> (_members.StaticFields.GetObjectValue ("INVALID_PARAM.Lcom/keyence/autoid/sdk/SdkStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("NOT_PERMIT")]
		public static global::Com.Keyence.Autoid.Sdk.SdkStatus NotPermit {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.SdkStatus> (_members.StaticFields.GetObjectValue ("NOT_PERMIT.Lcom/keyence/autoid/sdk/SdkStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("NOT_SUPPORT")]
		public static global::Com.Keyence.Autoid.Sdk.SdkStatus NotSupport {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.SdkStatus> (_members.StaticFields.GetObjectValue ("NOT_SUPPORT.Lcom/keyence/autoid/sdk/SdkStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("SUCCESS")]
		public static global::Com.Keyence.Autoid.Sdk.SdkStatus Success {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.SdkStatus> (_members.StaticFields.GetObjectValue ("SUCCESS.Lcom/keyence/autoid/sdk/SdkStatus;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Static member table for the Java enum; the constant getters, FromInt, ToInt, ValueOf and
		/// Values all resolve their Java members through it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/keyence/autoid/sdk/SdkStatus", typeof (SdkStatus));

		internal static global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so managed code cannot create new constants; instances only come from the Java
		/// side through the getters or lookup methods.
		/// </summary>
		internal SdkStatus (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Passes the integer as the only JNI argument to the Java static fromInt and wraps the
		/// returned enum object. Which integer maps to which constant is decided entirely on the
		/// Java side.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("fromInt", "(I)Lcom/keyence/autoid/sdk/SdkStatus;", "")]
		public static unsafe global::Com.Keyence.Autoid.Sdk.SdkStatus FromInt (int val)
		{
			const string __id = "fromInt.(I)Lcom/keyence/autoid/sdk/SdkStatus;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (val);
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.SdkStatus> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Dispatches virtually on this Java enum object, so each constant's own Java toInt
		/// implementation supplies the number.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("toInt", "()I", "")]
		public unsafe int ToInt ()
		{
			const string __id = "toInt.()I";
			return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
		}

		/// <summary>
		/// A null status is sent as a zero handle, and KeepAlive stops the GC from collecting the
		/// peer, and so freeing its Java reference, before the JNI call returns.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("toInt", "(Lcom/keyence/autoid/sdk/SdkStatus;)I", "")]
		public static unsafe int ToInt (global::Com.Keyence.Autoid.Sdk.SdkStatus? status)
		{
			const string __id = "toInt.(Lcom/keyence/autoid/sdk/SdkStatus;)I";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (status == null ? global::System.IntPtr.Zero : status.Handle);
				return _members.StaticMethods.InvokeInt32Method (__id, __args);
			} finally {
				global::System.GC.KeepAlive (status);
			}
		}

		/// <summary>
		/// The name is copied into a new Java string whose local reference is deleted in finally,
		/// whether the lookup succeeds or throws, so repeated calls do not fill the JNI local
		/// reference table.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("valueOf", "(Ljava/lang/String;)Lcom/keyence/autoid/sdk/SdkStatus;", "")]
		public static unsafe global::Com.Keyence.Autoid.Sdk.SdkStatus ValueOf (string? name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/keyence/autoid/sdk/SdkStatus;";
			global::System.IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.SdkStatus> (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// The Java array returned by values is converted into a new managed array of enum peers.
		/// The local array reference is handed over, so nothing needs freeing here.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("values", "()[Lcom/keyence/autoid/sdk/SdkStatus;", "")]
		public static unsafe global::Com.Keyence.Autoid.Sdk.SdkStatus[] Values ()
		{
			const string __id = "values.()[Lcom/keyence/autoid/sdk/SdkStatus;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (global::Com.Keyence.Autoid.Sdk.SdkStatus[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Com.Keyence.Autoid.Sdk.SdkStatus));
		}
	}
}

namespace Com.Keyence.Autoid.Sdk.Scan
{
	/// <summary>
	/// Implements Parcelable and Serializable on the Java side, so instances can cross process
	/// boundaries in a Parcel and pass to Java APIs that take either interface.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/keyence/autoid/sdk/scan/DecodeData", DoNotGenerateAcw=true)]
	public class DecodeData : global::Java.Lang.Object, global::Android.OS.IParcelable, global::Java.IO.ISerializable
	{
		/// <summary>
		/// Reads the Java static CREATOR field on each access; Android uses it to rebuild instances
		/// from a Parcel.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("CREATOR")]
		public static global::Android.OS.IParcelableCreator? Creator {
			get {
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/keyence/autoid/sdk/scan/DecodeData", typeof (DecodeData));

		/// <summary>
		/// Handler delegates are created lazily, once per member, and kept in static fields so the
		/// native wrapper stays referenced for as long as Java may call back through it.
		/// </summary>
		static global::System.Delegate? cb_getCodeType;
		static global::System.Delegate? cb_getData;
		static global::System.Delegate? cb_describeContents;
		static global::System.Delegate? cb_getRawData;
		static global::System.Delegate? cb_writeToParcel_Landroid_os_Parcel_I;

		internal static global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected DecodeData (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe DecodeData () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			if (Handle != global::System.IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Passes the parcel handle to the Java constructor that takes a Parcel, so the Java side
		/// does the reading; a null parcel is sent as a zero handle.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe DecodeData (global::Android.OS.Parcel? @in) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/os/Parcel;)V";

			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (@in == null ? global::System.IntPtr.Zero : @in.Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (@in);
			}
		}

		/// <summary>
		/// Copy constructor: the source's Java object goes to the Java constructor, which builds
		/// the new instance from it, and KeepAlive holds the source peer until that call returns.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/keyence/autoid/sdk/scan/DecodeData;)V", "")]
		public unsafe DecodeData (global::Com.Keyence.Autoid.Sdk.Scan.DecodeData? src) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lcom/keyence/autoid/sdk/scan/DecodeData;)V";

			if (Handle != global::System.IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (src == null ? global::System.IntPtr.Zero : src.Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (src);
			}
		}

		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;[BLjava/lang/String;)V", "")]
		public unsafe DecodeData (string? type, byte[]? rawData, string? data) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;[BLjava/lang/String;)V";

			if (Handle != global::System.IntPtr.Zero)
				return;

			// Each managed argument becomes a Java local reference before the call: the two
			// strings become Java strings, and the byte array is copied into a new Java byte
			// array.
			global::System.IntPtr native_type = global::Android.Runtime.JNIEnv.NewString (type);
			global::System.IntPtr native_rawData = global::Android.Runtime.JNIEnv.NewArray (rawData);
			global::System.IntPtr native_data = global::Android.Runtime.JNIEnv.NewString (data);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_type);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_rawData);
				__args [2] = new global::Java.Interop.JniArgumentValue (native_data);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Both Java strings are deleted unconditionally. The byte array is copied back
				// into rawData before deletion, so any change the Java constructor made to it
				// shows up in the caller's array. That branch is guarded on rawData being
				// non-null.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_type);
				if (rawData != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_rawData, rawData);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_rawData);
				}
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				global::System.GC.KeepAlive (rawData);
			}
		}

		/// <summary>
		/// Named as the connector in the RegisterAttribute on CodeType; the runtime calls it when a
		/// managed subclass overrides CodeType, so Java calls to getCodeType reach the override.
		/// </summary>
		static global::System.Delegate GetGetCodeTypeHandler ()
		{
			if (cb_getCodeType == null)
				cb_getCodeType = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr> (n_GetCodeType));
			return cb_getCodeType;
		}

		/// <summary>
		/// Entry point for Java: the JNI this reference is borrowed, hence DoNotTransfer. The
		/// virtual CodeType result is returned as a new Java string, so a managed override takes
		/// effect.
		/// </summary>
		static global::System.IntPtr n_GetCodeType (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.DecodeData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.CodeType);
		}

		/// <summary>
		/// The Java call is virtual, so a Java subclass's getCodeType answers. The returned string
		/// reference is handed over and freed while it is converted to a managed string.
		/// </summary>
		public virtual unsafe string? CodeType {
			[global::Android.Runtime.RegisterAttribute ("getCodeType", "()Ljava/lang/String;", "GetGetCodeTypeHandler")]
			get {
				const string __id = "getCodeType.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		static global::System.Delegate GetGetDataHandler ()
		{
			if (cb_getData == null)
				cb_getData = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr> (n_GetData));
			return cb_getData;
		}

		/// <summary>
		/// Same pattern as n_GetCodeType, routing Java calls to getData into the virtual managed
		/// Data property.
		/// </summary>
		static global::System.IntPtr n_GetData (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.DecodeData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewString (__this.Data);
		}

		public virtual unsafe string? Data {
			[global::Android.Runtime.RegisterAttribute ("getData", "()Ljava/lang/String;", "GetGetDataHandler")]
			get {
				const string __id = "getData.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		static global::System.Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new global::System.Func<global::System.IntPtr, global::System.IntPtr, int> (n_DescribeContents));
			return cb_describeContents;
		}

		/// <summary>
		/// Forwards Java describeContents calls to the virtual managed method and returns its int
		/// unchanged.
		/// </summary>
		static int n_DescribeContents (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.DecodeData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return __this.DescribeContents ();
		}

		[global::Android.Runtime.RegisterAttribute ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			const string __id = "describeContents.()I";
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
		}

		static global::System.Delegate GetGetRawDataHandler ()
		{
			if (cb_getRawData == null)
				cb_getRawData = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new global::System.Func<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr> (n_GetRawData));
			return cb_getRawData;
		}

		/// <summary>
		/// Calls the virtual managed GetRawData and copies the result into a new Java byte array
		/// for the Java caller.
		/// </summary>
		static global::System.IntPtr n_GetRawData (global::System.IntPtr jnienv, global::System.IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.DecodeData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			return global::Android.Runtime.JNIEnv.NewArray (__this.GetRawData ());
		}

		/// <summary>
		/// The Java byte array is copied into a new managed array, so changing the returned array
		/// does not affect the Java object's data.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("getRawData", "()[B", "GetGetRawDataHandler")]
		public virtual unsafe byte[]? GetRawData ()
		{
			const string __id = "getRawData.()[B";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return (byte[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		static global::System.Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new global::System.Action<global::System.IntPtr, global::System.IntPtr, global::System.IntPtr, int> (n_WriteToParcel_Landroid_os_Parcel_I));
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		/// <summary>
		/// The parcel reference is borrowed from Java, so the peer built for it does not take
		/// ownership.
		/// </summary>
		static void n_WriteToParcel_Landroid_os_Parcel_I (global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_dest, int native_flags)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.DecodeData> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			var dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
			// The raw JNI int is reinterpreted as the flags enum bit for bit, so flag values this
			// enum does not name pass through unchanged.
			var flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
			__this.WriteToParcel (dest, flags);
		}

		/// <summary>
		/// A null parcel is passed as a zero handle, and the flags are passed as their int value;
		/// KeepAlive holds the parcel peer until the Java write finishes.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel? dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (dest == null ? global::System.IntPtr.Zero : dest.Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (dest);
			}
		}
	}
}

namespace Java.Interop {
	/// <summary>
	/// Lets the runtime resolve Java class names in the scan package to managed types when it has
	/// to wrap a Java object whose class has no direct mapping.
	/// </summary>
	internal class __TypeRegistrations {

		static string[] package_com_keyence_autoid_sdk_scan_mappings;

		/// <summary>
		/// Registers one lookup delegate for the single package. The package array and the delegate
		/// array are matched by index, so they must stay the same length and order.
		/// </summary>
		public static void RegisterPackages ()
		{
			TypeManager.RegisterPackages ( 
				new string[]{"com/keyence/autoid/sdk/scan"},
				new global::System.Converter<string, global::System.Type> [] { lookup_com_keyence_autoid_sdk_scan_package });
		}

		/// <summary>
		/// Returns null when the Java name is not in the mappings. Type.GetType can also return
		/// null if the managed type name does not resolve.
		/// </summary>
		static global::System.Type? Lookup (string[] mappings, string javaType)
		{
			var t = Java.Interop.TypeManager.LookupTypeMapping (mappings, javaType);
			if (t == null) return null;
			return global::System.Type.GetType (t);
		}

		/// <summary>
		/// Each entry pairs a Java class name with a managed type name, separated by a colon. For
		/// example, the IScanManagerService$Stub entry resolves to
		/// Com.Keyence.Autoid.Sdk.Scan.ScanManagerServiceStub.
		/// </summary>
		static global::System.Type? lookup_com_keyence_autoid_sdk_scan_package (string klass)
		{
			// The mapping array is built on the first lookup and then reused for every later call.
			if (package_com_keyence_autoid_sdk_scan_mappings == null) {
				package_com_keyence_autoid_sdk_scan_mappings = new string[]{
					"com/keyence/autoid/sdk/scan/IScanManagerService$Stub:Com.Keyence.Autoid.Sdk.Scan.ScanManagerServiceStub",
					"com/keyence/autoid/sdk/scan/IScanManagerServiceDataListener$Stub:Com.Keyence.Autoid.Sdk.Scan.ScanManagerServiceDataListenerStub",
				};
			}
			return Lookup (package_com_keyence_autoid_sdk_scan_mappings, klass);
		}
	}
}
