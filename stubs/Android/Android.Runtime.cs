// Stands in for the Android runtime (Mono.Android): the Android.Runtime members the scanner binding calls.
using System;
using System.Collections.Generic;
using Java.Interop;

namespace Android.Runtime {

	public enum JniHandleOwnership { DoNotTransfer = 0, TransferLocalRef = 1 }

	public interface IJavaObject : IDisposable {}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) { Name = name; Signature = signature; Connector = connector; }
		public string Name { get; }
		public string? Signature { get; }
		public string? Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
	public sealed class GeneratedEnumAttribute : Attribute {}

	public class XAPeerMembers : JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType) {}
	}

	public struct JValue {
		public JValue (IntPtr value) { }
		public JValue (int value) { }
		public JValue (float value) { }
		public JValue (bool value) { }
		public JValue (IJavaObject? value) { }
	}

	public static class JNINativeWrapper {
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public class JavaList<T> {
		public static IList<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => null;
		public static IntPtr ToLocalJniHandle (IList<T>? items) => IntPtr.Zero;
	}

	public static unsafe class JNIEnv {
		public static IntPtr ToLocalJniHandle (IJavaObject? value) => IntPtr.Zero;
		public static void DeleteLocalRef (IntPtr handle) { }
		public static IntPtr NewGlobalRef (IntPtr handle) => handle;
		public static void DeleteGlobalRef (IntPtr handle) { }
		public static IntPtr NewString (string? text) => IntPtr.Zero;
		public static string? GetString (IntPtr handle, JniHandleOwnership transfer) => null;
		public static IntPtr NewArray (byte[]? array) => IntPtr.Zero;
		public static void CopyArray (IntPtr src, byte[] dest) { }
		public static Array? GetArray (IntPtr handle, JniHandleOwnership transfer, Type elementType) => null;
		public static IntPtr GetObjectClass (IntPtr handle) => IntPtr.Zero;
		public static string? GetClassNameFromInstance (IntPtr handle) => null;
		public static bool IsInstanceOf (IntPtr handle, IntPtr klass) => false;
		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => IntPtr.Zero;
		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature) => IntPtr.Zero;
		public static IntPtr GetStaticObjectField (IntPtr kls, IntPtr fieldID) => IntPtr.Zero;
		public static IntPtr StartCreateInstance (string jniClassName, string signature, params JValue[] parameters) => IntPtr.Zero;
		public static void FinishCreateInstance (IntPtr handle, string signature, params JValue[] parameters) { }
		public static void CallVoidMethod (IntPtr handle, IntPtr methodID) { }
		public static void CallVoidMethod (IntPtr handle, IntPtr methodID, JValue* parameters) { }
		public static bool CallBooleanMethod (IntPtr handle, IntPtr methodID) => default;
		public static bool CallBooleanMethod (IntPtr handle, IntPtr methodID, JValue* parameters) => default;
		public static int CallIntMethod (IntPtr handle, IntPtr methodID) => default;
		public static int CallIntMethod (IntPtr handle, IntPtr methodID, JValue* parameters) => default;
		public static float CallFloatMethod (IntPtr handle, IntPtr methodID, JValue* parameters) => default;
		public static IntPtr CallObjectMethod (IntPtr handle, IntPtr methodID) => default;
		public static IntPtr CallObjectMethod (IntPtr handle, IntPtr methodID, JValue* parameters) => default;
	}
}
