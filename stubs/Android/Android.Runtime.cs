// Stands in for the Android runtime (Mono.Android): the Android.Runtime members the scanner binding calls.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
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

	// One argument slot, laid out as JniArgumentValue.
	[StructLayout (LayoutKind.Explicit)]
	public struct JValue {
		[FieldOffset (0)] JniArgumentValue value;
		public JValue (IntPtr value) { this.value = new JniArgumentValue (value); }
		public JValue (int value) { this.value = new JniArgumentValue (value); }
		public JValue (float value) { this.value = default; this.value.f = value; }
		public JValue (bool value) { this.value = default; this.value.z = value; }
		public JValue (IJavaObject? value) : this (((Java.Lang.Object?) value)?.Handle ?? IntPtr.Zero) {}
	}

	public static class JNINativeWrapper {
		/// <summary>
		/// Returns the delegate unchanged, whereas Xamarin.Android wraps it so a managed exception
		/// is caught before it reaches Java.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public class JavaList<T> {
		// A java.util.ArrayList holds its elements as Java objects; strings come back as text, others as peers.
		public static IList<T>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer)
		{
			var items = (List<JObject?>?) Jvm.Obj (handle)?.Value;
			Jvm.Release (handle, transfer);
			return items?.Select (o => (T) (typeof (T) == typeof (string) ? o?.Value : Jvm.GetObject (Jvm.Ref (o), JniHandleOwnership.TransferLocalRef, typeof (T)))!).ToList ();
		}

		public static IntPtr ToLocalJniHandle (IList<T>? items) => items == null ? IntPtr.Zero : Jvm.Ref (new JObject ("java/util/ArrayList",
			items.Select (x => x is string s ? Jvm.Str (s) : Jvm.Obj (((Java.Lang.Object?) (object?) x)?.Handle ?? IntPtr.Zero)).ToList ()));
	}

	public static unsafe class JNIEnv {
		public static IntPtr ToLocalJniHandle (IJavaObject? value) => Jvm.Ref (Jvm.Obj (((Java.Lang.Object?) value)?.Handle ?? IntPtr.Zero));
		public static void DeleteLocalRef (IntPtr handle) => Jvm.Delete (handle);
		public static IntPtr NewGlobalRef (IntPtr handle) => Jvm.Ref (Jvm.Obj (handle));
		public static void DeleteGlobalRef (IntPtr handle) => Jvm.Delete (handle);
		public static IntPtr NewString (string? text) => text == null ? IntPtr.Zero : Jvm.Ref (Jvm.Str (text));

		public static string? GetString (IntPtr handle, JniHandleOwnership transfer)
		{
			var text = (string?) Jvm.Obj (handle)?.Value;
			Jvm.Release (handle, transfer);
			return text;
		}

		public static IntPtr NewArray (byte[]? array) => array == null ? IntPtr.Zero : Jvm.Ref (new JObject ("[B", array.Clone ()));
		public static void CopyArray (IntPtr src, byte[] dest) => ((byte[]) Jvm.Obj (src)!.Value!).CopyTo (dest, 0);

		// A byte array comes back as a copy; an array of Java objects as an array of their peers.
		public static Array? GetArray (IntPtr handle, JniHandleOwnership transfer, Type elementType)
		{
			var value = (Array?) Jvm.Obj (handle)?.Value;
			Jvm.Release (handle, transfer);
			if (value is not JObject[] items)
				return (Array?) value?.Clone ();
			var array = Array.CreateInstance (elementType, items.Length);
			for (int i = 0; i < items.Length; i++)
				array.SetValue (Jvm.GetObject (Jvm.Ref (items [i]), JniHandleOwnership.TransferLocalRef, elementType), i);
			return array;
		}

		public static IntPtr GetObjectClass (IntPtr handle) => Jvm.Ref (Jvm.ClassOf (Jvm.Obj (handle)!.Class));
		public static string? GetClassNameFromInstance (IntPtr handle) => Jvm.Obj (handle)?.Class;

		// A class, or an AIDL-style $Stub of an interface, is an instance of that class or interface.
		public static bool IsInstanceOf (IntPtr handle, IntPtr klass)
		{
			string cls = Jvm.Obj (handle)!.Class, of = (string) Jvm.Obj (klass)!.Value!;
			// A subclass is not an instance here, unlike JNI's IsInstanceOf.
			return cls == of || cls == of + "$Stub";
		}

		/// <summary>
		/// The class handle is ignored and any name gets an id, whereas JNI's GetMethodID fails
		/// with NoSuchMethodError for an unknown method.
		/// </summary>
		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => Jvm.Id (name + "." + signature);
		public static IntPtr GetStaticFieldID (IntPtr kls, string name, string signature) => Jvm.Id (name + "." + signature);
		public static IntPtr GetStaticObjectField (IntPtr kls, IntPtr fieldID) => Jvm.Ref (Jvm.StaticField ((string) Jvm.Obj (kls)!.Value!, Jvm.Member (fieldID)));

		// The Java object of a C# class (the binding's listener implementors): its methods are the C# object's.
		public static IntPtr StartCreateInstance (string jniClassName, string signature, params JValue[] parameters) => Jvm.Ref (new JObject (jniClassName) { Acw = true });
		/// <summary>
		/// Empty, so no Java constructor runs here, whereas the real call invokes it with these
		/// parameters.
		/// </summary>
		public static void FinishCreateInstance (IntPtr handle, string signature, params JValue[] parameters) { }

		static object? Call (IntPtr handle, IntPtr methodID, JValue* parameters)
		{
			var member = Jvm.Member (methodID);
			return Jvm.Call (Jvm.Obj (handle), "", member, Jvm.Args (member, (JniArgumentValue*) parameters));
		}

		public static void CallVoidMethod (IntPtr handle, IntPtr methodID) => Call (handle, methodID, null);
		public static void CallVoidMethod (IntPtr handle, IntPtr methodID, JValue* parameters) => Call (handle, methodID, parameters);
		public static bool CallBooleanMethod (IntPtr handle, IntPtr methodID) => (bool) Call (handle, methodID, null)!;
		public static bool CallBooleanMethod (IntPtr handle, IntPtr methodID, JValue* parameters) => (bool) Call (handle, methodID, parameters)!;
		public static int CallIntMethod (IntPtr handle, IntPtr methodID) => (int) Call (handle, methodID, null)!;
		public static int CallIntMethod (IntPtr handle, IntPtr methodID, JValue* parameters) => (int) Call (handle, methodID, parameters)!;
		public static float CallFloatMethod (IntPtr handle, IntPtr methodID, JValue* parameters) => (float) Call (handle, methodID, parameters)!;
		public static IntPtr CallObjectMethod (IntPtr handle, IntPtr methodID) => Jvm.Ref ((JObject?) Call (handle, methodID, null));
		public static IntPtr CallObjectMethod (IntPtr handle, IntPtr methodID, JValue* parameters) => Jvm.Ref ((JObject?) Call (handle, methodID, parameters));
	}
}
