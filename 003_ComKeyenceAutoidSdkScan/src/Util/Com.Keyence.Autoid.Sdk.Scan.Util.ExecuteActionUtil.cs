/*
 * Binds an existing Java helper class that starts and stops a buzzer and an LED and accepts a
 * scanner service object, so managed code can call those Java methods directly. Calls go out
 * through the shared static _members, which finds each Java method by its name and JNI signature
 * and invokes it on this object's handle. Calls from Java come back in through the static n_
 * methods, whose delegates the Get…Handler methods create on first request. Each n_ method wraps
 * the raw handles into managed objects and calls the matching virtual method, so a managed
 * subclass's override receives the call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Keyence.Autoid.Sdk.Scan.Util {
	/// <summary>
	/// DoNotGenerateAcw=true means no Java wrapper class is produced for this type itself, because
	/// the Java class of this name already exists in the library being bound.
	/// </summary>
	[global::Android.Runtime.Register ("com/keyence/autoid/sdk/scan/util/ExecuteActionUtil", DoNotGenerateAcw=true)]
	public class ExecuteActionUtil : global::Java.Lang.Object {
		/// <summary>
		/// One delegate cache per overridable Java method; the matching Get…Handler fills it the
		/// first time it is asked and returns the same delegate after that, so each callback is
		/// wrapped only once per process.
		/// </summary>
		static Delegate cb_setService_Lcom_keyence_autoid_sdk_scan_IScanManagerService_;
		static Delegate cb_startBuzzer_IIII;
		static Delegate cb_startLed_Lcom_keyence_autoid_sdk_notification_Notification_Led_III;
		static Delegate cb_stopBuzzer;
		static Delegate cb_stopLed;

		/// <summary>
		/// Returns the JNI class handle that _members holds for the bound Java class; the new
		/// modifier hides the base class member of the same name.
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
		/// ThresholdClass and ThresholdType let the base type tell an instance of exactly this
		/// class from an instance of a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping a Java object that already exists; transfer says whether this wrapper
		/// now owns the JNI reference and must release it.
		/// </summary>
		protected ExecuteActionUtil (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ExecuteActionUtil () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A subclass whose Java object was created first already has a handle at this point,
			// and returning here stops a second Java object from being made.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// Creation takes three steps: StartCreateInstance makes the Java object for
				// GetType(), so a subclass gets its own Java type; SetHandle binds that object to
				// this wrapper and takes over the local reference; FinishCreateInstance then
				// completes the "()V" constructor call.
				JniObjectReference value = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (value.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// This handler's name is given in the Register attribute on SetService, and the runtime
		/// asks for it when it registers a Java override that forwards to managed code.
		/// </summary>
		private static Delegate GetSetService_Lcom_keyence_autoid_sdk_scan_IScanManagerService_Handler ()
		{
			if (cb_setService_Lcom_keyence_autoid_sdk_scan_IScanManagerService_ == null)
				cb_setService_Lcom_keyence_autoid_sdk_scan_IScanManagerService_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetService_Lcom_keyence_autoid_sdk_scan_IScanManagerService_);
			return cb_setService_Lcom_keyence_autoid_sdk_scan_IScanManagerService_;
		}

		/// <summary>
		/// Called from Java. It maps the handles for this object and the argument to their managed
		/// wrappers without taking ownership, since Java still owns them, then calls the virtual
		/// SetService so that any override runs.
		/// </summary>
		private static void n_SetService_Lcom_keyence_autoid_sdk_scan_IScanManagerService_ (IntPtr jnienv, IntPtr native__this, IntPtr native_service)
		{
			global::Com.Keyence.Autoid.Sdk.Scan.Util.ExecuteActionUtil __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Util.ExecuteActionUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Keyence.Autoid.Sdk.Scan.IScanManagerService service = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.IScanManagerService> (native_service, JniHandleOwnership.DoNotTransfer)!;
			__this.SetService (service);
		}

		/// <summary>
		/// Passes the service's handle to Java setService, or IntPtr.Zero when service is null. The
		/// call goes through InvokeVirtualVoidMethod, so a subclass override that calls base still
		/// reaches the Java implementation.
		/// </summary>
		[global::Android.Runtime.Register ("setService", "(Lcom/keyence/autoid/sdk/scan/IScanManagerService;)V", "GetSetService_Lcom_keyence_autoid_sdk_scan_IScanManagerService_Handler")]
		public unsafe virtual void SetService (global::Com.Keyence.Autoid.Sdk.Scan.IScanManagerService? service)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((service == null) ? IntPtr.Zero : ((global::Java.Lang.Object) service).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setService.(Lcom/keyence/autoid/sdk/scan/IScanManagerService;)V", this, __args);
			} finally {
				// Only the raw handle is passed to Java, so KeepAlive keeps the managed service
				// object reachable until the Java call returns, which stops its handle from being
				// released mid-call.
				GC.KeepAlive (service);
			}
		}

		private static Delegate GetStartBuzzer_IIIIHandler ()
		{
			if (cb_startBuzzer_IIII == null)
				cb_startBuzzer_IIII = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, int, int, bool>) n_StartBuzzer_IIII);
			return cb_startBuzzer_IIII;
		}

		/// <summary>
		/// Called from Java with the four integers in order; the bool that the managed StartBuzzer
		/// returns goes back to Java as the call's result.
		/// </summary>
		private static bool n_StartBuzzer_IIII (IntPtr jnienv, IntPtr native__this, int tone, int onPeriod, int offPeriod, int repeatCount)
		{
			global::Com.Keyence.Autoid.Sdk.Scan.Util.ExecuteActionUtil __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Util.ExecuteActionUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.StartBuzzer (tone, onPeriod, offPeriod, repeatCount);
		}

		/// <summary>
		/// Packs tone, onPeriod, offPeriod and repeatCount into four JNI slots in that order and
		/// returns Java's boolean unchanged. This wrapper checks no range on any of the four
		/// values.
		/// </summary>
		[global::Android.Runtime.Register ("startBuzzer", "(IIII)Z", "GetStartBuzzer_IIIIHandler")]
		public unsafe virtual bool StartBuzzer (int tone, int onPeriod, int offPeriod, int repeatCount)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (tone);
				__args [1] = new JniArgumentValue (onPeriod);
				__args [2] = new JniArgumentValue (offPeriod);
				__args [3] = new JniArgumentValue (repeatCount);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("startBuzzer.(IIII)Z", this, __args);
				return __rm;
			} finally {
			}
		}

		private static Delegate GetStartLed_Lcom_keyence_autoid_sdk_notification_Notification_Led_IIIHandler ()
		{
			if (cb_startLed_Lcom_keyence_autoid_sdk_notification_Notification_Led_III == null)
				cb_startLed_Lcom_keyence_autoid_sdk_notification_Notification_Led_III = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, int, bool>) n_StartLed_Lcom_keyence_autoid_sdk_notification_Notification_Led_III);
			return cb_startLed_Lcom_keyence_autoid_sdk_notification_Notification_Led_III;
		}

		/// <summary>
		/// Like n_StartBuzzer, except that the first argument is an object handle that is wrapped
		/// as a Led before the virtual StartLed is called.
		/// </summary>
		private static bool n_StartLed_Lcom_keyence_autoid_sdk_notification_Notification_Led_III (IntPtr jnienv, IntPtr native__this, IntPtr native_color, int onPeriod, int offPeriod, int repeatCount)
		{
			global::Com.Keyence.Autoid.Sdk.Scan.Util.ExecuteActionUtil __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Util.ExecuteActionUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Keyence.Autoid.Sdk.Notification.Notification.Led color = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Notification.Notification.Led> (native_color, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.StartLed (color, onPeriod, offPeriod, repeatCount);
			return __ret;
		}

		/// <summary>
		/// The same four-slot call as StartBuzzer, except that the first slot carries the color's
		/// handle, or IntPtr.Zero for null; KeepAlive in the finally block keeps color reachable
		/// while Java uses it.
		/// </summary>
		[global::Android.Runtime.Register ("startLed", "(Lcom/keyence/autoid/sdk/notification/Notification$Led;III)Z", "GetStartLed_Lcom_keyence_autoid_sdk_notification_Notification_Led_IIIHandler")]
		public unsafe virtual bool StartLed (global::Com.Keyence.Autoid.Sdk.Notification.Notification.Led? color, int onPeriod, int offPeriod, int repeatCount)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((color == null) ? IntPtr.Zero : ((global::Java.Lang.Object) color).Handle);
				__args [1] = new JniArgumentValue (onPeriod);
				__args [2] = new JniArgumentValue (offPeriod);
				__args [3] = new JniArgumentValue (repeatCount);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("startLed.(Lcom/keyence/autoid/sdk/notification/Notification$Led;III)Z", this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (color);
			}
		}

		private static Delegate GetStopBuzzerHandler ()
		{
			if (cb_stopBuzzer == null)
				cb_stopBuzzer = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopBuzzer);
			return cb_stopBuzzer;
		}

		/// <summary>
		/// The stop callbacks take no arguments: they map the handle for this object and call the
		/// virtual method.
		/// </summary>
		private static void n_StopBuzzer (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Keyence.Autoid.Sdk.Scan.Util.ExecuteActionUtil __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Util.ExecuteActionUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StopBuzzer ();
		}

		/// <summary>
		/// The method is invoked with a null argument array, which matches its "()V" signature.
		/// </summary>
		[global::Android.Runtime.Register ("stopBuzzer", "()V", "GetStopBuzzerHandler")]
		public unsafe virtual void StopBuzzer ()
		{
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("stopBuzzer.()V", this, null);
			} finally {
			}
		}

		private static Delegate GetStopLedHandler ()
		{
			if (cb_stopLed == null)
				cb_stopLed = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopLed);
			return cb_stopLed;
		}

		private static void n_StopLed (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Keyence.Autoid.Sdk.Scan.Util.ExecuteActionUtil __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Util.ExecuteActionUtil> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StopLed ();
		}

		/// <summary>
		/// Stops the LED, using the same call pattern as StopBuzzer.
		/// </summary>
		[global::Android.Runtime.Register ("stopLed", "()V", "GetStopLedHandler")]
		public unsafe virtual void StopLed ()
		{
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("stopLed.()V", this, null);
			} finally {
			}
		}
		/// <summary>
		/// The single member lookup table for the Java class
		/// "com/keyence/autoid/sdk/scan/util/ExecuteActionUtil", shared by every instance. The
		/// Invoke calls, class_ref and the threshold properties all read from it.
		/// </summary>
		internal static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/keyence/autoid/sdk/scan/util/ExecuteActionUtil", typeof (ExecuteActionUtil));

		/// <summary>
		/// The four action ids mirror the Java fields named in each Register attribute: buzzer 0,
		/// cancel buzzer 1, LED 2, cancel LED 3. Because they are const, their values are built
		/// into the calling code, so a change on the Java side only reaches callers after a
		/// rebuild.
		/// </summary>
		[global::Android.Runtime.Register ("ACTION_ID_BUZZER")]
		public const int ActionIdBuzzer = 0;
		[global::Android.Runtime.Register ("ACTION_ID_CANCEL_BUZZER")]
		public const int ActionIdCancelBuzzer = 1;
		[global::Android.Runtime.Register ("ACTION_ID_CANCEL_LED")]
		public const int ActionIdCancelLed = 3;
		[global::Android.Runtime.Register ("ACTION_ID_LED")]
		public const int ActionIdLed = 2;
	}
}
