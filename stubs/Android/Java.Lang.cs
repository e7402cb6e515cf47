// Stands in for the Android runtime (Mono.Android): the Java.Lang, Java.IO, Android.OS and Android.Content
// members the scanner binding calls.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {

	public class Object : IJavaObject, IJavaPeerable, IDisposable {
		public Object (IntPtr handle, JniHandleOwnership transfer) { SetHandle (handle, transfer); }

		// A C# subclass (a listener, say) gets a Java object of its own, whose methods are its [Register]ed ones.
		public Object () { SetHandle (Jvm.Ref (new JObject (GetType ().FullName!.Replace ('.', '/')) { Acw = true }), JniHandleOwnership.TransferLocalRef); }

		public IntPtr Handle { get; private set; }
		public virtual JniPeerMembers JniPeerMembers => null!;
		protected virtual IntPtr ThresholdClass => IntPtr.Zero;
		protected virtual Type ThresholdType => GetType ();

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer) { Handle = Jvm.Bind (this, value, transfer); }

		public void Dispose () { Dispose (true); }
		protected virtual void Dispose (bool disposing)
		{
			Jvm.Unbind (this);
			Handle = IntPtr.Zero;
		}

		public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => (T?) Jvm.GetObject (handle, transfer, typeof (T));
		public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => (T?) Jvm.GetObject (handle, transfer, typeof (T));
	}

	public abstract class Enum : Object {
		protected Enum (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	public sealed class Class : Object {
		internal Class (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}

namespace Java.IO {
	public interface ISerializable : IJavaObject {}
}

namespace Android.OS {
	public interface IBinder : IJavaObject {}
	public interface IInterface : IJavaObject { IBinder? AsBinder (); }
	public interface IParcelable : IJavaObject {}
	public interface IParcelableCreator : IJavaObject {}
	[Flags]
	public enum ParcelableWriteFlags { None = 0 }
	public sealed class Parcel : Java.Lang.Object {
		internal Parcel (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}

namespace Android.Content {
	// The app's context; `new Context ()` gives one for CreateScanManager and CreateNotification.
	public class Context : Java.Lang.Object {
		public Context () : base (Jvm.Ref (new JObject ("android/content/Context")), JniHandleOwnership.TransferLocalRef) {}
		protected Context (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}
