// Stands in for the Android runtime (Mono.Android): the Java.Interop members the scanner binding calls.
using System;
using System.Linq;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Java.Interop {

	public interface IJavaPeerable : IDisposable {}

	public struct JniObjectReference {
		public JniObjectReference (IntPtr handle) { Handle = handle; }
		public IntPtr Handle { get; }
	}

	public sealed class JniType {
		internal JniType (string name) { Name = name; PeerReference = new JniObjectReference (Jvm.Ref (Jvm.ClassOf (name))); }
		internal string Name { get; }
		public JniObjectReference PeerReference { get; }
	}

	// One argument slot, as in JNI's jvalue.
	[StructLayout (LayoutKind.Explicit)]
	public struct JniArgumentValue {
		[FieldOffset (0)] internal bool z;
		[FieldOffset (0)] internal int i;
		[FieldOffset (0)] internal float f;
		[FieldOffset (0)] internal IntPtr l;
		public JniArgumentValue (IntPtr value) { this = default; l = value; }
		public JniArgumentValue (int value) { this = default; i = value; }
	}

	[AttributeUsage (AttributeTargets.Method | AttributeTargets.Class | AttributeTargets.Interface)]
	public sealed class JavaTypeParametersAttribute : Attribute {
		public JavaTypeParametersAttribute (string[] typeParameters) { TypeParameters = typeParameters; }
		public string[] TypeParameters { get; }
	}

	public static class TypeManager {
		public static string? LookupTypeMapping (string[] mappings, string javaType) => mappings.FirstOrDefault (m => m.StartsWith (javaType + ":"))?.Substring (javaType.Length + 1);
		/// <summary>
		/// Does nothing, so these lookups are never consulted, whereas the real TypeManager keeps
		/// them to map Java packages to managed types.
		/// </summary>
		public static void RegisterPackages (string[] packages, Converter<string, Type?>[] lookups) { }
	}

	public class JniPeerMembers {
		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerType = new JniType (jniPeerTypeName);
			ManagedPeerType = managedPeerType;
			Jvm.Types.TryAdd (Jvm.Norm (jniPeerTypeName), managedPeerType);
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			InstanceFields = new JniInstanceFields (this);
			StaticFields = new JniStaticFields (this);
		}

		public JniType JniPeerType { get; }
		public Type ManagedPeerType { get; }
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticMethods StaticMethods { get; }
		public JniInstanceFields InstanceFields { get; }
		public JniStaticFields StaticFields { get; }

		public sealed unsafe class JniInstanceMethods {
			readonly JniPeerMembers members;
			internal JniInstanceMethods (JniPeerMembers members) { this.members = members; }
			public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters) => new (Jvm.Ref (new JObject (members.JniPeerType.Name)));
			public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) => Invoke ("<init>." + constructorSignature, self, parameters);
			public bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (bool) Invoke (encodedMember, self, parameters)!;
			public int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (int) Invoke (encodedMember, self, parameters)!;
			public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => new (Jvm.Ref ((JObject?) Invoke (encodedMember, self, parameters)));
			public void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => Invoke (encodedMember, self, parameters);
			public int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) => (int) Invoke (encodedMember, self, parameters)!;
			object? Invoke (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				Jvm.Call (Jvm.Obj (((Java.Lang.Object) self).Handle), members.JniPeerType.Name, encodedMember, Jvm.Args (encodedMember, parameters));
		}

		public sealed unsafe class JniStaticMethods {
			readonly JniPeerMembers members;
			internal JniStaticMethods (JniPeerMembers members) { this.members = members; }
			public JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) => new (Jvm.Ref ((JObject?) Invoke (encodedMember, parameters)));
			public bool InvokeBooleanMethod (string encodedMember, JniArgumentValue* parameters) => (bool) Invoke (encodedMember, parameters)!;
			public int InvokeInt32Method (string encodedMember, JniArgumentValue* parameters) => (int) Invoke (encodedMember, parameters)!;
			object? Invoke (string encodedMember, JniArgumentValue* parameters) => Jvm.Call (null, members.JniPeerType.Name, encodedMember, Jvm.Args (encodedMember, parameters));
		}

		public sealed class JniInstanceFields {
			readonly JniPeerMembers members;
			internal JniInstanceFields (JniPeerMembers members) { this.members = members; }
			public bool GetBooleanValue (string encodedMember, IJavaPeerable self) => (bool) Jvm.GetField (self, encodedMember)!;
			public int GetInt32Value (string encodedMember, IJavaPeerable self) => (int) Jvm.GetField (self, encodedMember)!;
			public JniObjectReference GetObjectValue (string encodedMember, IJavaPeerable self) => new (Jvm.Ref ((JObject?) Jvm.GetField (self, encodedMember)));
			public void SetValue (string encodedMember, IJavaPeerable self, bool value) => Jvm.SetField (self, encodedMember, value);
			public void SetValue (string encodedMember, IJavaPeerable self, int value) => Jvm.SetField (self, encodedMember, value);
			public void SetValue (string encodedMember, IJavaPeerable self, JniObjectReference value) => Jvm.SetField (self, encodedMember, Jvm.Obj (value.Handle));
		}

		public sealed class JniStaticFields {
			readonly JniPeerMembers members;
			internal JniStaticFields (JniPeerMembers members) { this.members = members; }
			public JniObjectReference GetObjectValue (string encodedMember) => new (Jvm.Ref (Jvm.StaticField (members.JniPeerType.Name, encodedMember)));
		}
	}
}
