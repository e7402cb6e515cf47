// Stands in for the Android runtime (Mono.Android): the Java.Lang, Java.IO, Android.OS and Android.Content
// members the scanner binding calls.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {

	public class Object : IJavaObject, IJavaPeerable, IDisposable {
		public Object (IntPtr handle, JniHandleOwnership transfer) { SetHandle (handle, transfer); }

		public IntPtr Handle { get; private set; }
		public virtual JniPeerMembers JniPeerMembers => null!;
		protected virtual IntPtr ThresholdClass => IntPtr.Zero;
		protected virtual Type ThresholdType => GetType ();

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer) { Handle = value; }

		public void Dispose () { Dispose (true); }
		protected virtual void Dispose (bool disposing) { Handle = IntPtr.Zero; }

		public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => null;
		public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => null;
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
	public abstract class Context : Java.Lang.Object {
		protected Context (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}
