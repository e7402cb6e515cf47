// Stands in for the Android runtime (Mono.Android): the in-process table of "Java" objects behind the JNI handles,
// and the calls between the binding and the Java side (StandIns.ScannerDevice, ScannerDevice.cs).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using Java.Interop;
using StandIns;

namespace Android.Runtime {

	// A "Java" object: its class, its fields, and the text, array, list or class name it holds.
	internal sealed class JObject {
		public readonly string Class;
		public readonly object? Value;
		public readonly Dictionary<string, object?> Fields = new ();
		public Java.Lang.Object? Peer;
		public bool Acw;	// made for a C# object, whose [Register] connectors answer its methods

		public JObject (string cls, object? value = null) { Class = Jvm.Norm (cls); Value = value; }
	}

	internal static unsafe class Jvm {
		static readonly ConcurrentDictionary<IntPtr, JObject> refs = new ();
		static readonly ConcurrentDictionary<string, JObject> classes = new (), constants = new ();
		static readonly ConcurrentDictionary<string, IntPtr> ids = new ();
		static readonly ConcurrentDictionary<IntPtr, string> members = new ();
		internal static readonly ConcurrentDictionary<string, Type> Types = new ();
		static long next = 0x1000;

		// Class names are kept from the SDK package down ("scan/ScanManager"); others ("java/lang/String") whole.
		public static string Norm (string name) => name.Contains ("/sdk/") ? name [(name.IndexOf ("/sdk/") + 5)..] : name;

		public static IntPtr Ref (JObject? o)
		{
			if (o == null)
				return IntPtr.Zero;
			var h = (IntPtr) Interlocked.Increment (ref next);
			refs [h] = o;
			return h;
		}

		public static JObject? Obj (IntPtr h) => h == IntPtr.Zero ? null : refs.TryGetValue (h, out var o) ? o : throw new ArgumentException ($"No Java object behind handle 0x{h:x}.");
		public static void Delete (IntPtr h) => refs.TryRemove (h, out _);
		public static void Release (IntPtr h, JniHandleOwnership transfer) { if (transfer == JniHandleOwnership.TransferLocalRef) Delete (h); }
		public static JObject ClassOf (string name) => classes.GetOrAdd (Norm (name), n => new JObject ("java/lang/Class", n));
		public static JObject Str (string? text) => new JObject ("java/lang/String", text);
		public static object? Zero (char type) => type switch { 'Z' => false, 'I' => 0, 'F' => 0f, _ => null };

		public static IntPtr Id (string member) => ids.GetOrAdd (member, m => { var id = (IntPtr) Interlocked.Increment (ref next); members [id] = m; return id; });
		public static string Member (IntPtr id) => members [id];

		// One interned constant per enum class and name, for the names the device declares.
		public static JObject Const (string cls, string name) => ScannerDevice.Names (Norm (cls)).Contains (name)
			? constants.GetOrAdd (Norm (cls) + "." + name, _ => new JObject (cls, name)) : throw new MissingFieldException (cls, name);

		public static JObject? StaticField (string cls, string member)
		{
			int dot = member.IndexOf ('.');
			return Norm (member [(dot + 2)..^1]) == Norm (cls) ? Const (cls, member [..dot]) : null;
		}

		public static object? GetField (IJavaPeerable self, string member)
		{
			int dot = member.IndexOf ('.');
			return Obj (((Java.Lang.Object) self).Handle)!.Fields.TryGetValue (member [..dot], out var v) ? v : Zero (member [dot + 1]);
		}

		public static void SetField (IJavaPeerable self, string member, object? value) => Obj (((Java.Lang.Object) self).Handle)!.Fields [member [..member.IndexOf ('.')]] = value;

		// SetHandle: the peer keeps a reference of its own and is registered for the object.
		public static IntPtr Bind (Java.Lang.Object peer, IntPtr h, JniHandleOwnership transfer)
		{
			var o = Obj (h);
			if (o == null)
				return IntPtr.Zero;
			if (o.Peer == null || o.Peer.GetType ().IsInstanceOfType (peer))
				o.Peer = peer;
			Release (h, transfer);
			return Ref (o);
		}

		public static void Unbind (Java.Lang.Object peer)
		{
			if (Obj (peer.Handle) is { } o && o.Peer == peer)
				o.Peer = null;
			Delete (peer.Handle);
		}

		// The registered peer, or a new one through the (IntPtr, JniHandleOwnership) constructor of the type the class
		// is bound to, or of the Invoker an interface's [Register] names.
		public static object? GetObject (IntPtr h, JniHandleOwnership transfer, Type type)
		{
			var o = Obj (h);
			if (o == null)
				return null;
			if (type.IsInstanceOfType (o.Peer)) {
				Release (h, transfer);
				return o.Peer;
			}
			if (Types.TryGetValue (o.Class, out var bound) && type.IsAssignableFrom (bound))
				type = bound;
			else if (type.IsInterface)
				type = type.Assembly.GetType (type.GetCustomAttribute<RegisterAttribute> ()!.Connector!.Replace ('/', '+'), true)!;
			return Activator.CreateInstance (type, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object [] { h, transfer }, null);
		}

		// The arguments of a call, read from the argument block by the parameter types of its signature.
		public static object?[] Args (string member, JniArgumentValue* args)
		{
			var list = new List<object?> ();
			for (int i = member.IndexOf ('(') + 1; member [i] != ')'; i++) {
				char type = member [i];
				while (member [i] == '[')
					i++;
				if (member [i] == 'L')
					i = member.IndexOf (';', i);
				var a = args [list.Count];
				list.Add (type switch { 'Z' => a.z, 'I' => a.i, 'F' => a.f, _ => Obj (a.l) });
			}
			return list.ToArray ();
		}

		// A method call ("name.signature"): an object made for a C# object answers through its peer, anything else
		// through the device.
		public static object? Call (JObject? self, string cls, string member, object?[] args)
		{
			int dot = member.IndexOf ('.');
			string name = member [..dot], signature = member [(dot + 1)..];
			var result = self is { Acw: true, Peer: not null } ? CallPeer (self, name, args)
				: ScannerDevice.Invoke (self?.Class ?? Norm (cls), self, name, signature, args);
			return result ?? Zero (signature.Length > 0 ? signature [^1] : 'V');
		}

		// As the Android runtime does: the interface method's [Register] connector gives the Get…Handler, whose
		// n_… delegate takes the JNI environment, the object's handle and the arguments.
		static object? CallPeer (JObject self, string name, object?[] args)
		{
			foreach (var method in self.Peer!.GetType ().GetInterfaces ().SelectMany (i => i.GetMethods ())) {
				if (method.GetCustomAttribute<RegisterAttribute> () is not { Connector: { } connector } register || register.Name != name)
					continue;
				var parts = connector.Split (':');
				var owner = parts.Length > 1 ? Type.GetType (parts [1].Replace ('/', '+'), true)! : method.DeclaringType!;
				var handler = (Delegate) owner.GetMethod (parts [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)!.Invoke (null, null)!;
				var native = new object? [] { IntPtr.Zero, Ref (self) }.Concat (args.Select (a => a is JObject o ? Ref (o) : a ?? IntPtr.Zero)).ToArray ();
				var result = handler.DynamicInvoke (native);
				foreach (var h in native.Skip (1).OfType<IntPtr> ())
					Delete (h);
				return result is IntPtr p ? Obj (p) : result;
			}
			return null;
		}
	}
}
