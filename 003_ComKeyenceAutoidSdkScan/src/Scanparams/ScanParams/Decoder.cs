using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams
{
	[global::Android.Runtime.RegisterAttribute ("com/keyence/autoid/sdk/scan/scanparams/scanParams/Decoder", DoNotGenerateAcw=true)]
	public class Decoder : global::Java.Lang.Object {

		static Delegate cb_setDefault;

		[global::Android.Runtime.RegisterAttribute ("checkCount")]
		public 
#if NET
		new 
#endif
		int CheckCount {
			get {
				const string __id = "checkCount.I";

				var __v = _members.InstanceFields.GetInt32Value ("checkCount.I", this);
				return __v;
			}
			set {
				const string __id = "checkCount.I";

				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		[global::Android.Runtime.RegisterAttribute ("illuminationLed")]
		public 
#if NET
		new 
#endif
		bool IlluminationLed {
			get {
				const string __id = "illuminationLed.Z";

				var __v = _members.InstanceFields.GetBooleanValue ("illuminationLed.Z", this);
				return __v;
			}
			set {
				const string __id = "illuminationLed.Z";

				try {
					_members.InstanceFields.SetValue (__id, this, value);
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

#pragma warning disable CA1416, CA1418
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
#pragma warning restore CA1416, CA1418

#pragma warning disable CA1416
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
#pragma warning restore CA1416

		protected Decoder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe Decoder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {

				var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static Delegate GetSetDefaultHandler ()
		{
			if (cb_setDefault == null)
				cb_setDefault = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_SetDefault);
			return cb_setDefault;
		}

		static void n_SetDefault (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Decoder __this = global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Decoder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetDefault ();
		}

		[global::Android.Runtime.RegisterAttribute ("setDefault", "()V", "GetSetDefaultHandler")]
		public virtual unsafe 
#if NET
		new 
#endif
		void SetDefault ()
		{
			const string __id = "setDefault.()V";

			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/keyence/autoid/sdk/scan/scanparams/scanParams/Decoder", typeof (Decoder));

		[global::Android.Runtime.RegisterAttribute ("com/keyence/autoid/sdk/scan/scanparams/scanParams/Decoder$ColorInversion", DoNotGenerateAcw=true)]
		public sealed class ColorInversion : global::Java.Lang.Enum {

			[global::Android.Runtime.RegisterAttribute ("AUTO")]
			public static global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Decoder.ColorInversion Auto {
				get {
					const string __id = "AUTO.Lcom/keyence/autoid/sdk/scan/scanparams/scanParams/Decoder$ColorInversion;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Decoder.ColorInversion> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[global::Android.Runtime.RegisterAttribute ("BLACK_ON_WHITE")]
			public static global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Decoder.ColorInversion BlackOnWhite {
				get {
					const string __id = "BLACK_ON_WHITE.Lcom/keyence/autoid/sdk/scan/scanparams/scanParams/Decoder$ColorInversion;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Decoder.ColorInversion> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[global::Android.Runtime.RegisterAttribute ("WHITE_ON_BLACK")]
			public static global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Decoder.ColorInversion WhiteOnBlack {
				get {
					const string __id = "WHITE_ON_BLACK.Lcom/keyence/autoid/sdk/scan/scanparams/scanParams/Decoder$ColorInversion;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Decoder.ColorInversion> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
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

	#pragma warning disable CA1416, CA1418
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
	#pragma warning restore CA1416, CA1418

	#pragma warning disable CA1416
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
	#pragma warning restore CA1416

			internal ColorInversion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register("valueOf", "(Ljava/lang/String;)Lcom/keyence/autoid/sdk/scan/scanparams/scanParams/Decoder$ColorInversion;", "")]
			public static unsafe new global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Decoder.ColorInversion ValueOf (string name)
			{
				var native_name = JNIEnv.NewString (name);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/keyence/autoid/sdk/scan/scanparams/scanParams/Decoder$ColorInversion;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Decoder.ColorInversion> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("values", "()[Lcom/keyence/autoid/sdk/scan/scanparams/scanParams/Decoder$ColorInversion;", "")]
			public static unsafe new global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Decoder.ColorInversion[] Values ()
			{
				const string __id = "values.()[Lcom/keyence/autoid/sdk/scan/scanparams/scanParams/Decoder$ColorInversion;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Decoder.ColorInversion[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Decoder.ColorInversion));
				} finally {
				}
			}

			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/keyence/autoid/sdk/scan/scanparams/scanParams/Decoder$ColorInversion", typeof (ColorInversion));
		}

		[global::Android.Runtime.RegisterAttribute ("com/keyence/autoid/sdk/scan/scanparams/scanParams/Decoder$FilterSetting", DoNotGenerateAcw=true)]
		public sealed class FilterSetting : global::Java.Lang.Enum {

			[global::Android.Runtime.RegisterAttribute ("DISABLE")]
			public static global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Decoder.FilterSetting Disable {
				get {
					const string __id = "DISABLE.Lcom/keyence/autoid/sdk/scan/scanparams/scanParams/Decoder$FilterSetting;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Decoder.FilterSetting> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[global::Android.Runtime.RegisterAttribute ("EXPAND_BLACK_STRONG")]
			public static global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Decoder.FilterSetting ExpandBlackStrong {
				get {
					const string __id = "EXPAND_BLACK_STRONG.Lcom/keyence/autoid/sdk/scan/scanparams/scanParams/Decoder$FilterSetting;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Decoder.FilterSetting> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[global::Android.Runtime.RegisterAttribute ("EXPAND_BLACK_WEAK")]
			public static global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Decoder.FilterSetting ExpandBlackWeak {
				get {
					const string __id = "EXPAND_BLACK_WEAK.Lcom/keyence/autoid/sdk/scan/scanparams/scanParams/Decoder$FilterSetting;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Decoder.FilterSetting> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[global::Android.Runtime.RegisterAttribute ("NOISE_REDUCE_STRONG")]
			public static global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Decoder.FilterSetting NoiseReduceStrong {
				get {
					const string __id = "NOISE_REDUCE_STRONG.Lcom/keyence/autoid/sdk/scan/scanparams/scanParams/Decoder$FilterSetting;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Decoder.FilterSetting> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[global::Android.Runtime.RegisterAttribute ("NOISE_REDUCE_WEAK")]
			public static global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Decoder.FilterSetting NoiseReduceWeak {
				get {
					const string __id = "NOISE_REDUCE_WEAK.Lcom/keyence/autoid/sdk/scan/scanparams/scanParams/Decoder$FilterSetting;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Decoder.FilterSetting> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[global::Android.Runtime.RegisterAttribute ("SHRINK_BLACK_STRONG")]
			public static global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Decoder.FilterSetting ShrinkBlackStrong {
				get {
					const string __id = "SHRINK_BLACK_STRONG.Lcom/keyence/autoid/sdk/scan/scanparams/scanParams/Decoder$FilterSetting;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Decoder.FilterSetting> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[global::Android.Runtime.RegisterAttribute ("SHRINK_BLACK_WEAK")]
			public static global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Decoder.FilterSetting ShrinkBlackWeak {
				get {
					const string __id = "SHRINK_BLACK_WEAK.Lcom/keyence/autoid/sdk/scan/scanparams/scanParams/Decoder$FilterSetting;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Decoder.FilterSetting> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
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

	#pragma warning disable CA1416, CA1418
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
	#pragma warning restore CA1416, CA1418

	#pragma warning disable CA1416
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
	#pragma warning restore CA1416

			internal FilterSetting (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register("valueOf", "(Ljava/lang/String;)Lcom/keyence/autoid/sdk/scan/scanparams/scanParams/Decoder$FilterSetting;", "")]
			public static unsafe new global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Decoder.FilterSetting ValueOf (string name)
			{
				var native_name = JNIEnv.NewString (name);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/keyence/autoid/sdk/scan/scanparams/scanParams/Decoder$FilterSetting;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Decoder.FilterSetting> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("values", "()[Lcom/keyence/autoid/sdk/scan/scanparams/scanParams/Decoder$FilterSetting;", "")]
			public static unsafe new global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Decoder.FilterSetting[] Values ()
			{
				const string __id = "values.()[Lcom/keyence/autoid/sdk/scan/scanparams/scanParams/Decoder$FilterSetting;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Decoder.FilterSetting[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Decoder.FilterSetting));
				} finally {
				}
			}

			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/keyence/autoid/sdk/scan/scanparams/scanParams/Decoder$FilterSetting", typeof (FilterSetting));
		}

		[global::Android.Runtime.RegisterAttribute ("com/keyence/autoid/sdk/scan/scanparams/scanParams/Decoder$MirrorInversion", DoNotGenerateAcw=true)]
		public sealed class MirrorInversion : global::Java.Lang.Enum {

			[global::Android.Runtime.RegisterAttribute ("DISABLE")]
			public static global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Decoder.MirrorInversion Disable {
				get {
					const string __id = "DISABLE.Lcom/keyence/autoid/sdk/scan/scanparams/scanParams/Decoder$MirrorInversion;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Decoder.MirrorInversion> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[global::Android.Runtime.RegisterAttribute ("INVERSION")]
			public static global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Decoder.MirrorInversion Inversion {
				get {
					const string __id = "INVERSION.Lcom/keyence/autoid/sdk/scan/scanparams/scanParams/Decoder$MirrorInversion;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Decoder.MirrorInversion> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[global::Android.Runtime.RegisterAttribute ("rsv")]
			public static global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Decoder.MirrorInversion Rsv {
				get {
					const string __id = "rsv.Lcom/keyence/autoid/sdk/scan/scanparams/scanParams/Decoder$MirrorInversion;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Decoder.MirrorInversion> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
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

	#pragma warning disable CA1416, CA1418
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
	#pragma warning restore CA1416, CA1418

	#pragma warning disable CA1416
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
	#pragma warning restore CA1416

			internal MirrorInversion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register("valueOf", "(Ljava/lang/String;)Lcom/keyence/autoid/sdk/scan/scanparams/scanParams/Decoder$MirrorInversion;", "")]
			public static unsafe new global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Decoder.MirrorInversion ValueOf (string name)
			{
				var native_name = JNIEnv.NewString (name);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/keyence/autoid/sdk/scan/scanparams/scanParams/Decoder$MirrorInversion;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Decoder.MirrorInversion> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("values", "()[Lcom/keyence/autoid/sdk/scan/scanparams/scanParams/Decoder$MirrorInversion;", "")]
			public static unsafe new global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Decoder.MirrorInversion[] Values ()
			{
				const string __id = "values.()[Lcom/keyence/autoid/sdk/scan/scanparams/scanParams/Decoder$MirrorInversion;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Decoder.MirrorInversion[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Decoder.MirrorInversion));
				} finally {
				}
			}

			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/keyence/autoid/sdk/scan/scanparams/scanParams/Decoder$MirrorInversion", typeof (MirrorInversion));
		}

		[global::Android.Runtime.RegisterAttribute ("com/keyence/autoid/sdk/scan/scanparams/scanParams/Decoder$ScanningLevel", DoNotGenerateAcw=true)]
		public sealed class ScanningLevel : global::Java.Lang.Enum {

			[global::Android.Runtime.RegisterAttribute ("HARD")]
			public static global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Decoder.ScanningLevel Hard {
				get {
					const string __id = "HARD.Lcom/keyence/autoid/sdk/scan/scanparams/scanParams/Decoder$ScanningLevel;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Decoder.ScanningLevel> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[global::Android.Runtime.RegisterAttribute ("NORMAL")]
			public static global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Decoder.ScanningLevel Normal {
				get {
					const string __id = "NORMAL.Lcom/keyence/autoid/sdk/scan/scanparams/scanParams/Decoder$ScanningLevel;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Decoder.ScanningLevel> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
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

	#pragma warning disable CA1416, CA1418
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
	#pragma warning restore CA1416, CA1418

	#pragma warning disable CA1416
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}
	#pragma warning restore CA1416

			internal ScanningLevel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register("valueOf", "(Ljava/lang/String;)Lcom/keyence/autoid/sdk/scan/scanparams/scanParams/Decoder$ScanningLevel;", "")]
			public static unsafe new global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Decoder.ScanningLevel ValueOf (string name)
			{
				var native_name = JNIEnv.NewString (name);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/keyence/autoid/sdk/scan/scanparams/scanParams/Decoder$ScanningLevel;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Decoder.ScanningLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			[global::Android.Runtime.RegisterAttribute ("values", "()[Lcom/keyence/autoid/sdk/scan/scanparams/scanParams/Decoder$ScanningLevel;", "")]
			public static unsafe new global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Decoder.ScanningLevel[] Values ()
			{
				const string __id = "values.()[Lcom/keyence/autoid/sdk/scan/scanparams/scanParams/Decoder$ScanningLevel;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Decoder.ScanningLevel[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Keyence.Autoid.Sdk.Scan.Scanparams.ScanParams.Decoder.ScanningLevel));
				} finally {
				}
			}

			internal static readonly JniPeerMembers _members = new XAPeerMembers ("com/keyence/autoid/sdk/scan/scanparams/scanParams/Decoder$ScanningLevel", typeof (ScanningLevel));
		}
		
	}
}
