/*
 * Wraps a Java scan-decode result object so managed code can read it through JNI. Each property or
 * method forwards to the matching Java method through the shared _members peer table, then turns
 * the returned JNI handle into a managed string, byte array, list or wrapper. Each Java-callable
 * member also has a static n_ callback and a lazily cached delegate, so a Java call on a managed
 * subclass can reach its managed override. The constructors first create the Java instance and
 * then bind its handle to this wrapper. The nested Result type exposes the Java enum constants and
 * its values and valueOf statics in the same way.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Keyence.Autoid.Sdk.Scan
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.keyence.autoid.sdk.scan']/class[@name='DecodeResult']"
	[global::Android.Runtime.Register ("com/keyence/autoid/sdk/scan/DecodeResult", DoNotGenerateAcw=true)]
	public class DecodeResult : global::Java.Lang.Object, global::Android.OS.IParcelable, global::Java.IO.ISerializable {

		/// <summary>
		/// Raw JNI class handle for the Java class, read from the shared _members table. The new
		/// modifier hides the base class member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this class's own _members makes the base-class invocation helpers resolve Java
		/// members against this class instead of the base.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the Java.Lang.Object base this class's JNI handle and managed type, which it
		/// compares against when handling calls on this peer.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an already existing Java reference. The transfer value decides whether this
		/// wrapper takes over the reference or leaves it with the caller; GetObject uses this path
		/// when Java hands back an instance.
		/// </summary>
		protected DecodeResult (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.keyence.autoid.sdk.scan']/class[@name='DecodeResult']/constructor[@name='DecodeResult' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
		[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
		protected unsafe DecodeResult (global::Android.OS.Parcel @in) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is non-zero only when a Java object is already bound to this wrapper. In that
			// case the body returns so that no second Java instance is created.
			if (Handle != IntPtr.Zero)
				return;


			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null Parcel reaches Java as a null reference rather than failing in managed
				// code.
				__args [0] = new JniArgumentValue ((@in == null) ? IntPtr.Zero : ((global::Java.Lang.Object) @in).Handle);
				// Creation happens in two steps around SetHandle. StartCreateInstance returns the
				// new object's reference for GetType(), so a managed subclass is handled too.
				// SetHandle then adopts that local ref, and FinishCreateInstance completes
				// construction with the same signature and arguments. The handle must be bound
				// between the two calls.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
			} finally {
				// Keeps the managed Parcel wrapper reachable until the JNI calls finish, so its
				// handle is not released while Java still uses the argument.
				GC.KeepAlive (@in);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.keyence.autoid.sdk.scan']/class[@name='DecodeResult']/constructor[@name='DecodeResult' and count(parameter)=2 and parameter[1][@type='com.keyence.autoid.sdk.scan.DecodeResult.Result'] and parameter[2][@type='java.util.ArrayList&lt;com.keyence.autoid.sdk.scan.DecodeData&gt;']]"
		[Register (".ctor", "(Lcom/keyence/autoid/sdk/scan/DecodeResult$Result;Ljava/util/ArrayList;)V", "")]
		public unsafe DecodeResult (global::Com.Keyence.Autoid.Sdk.Scan.DecodeResult.Result result, global::System.Collections.Generic.IList<global::Com.Keyence.Autoid.Sdk.Scan.DecodeData> decodeDataArray) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Turns the managed list into a local JNI reference to a Java list. This constructor
			// owns that local ref, and the finally block deletes it.
			IntPtr native_decodeDataArray = global::Android.Runtime.JavaList<global::Com.Keyence.Autoid.Sdk.Scan.DecodeData>.ToLocalJniHandle (decodeDataArray);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((result == null) ? IntPtr.Zero : ((global::Java.Lang.Object) result).Handle);
				__args [1] = new JniArgumentValue (native_decodeDataArray);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/keyence/autoid/sdk/scan/DecodeResult$Result;Ljava/util/ArrayList;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/keyence/autoid/sdk/scan/DecodeResult$Result;Ljava/util/ArrayList;)V", this, __args);
			} finally {
				// Deleting the local ref keeps JNI local references from piling up. The Java
				// object is unaffected if the new DecodeResult kept a reference to the list.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_decodeDataArray);
				// Both arguments stay reachable until the JNI calls are over, so their handles
				// stay valid during construction.
				GC.KeepAlive (result);
				GC.KeepAlive (decodeDataArray);
			}
		}

		/// <summary>
		/// Built on the first request and reused afterward, so the marshalling wrapper around
		/// n_GetCodeType is created only once.
		/// </summary>
		static Delegate cb_getCodeType;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on CodeType names this method. The runtime calls it to get the
		/// callback when it wires up native methods for a managed subclass.
		/// </summary>
		static Delegate GetGetCodeTypeHandler ()
		{
			if (cb_getCodeType == null)
				cb_getCodeType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCodeType);
			return cb_getCodeType;
		}

		/// <summary>
		/// Entry point for Java calls to getCodeType. It finds the managed wrapper without taking
		/// ownership of the Java reference, reads CodeType (possibly an override), and returns a
		/// new Java string.
		/// </summary>
		static IntPtr n_GetCodeType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Keyence.Autoid.Sdk.Scan.DecodeResult __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.DecodeResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.CodeType);
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter calls getCodeType virtually, so an override in a Java subclass is honoured.
		/// </summary>
		public virtual unsafe string CodeType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan']/class[@name='DecodeResult']/method[@name='getCodeType' and count(parameter)=0]"
			[Register ("getCodeType", "()Ljava/lang/String;", "GetGetCodeTypeHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getCodeType.()Ljava/lang/String;", this, null);
					// GetString converts the returned string, takes over the local ref and
					// releases it; a null Java string comes back as null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getData callback, set up lazily on the same pattern as
		/// cb_getCodeType.
		/// </summary>
		static Delegate cb_getData;
#pragma warning disable 0169
		static Delegate GetGetDataHandler ()
		{
			if (cb_getData == null)
				cb_getData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetData);
			return cb_getData;
		}

		/// <summary>
		/// Java-to-managed bridge for getData: it reads the Data property on the wrapper and
		/// returns it as a fresh Java string.
		/// </summary>
		static IntPtr n_GetData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Keyence.Autoid.Sdk.Scan.DecodeResult __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.DecodeResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Data);
		}
#pragma warning restore 0169

		public virtual unsafe string Data {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan']/class[@name='DecodeResult']/method[@name='getData' and count(parameter)=0]"
			[Register ("getData", "()Ljava/lang/String;", "GetGetDataHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getData.()Ljava/lang/String;", this, null);
					// The local string ref returned by getData passes to GetString, which converts
					// it and releases it.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for the parameterless getDecodeData callback.
		/// </summary>
		static Delegate cb_getDecodeData;
#pragma warning disable 0169
		static Delegate GetGetDecodeDataHandler ()
		{
			if (cb_getDecodeData == null)
				cb_getDecodeData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDecodeData);
			return cb_getDecodeData;
		}

		/// <summary>
		/// Returns a local JNI reference to the Java object behind the managed DecodeData, or a
		/// null handle when the property returns null.
		/// </summary>
		static IntPtr n_GetDecodeData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Keyence.Autoid.Sdk.Scan.DecodeResult __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.DecodeResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.DecodeData);
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected, so only subclasses can read the single DecodeData item.
		/// </summary>
		protected virtual unsafe global::Com.Keyence.Autoid.Sdk.Scan.DecodeData DecodeData {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan']/class[@name='DecodeResult']/method[@name='getDecodeData' and count(parameter)=0]"
			[Register ("getDecodeData", "()Lcom/keyence/autoid/sdk/scan/DecodeData;", "GetGetDecodeDataHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDecodeData.()Lcom/keyence/autoid/sdk/scan/DecodeData;", this, null);
					// GetObject with TransferLocalRef reuses the wrapper already registered for
					// the returned Java object, or creates one, and takes over the local ref.
					return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.DecodeData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getDecodeDataCount.
		/// </summary>
		static Delegate cb_getDecodeDataCount;
#pragma warning disable 0169
		static Delegate GetGetDecodeDataCountHandler ()
		{
			if (cb_getDecodeDataCount == null)
				cb_getDecodeDataCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetDecodeDataCount);
			return cb_getDecodeDataCount;
		}

		static int n_GetDecodeDataCount (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Keyence.Autoid.Sdk.Scan.DecodeResult __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.DecodeResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int result needs no handle conversion, so the callback returns the property
			// value unchanged.
			return __this.DecodeDataCount;
		}
#pragma warning restore 0169

		protected virtual unsafe int DecodeDataCount {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan']/class[@name='DecodeResult']/method[@name='getDecodeDataCount' and count(parameter)=0]"
			[Register ("getDecodeDataCount", "()I", "GetGetDecodeDataCountHandler")]
			get {
				try {
					// InvokeVirtualInt32Method returns the Java int directly. It creates no JNI
					// reference, so nothing needs releasing.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getDecodeDataCount.()I", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for getDecodeDataList.
		/// </summary>
		static Delegate cb_getDecodeDataList;
#pragma warning disable 0169
		static Delegate GetGetDecodeDataListHandler ()
		{
			if (cb_getDecodeDataList == null)
				cb_getDecodeDataList = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDecodeDataList);
			return cb_getDecodeDataList;
		}

		static IntPtr n_GetDecodeDataList (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Keyence.Autoid.Sdk.Scan.DecodeResult __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.DecodeResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Turns the managed IList back into a local JNI list reference for the Java caller.
			return global::Android.Runtime.JavaList<global::Com.Keyence.Autoid.Sdk.Scan.DecodeData>.ToLocalJniHandle (__this.DecodeDataList);
		}
#pragma warning restore 0169

		protected virtual unsafe global::System.Collections.Generic.IList<global::Com.Keyence.Autoid.Sdk.Scan.DecodeData> DecodeDataList {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan']/class[@name='DecodeResult']/method[@name='getDecodeDataList' and count(parameter)=0]"
			[Register ("getDecodeDataList", "()Ljava/util/ArrayList;", "GetGetDecodeDataListHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDecodeDataList.()Ljava/util/ArrayList;", this, null);
					// FromJniHandle wraps the returned Java ArrayList in a JavaList<DecodeData>
					// and adopts the local ref. Reads of its elements go through JNI.
					return global::Android.Runtime.JavaList<global::Com.Keyence.Autoid.Sdk.Scan.DecodeData>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for describeContents, part of the Parcelable contract this class
		/// implements.
		/// </summary>
		static Delegate cb_describeContents;
#pragma warning disable 0169
		static Delegate GetDescribeContentsHandler ()
		{
			if (cb_describeContents == null)
				cb_describeContents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_DescribeContents);
			return cb_describeContents;
		}

		static int n_DescribeContents (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Keyence.Autoid.Sdk.Scan.DecodeResult __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.DecodeResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Passes the managed DescribeContents result back to Java unchanged.
			return __this.DescribeContents ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan']/class[@name='DecodeResult']/method[@name='describeContents' and count(parameter)=0]"
		[Register ("describeContents", "()I", "GetDescribeContentsHandler")]
		public virtual unsafe int DescribeContents ()
		{
			try {
				// Returns the Parcelable content flags as reported by the Java implementation.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("describeContents.()I", this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// The _I suffix keeps this delegate and callback apart from those of the parameterless
		/// getDecodeData, which has the same Java name.
		/// </summary>
		static Delegate cb_getDecodeData_I;
#pragma warning disable 0169
		static Delegate GetGetDecodeData_IHandler ()
		{
			if (cb_getDecodeData_I == null)
				cb_getDecodeData_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetDecodeData_I);
			return cb_getDecodeData_I;
		}

		static IntPtr n_GetDecodeData_I (IntPtr jnienv, IntPtr native__this, int index)
		{
			global::Com.Keyence.Autoid.Sdk.Scan.DecodeResult __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.DecodeResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Calls the managed indexed accessor and returns a local JNI reference to the item, or
			// a null handle for null.
			return JNIEnv.ToLocalJniHandle (__this.GetDecodeData (index));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan']/class[@name='DecodeResult']/method[@name='getDecodeData' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getDecodeData", "(I)Lcom/keyence/autoid/sdk/scan/DecodeData;", "GetGetDecodeData_IHandler")]
		protected virtual unsafe global::Com.Keyence.Autoid.Sdk.Scan.DecodeData GetDecodeData (int index)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				// The index goes to Java as a plain JNI int. No managed range check happens here.
				__args [0] = new JniArgumentValue (index);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDecodeData.(I)Lcom/keyence/autoid/sdk/scan/DecodeData;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.DecodeData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for getRawData.
		/// </summary>
		static Delegate cb_getRawData;
#pragma warning disable 0169
		static Delegate GetGetRawDataHandler ()
		{
			if (cb_getRawData == null)
				cb_getRawData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRawData);
			return cb_getRawData;
		}

		static IntPtr n_GetRawData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Keyence.Autoid.Sdk.Scan.DecodeResult __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.DecodeResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.NewArray builds a new Java byte[] from the managed array and returns it to
			// the Java caller.
			return JNIEnv.NewArray (__this.GetRawData ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan']/class[@name='DecodeResult']/method[@name='getRawData' and count(parameter)=0]"
		[Register ("getRawData", "()[B", "GetGetRawDataHandler")]
		public virtual unsafe byte[] GetRawData ()
		{
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getRawData.()[B", this, null);
				// GetArray turns the Java byte[] into a managed byte array and releases the local
				// ref.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for getResult.
		/// </summary>
		static Delegate cb_getResult;
#pragma warning disable 0169
		static Delegate GetGetResultHandler ()
		{
			if (cb_getResult == null)
				cb_getResult = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetResult);
			return cb_getResult;
		}

		static IntPtr n_GetResult (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Keyence.Autoid.Sdk.Scan.DecodeResult __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.DecodeResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Hands the managed Result value back to Java as a local reference to the enum
			// constant.
			return JNIEnv.ToLocalJniHandle (__this.GetResult ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan']/class[@name='DecodeResult']/method[@name='getResult' and count(parameter)=0]"
		[Register ("getResult", "()Lcom/keyence/autoid/sdk/scan/DecodeResult$Result;", "GetGetResultHandler")]
		public virtual unsafe global::Com.Keyence.Autoid.Sdk.Scan.DecodeResult.Result GetResult ()
		{
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getResult.()Lcom/keyence/autoid/sdk/scan/DecodeResult$Result;", this, null);
				// The wrapper takes over the local ref to the enum constant. Compare the result
				// with the static members of Result such as Success or Timeout.
				return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.DecodeResult.Result> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// The suffix encodes the Java parameter types (Parcel, int), keeping this delegate name
		/// unique.
		/// </summary>
		static Delegate cb_writeToParcel_Landroid_os_Parcel_I;
#pragma warning disable 0169
		static Delegate GetWriteToParcel_Landroid_os_Parcel_IHandler ()
		{
			if (cb_writeToParcel_Landroid_os_Parcel_I == null)
				cb_writeToParcel_Landroid_os_Parcel_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_WriteToParcel_Landroid_os_Parcel_I);
			return cb_writeToParcel_Landroid_os_Parcel_I;
		}

		static void n_WriteToParcel_Landroid_os_Parcel_I (IntPtr jnienv, IntPtr native__this, IntPtr native_dest, int native_flags)
		{
			global::Com.Keyence.Autoid.Sdk.Scan.DecodeResult __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.DecodeResult> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Parcel wrapper is obtained without ownership, because the reference belongs to
			// the Java caller.
			global::Android.OS.Parcel dest = global::Java.Lang.Object.GetObject<global::Android.OS.Parcel> (native_dest, JniHandleOwnership.DoNotTransfer);
			// The raw int is cast to the flags enum without checking, so unknown bits pass through
			// unchanged.
			var flags = (global::Android.OS.ParcelableWriteFlags) native_flags;
			__this.WriteToParcel (dest, flags);
		}

#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan']/class[@name='DecodeResult']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "GetWriteToParcel_Landroid_os_Parcel_IHandler")]
		public virtual unsafe void WriteToParcel (global::Android.OS.Parcel dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((dest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
				// The flags go back to Java as their int value, the reverse of the cast in the
				// callback.
				__args [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("writeToParcel.(Landroid/os/Parcel;I)V", this, __args);
			} finally {
				// Keeps the destination Parcel wrapper alive until Java has finished writing into
				// it.
				GC.KeepAlive (dest);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan']/class[@name='DecodeResult']/field[@name='CREATOR']"
		[Register ("CREATOR")]
		public static global::Android.OS.IParcelableCreator Creator {
			// Reads the static CREATOR field on every access and gets a fresh local ref, which
			// GetObject adopts. Android uses this creator to rebuild DecodeResult objects from a
			// Parcel.
			get {
					return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.keyence.autoid.sdk.scan']/class[@name='DecodeResult$Result']"
		[global::Android.Runtime.Register ("com/keyence/autoid/sdk/scan/DecodeResult$Result", DoNotGenerateAcw=true)]
		public sealed class Result : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan']/class[@name='DecodeResult$Result']/field[@name='CANCELED']"
			[Register ("CANCELED")]
			public static global::Com.Keyence.Autoid.Sdk.Scan.DecodeResult.Result Canceled {
				// Each constant getter reads the Java static field again and maps it to a wrapper,
				// reusing one already registered for that Java object.
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.DecodeResult.Result> (_members.StaticFields.GetObjectValue ("CANCELED.Lcom/keyence/autoid/sdk/scan/DecodeResult$Result;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan']/class[@name='DecodeResult$Result']/field[@name='FAILED']"
			[Register ("FAILED")]
			public static global::Com.Keyence.Autoid.Sdk.Scan.DecodeResult.Result Failed {
				// Same static-field lookup, here for the FAILED constant.
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.DecodeResult.Result> (_members.StaticFields.GetObjectValue ("FAILED.Lcom/keyence/autoid/sdk/scan/DecodeResult$Result;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan']/class[@name='DecodeResult$Result']/field[@name='SUCCESS']"
			[Register ("SUCCESS")]
			public static global::Com.Keyence.Autoid.Sdk.Scan.DecodeResult.Result Success {
				// Same lookup for SUCCESS.
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.DecodeResult.Result> (_members.StaticFields.GetObjectValue ("SUCCESS.Lcom/keyence/autoid/sdk/scan/DecodeResult$Result;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan']/class[@name='DecodeResult$Result']/field[@name='TIMEOUT']"
			[Register ("TIMEOUT")]
			public static global::Com.Keyence.Autoid.Sdk.Scan.DecodeResult.Result Timeout {
				// Same lookup for TIMEOUT.
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.DecodeResult.Result> (_members.StaticFields.GetObjectValue ("TIMEOUT.Lcom/keyence/autoid/sdk/scan/DecodeResult$Result;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan']/class[@name='DecodeResult$Result']/field[@name='WARNING']"
			[Register ("WARNING")]
			public static global::Com.Keyence.Autoid.Sdk.Scan.DecodeResult.Result Warning {
				// Same lookup for WARNING, the last constant exposed here.
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.DecodeResult.Result> (_members.StaticFields.GetObjectValue ("WARNING.Lcom/keyence/autoid/sdk/scan/DecodeResult$Result;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// JNI class handle for the nested enum class, taken from the enum's own _members table
			/// rather than the outer class's.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points the base helpers at the enum's peer table, so its fields and methods resolve
			/// against the nested Java class.
			/// </summary>
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Same threshold values as in the outer class, but for the enum type.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal constructor, so code outside this assembly gets Result instances only from
			/// Java through GetObject.
			/// </summary>
			internal Result (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan']/class[@name='DecodeResult$Result']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/keyence/autoid/sdk/scan/DecodeResult$Result;", "")]
			public static unsafe global::Com.Keyence.Autoid.Sdk.Scan.DecodeResult.Result ValueOf (string name)
			{
				// NewString makes a local Java string for the name, and a null name stays a null
				// handle. The finally block deletes it whether or not valueOf throws.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Static call: there is no instance, so dispatch goes through StaticMethods on
					// the enum's _members.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/keyence/autoid/sdk/scan/DecodeResult$Result;", __args);
					// The wrapper takes over the returned local ref to the matching enum constant.
					return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.DecodeResult.Result> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan']/class[@name='DecodeResult$Result']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/keyence/autoid/sdk/scan/DecodeResult$Result;", "")]
			public static unsafe global::Com.Keyence.Autoid.Sdk.Scan.DecodeResult.Result[] Values ()
			{
				// The method id is kept in a constant. Each call to Java's values() returns a new
				// array, and here it becomes a managed array of Result wrappers.
				const string __id = "values.()[Lcom/keyence/autoid/sdk/scan/DecodeResult$Result;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// GetArray builds the managed array from the elements of the Java array and
					// releases its local ref.
					return (global::Com.Keyence.Autoid.Sdk.Scan.DecodeResult.Result[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Keyence.Autoid.Sdk.Scan.DecodeResult.Result));
				} finally {
				}
			}

			/// <summary>
			/// Peer table for the nested enum, keyed by its JNI name, where $ marks the nested
			/// class. All Result members look up their Java fields and methods through it.
			/// </summary>
			internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/keyence/autoid/sdk/scan/DecodeResult$Result", typeof (Result));
		}

		/// <summary>
		/// Shared JNI peer table for DecodeResult, created when the type initializes. The
		/// constructors, properties, methods and the CREATOR field above all find their Java member
		/// IDs through it, keyed by the JNI class name and the managed type.
		/// </summary>
		internal static new readonly JniPeerMembers _members = new XAPeerMembers ("com/keyence/autoid/sdk/scan/DecodeResult", typeof (DecodeResult));
	}
}
