/*
 * Adapts the Java state-change callback to a .NET EventHandler: the constructor creates the
 * matching Java object, and each OnStateChange raises Handler with the stored sender and a new
 * EventArgs.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Keyence.Autoid.Sdk.Scan.Util {
	[global::Android.Runtime.Register ("mono/com/keyence/autoid/sdk/scan/util/IScanManagerConnection_OnStateChangeListenerImplementor")]
	internal sealed class IScanManagerConnectionOnStateChangeListenerImplementor : global::Java.Lang.Object, global::Com.Keyence.Autoid.Sdk.Scan.Util.IScanManagerConnectionOnStateChangeListener {
		object sender;
		public EventHandler? Handler;

		public IScanManagerConnectionOnStateChangeListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/keyence/autoid/sdk/scan/util/IScanManagerConnection_OnStateChangeListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		public void OnStateChange ()
		{
			// Copying Handler to a local first means a handler removed by another thread between
			// the null check and the call cannot cause a null call.
			EventHandler? handler = Handler;
			if (handler != null)
				handler (this.sender, new EventArgs ());
		}

		/// <summary>
		/// Returns true when no handler is attached.
		/// </summary>
		internal static bool __IsEmpty (IScanManagerConnectionOnStateChangeListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
