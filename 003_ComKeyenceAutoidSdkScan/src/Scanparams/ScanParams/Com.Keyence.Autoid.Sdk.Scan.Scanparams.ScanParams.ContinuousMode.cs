/*
 * Binds a Java class whose state lives entirely in the Java object: an int field, a field holding
 * a SuccessCodesCounter, and a setDefault method. Each property reads or writes the Java field
 * through the static _members table on every access. SetDefault invokes the Java method virtually.
 * For managed subclasses, GetSetDefaultHandler and n_SetDefault carry Java's setDefault call back
 * into the C# virtual method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.scanParams']/class[@name='ContinuousMode']"
	[global::Android.Runtime.Register ("com/keyence/autoid/sdk/scan/scanparams/scanParams/ContinuousMode", DoNotGenerateAcw=true)]
	public class ContinuousMode : global::Java.Lang.Object {
		static Delegate cb_setDefault;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.scanParams']/class[@name='ContinuousMode']/field[@name='redundancyTimeout']"
		[Register ("redundancyTimeout")]
		public int RedundancyTimeout {
			get {
				const string __id = "redundancyTimeout.I";

				// The id pairs the field name with JNI signature "I". The value is fetched from
				// Java each time and never stored on the managed side.
				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "redundancyTimeout.I";
				try {
					
					_members.InstanceFields.SetValue(__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.scanParams']/class[@name='ContinuousMode']/field[@name='successCodesCounter']"
		[Register ("successCodesCounter")]
		public global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.SuccessCodesCounter SuccessCodesCounter {
			get {
				const string __id = "successCodesCounter.Lcom/keyence/autoid/sdk/scan/scanparams/scanParams/SuccessCodesCounter;";

				// The field's local reference is wrapped as a SuccessCodesCounter, with
				// TransferLocalRef handing ownership of that reference to the wrapper lookup.
				return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.SuccessCodesCounter> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "successCodesCounter.Lcom/keyence/autoid/sdk/scan/scanparams/scanParams/SuccessCodesCounter;";
				// Obtains a local reference to value's Java object for the assignment. The finally
				// deletes it once the field holds the object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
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

		/// <summary>
		/// Wraps an existing Java instance; transfer decides who owns javaReference.
		/// </summary>
		protected ContinuousMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.scanParams']/class[@name='ContinuousMode']/constructor[@name='ContinuousMode' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ContinuousMode () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java object is created only if no handle was set yet. The three steps must stay in
			// this order: allocate for GetType(), adopt the handle, then run the Java ()V
			// constructor.
			if (Handle == IntPtr.Zero) {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			}
		}

		static Delegate GetSetDefaultHandler ()
		{
			// Creates the delegate on the first request and returns that cached instance
			// afterwards.
			if (cb_setDefault == null)
				cb_setDefault = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetDefault);
			return cb_setDefault;
		}

		static void n_SetDefault (IntPtr jnienv, IntPtr native__this)
		{
			// The wrapper is obtained without taking ownership of native__this, then SetDefault is
			// called virtually so a managed override runs.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.ContinuousMode> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetDefault ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.keyence.autoid.sdk.scan.scanparams.scanParams']/class[@name='ContinuousMode']/method[@name='setDefault' and count(parameter)=0]"
		[Register ("setDefault", "()V", "GetSetDefaultHandler")]
		public virtual unsafe void SetDefault ()
		{
			const string __id = "setDefault.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Lookup table keyed by the Java class name; every member of ContinuousMode resolves
		/// through it.
		/// </summary>
		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/keyence/autoid/sdk/scan/scanparams/scanParams/ContinuousMode", typeof (ContinuousMode));

	}
}
