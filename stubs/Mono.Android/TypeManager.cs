// Stand-in for Mono.Android's type manager: ties Java objects to their managed peers, Java classes
// to managed types, and writes the callable wrappers through which Java reaches managed code.
using System.Collections.Concurrent;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using Java.Interop;

namespace Android.Runtime;

internal static unsafe class TypeManager {
	const BindingFlags Instance = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

	static readonly object gate = new ();
	static readonly Dictionary<int, List<WeakReference<Java.Lang.Object>>> peers = new ();
	// Objects implemented in managed code stay alive: Java may call them at any time.
	static readonly HashSet<Java.Lang.Object> managedPeers = new (ReferenceEqualityComparer.Instance);
	static readonly ConcurrentDictionary<Type, IntPtr> classes = new ();
	static readonly List<Delegate> natives = new ();
	static Dictionary<string, List<Type>> byJavaName = new ();
	static int scannedAssemblies;

	static RegisterAttribute? Reg (MemberInfo m) => m.GetCustomAttribute<RegisterAttribute> (false);

	static bool IsBound (Type t) => Reg (t) is { DoNotGenerateAcw: true };

	internal static bool IsManagedSubclass (Type t) => !IsBound (t);

	internal static void Register (Java.Lang.Object peer)
	{
		int hash = Jvm.IdentityHash (peer.Handle);
		lock (gate) {
			if (!peers.TryGetValue (hash, out var list))
				peers [hash] = list = new ();
			list.Add (new WeakReference<Java.Lang.Object> (peer));
			if (IsManagedSubclass (peer.GetType ()))
				managedPeers.Add (peer);
		}
	}

	internal static void Unregister (Java.Lang.Object peer)
	{
		int hash = Jvm.IdentityHash (peer.Handle);
		lock (gate) {
			managedPeers.Remove (peer);
			if (peers.TryGetValue (hash, out var list))
				list.RemoveAll (w => !w.TryGetTarget (out var p) || p == peer);
		}
	}

	static Java.Lang.Object? Find (IntPtr handle, Type target)
	{
		int hash = Jvm.IdentityHash (handle);
		lock (gate) {
			if (!peers.TryGetValue (hash, out var list))
				return null;
			list.RemoveAll (w => !w.TryGetTarget (out _));
			foreach (var w in list)
				if (w.TryGetTarget (out var p) && target.IsInstanceOfType (p) && Jvm.IsSameObject (p.Handle, handle))
					return p;
		}
		return null;
	}

	// The existing peer when there is one, else a new peer of the type the Java class maps to.
	internal static object? GetObject (IntPtr handle, JniHandleOwnership transfer, Type target)
	{
		if (handle == IntPtr.Zero)
			return null;
		var peer = Find (handle, target);
		if (peer != null) {
			JNIEnv.Release (handle, transfer);
			return peer;
		}
		return Wrap (handle, transfer, target);
	}

	internal static object Wrap (IntPtr handle, JniHandleOwnership transfer, Type target)
		=> Activator.CreateInstance (ManagedTypeFor (handle, target), Instance, null, new object [] { handle, transfer }, null)!;

	// The nearest registered class up the Java hierarchy, else the target's invoker.
	static Type ManagedTypeFor (IntPtr handle, Type target)
	{
		var cls = Jvm.GetObjectClass (handle);
		while (cls != IntPtr.Zero) {
			var name = Jvm.ClassName (cls).Replace ('.', '/');
			foreach (var t in TypesNamed (name))
				if (!t.IsInterface && !t.IsAbstract && target.IsAssignableFrom (t)) {
					Jvm.DeleteLocalRef (cls);
					return t;
				}
			var super = Jvm.GetSuperclass (cls);
			Jvm.DeleteLocalRef (cls);
			cls = super;
		}
		var invoker = target.IsInterface ? Reg (target)?.Connector : target.IsAbstract ? target.FullName + "Invoker" : null;
		return invoker == null ? target : target.Assembly.GetType (invoker, true)!;
	}

	static List<Type> TypesNamed (string jniName)
	{
		lock (gate) {
			var assemblies = AppDomain.CurrentDomain.GetAssemblies ();
			if (assemblies.Length != scannedAssemblies) {
				scannedAssemblies = assemblies.Length;
				var map = new Dictionary<string, List<Type>> ();
				// Java names are found by scanning registered types at run time, and the scan is
				// redone whenever the assembly count changes. Mono.Android looks them up in type
				// maps generated when the app is built.
				foreach (var a in assemblies.Where (a => !a.IsDynamic && (a == typeof (TypeManager).Assembly || a.GetReferencedAssemblies ().Any (r => r.Name == "Mono.Android")))) {
					Type? [] types;
					try { types = a.GetTypes (); } catch (ReflectionTypeLoadException e) { types = e.Types; }
					foreach (var t in types)
						if (t != null && !t.ContainsGenericParameters && Reg (t) is { } r)
							(map.TryGetValue (r.Name, out var l) ? l : map [r.Name] = new ()).Add (t);
				}
				byJavaName = map;
			}
			return byJavaName.TryGetValue (jniName, out var found) ? found : new ();
		}
	}

	// The registered Java class of a bound type; the callable wrapper of a managed one.
	internal static IntPtr JavaClassFor (Type type)
	{
		if (classes.TryGetValue (type, out var cls))
			return cls;
		lock (natives) {
			if (!classes.TryGetValue (type, out cls))
				classes [type] = cls = IsBound (type) ? JNIEnv.FindClass (Reg (type)!.Name) : CreateCallableWrapper (type);
			return cls;
		}
	}

	static IntPtr compiler, define;

	// Writes a Java class that extends the bound base and implements the bound interfaces, with one
	// native method per registered member the type overrides or implements, compiles it in the JVM
	// and registers each native method to the delegate that the member's connector returns.
	static IntPtr CreateCallableWrapper (Type type)
	{
		var bound = type.BaseType!;
		while (!IsBound (bound))
			bound = bound.BaseType!;
		var interfaces = type.GetInterfaces ().Where (i => Reg (i) != null && !i.IsAssignableFrom (bound)).ToList ();
		var members = new List<(RegisterAttribute reg, Type declaring)> ();
		for (var b = bound; b != typeof (object); b = b.BaseType!)
			foreach (var m in b.GetMethods (Instance | BindingFlags.DeclaredOnly))
				if (m.IsVirtual && Reg (m) is { Connector: { Length: > 0 } } r
						&& type.GetMethods (Instance).Any (x => x.GetBaseDefinition () == m.GetBaseDefinition () && !IsBound (x.DeclaringType!)))
					members.Add ((r, b));
		foreach (var i in interfaces)
			foreach (var m in i.GetMethods ())
				if (Reg (m) is { Connector: { Length: > 0 } } r)
					members.Add ((r, i));
		members = members.DistinctBy (m => m.reg.Name + m.reg.Signature).ToList ();

		// Names take the form acw.C<count>_<type name>, not the crc64-hashed package names
		// Mono.Android gives its callable wrappers. The class is also compiled in the JVM when
		// first needed, whereas Mono.Android generates its wrappers when the app is built.
		var name = "C" + classes.Count + "_" + new string (type.Name.Select (c => char.IsLetterOrDigit (c) ? c : '_').ToArray ());
		var src = new StringBuilder ($"package acw;\npublic class {name} extends {JavaName (Reg (bound)!.Name)}");
		if (interfaces.Count > 0)
			src.Append (" implements ").AppendJoin (", ", interfaces.Select (i => JavaName (Reg (i)!.Name)));
		src.Append (" {\n");
		var ctors = bound.GetConstructors (Instance).Select (c => Reg (c)?.Signature).OfType<string> ().DefaultIfEmpty ("()V").Distinct ();
		foreach (var sig in ctors) {
			var p = Parameters (sig, out _);
			src.Append ($"public {name}({string.Join (", ", p.Select ((t, i) => $"{t} p{i}"))}) {{ super({string.Join (", ", p.Select ((_, i) => $"p{i}"))}); }}\n");
		}
		foreach (var (reg, _) in members) {
			var p = Parameters (reg.Signature!, out var ret);
			src.Append ($"public native {ret} {reg.Name}({string.Join (", ", p.Select ((t, i) => $"{t} p{i}"))});\n");
		}
		src.Append ("}\n");

		if (compiler == IntPtr.Zero) {
			compiler = JNIEnv.FindClass ("androidstub/AcwCompiler");
			define = Jvm.GetStaticMethodID (compiler, "define", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/Class;");
		}
		var args = stackalloc JniArgumentValue [2];
		IntPtr jname = Jvm.NewString ("acw." + name), jsrc = Jvm.NewString (src.ToString ());
		args [0] = new JniArgumentValue (jname);
		args [1] = new JniArgumentValue (jsrc);
		var local = Jvm.CallStaticObject (compiler, define, args);
		Jvm.DeleteLocalRef (jname);
		Jvm.DeleteLocalRef (jsrc);
		var cls = Jvm.NewGlobalRef (local);
		Jvm.DeleteLocalRef (local);

		var methods = new Jvm.NativeMethod [members.Count];
		for (int i = 0; i < members.Count; i++) {
			var (reg, declaring) = members [i];
			var connector = reg.Connector!.Split (':', 2);
			var owner = connector.Length > 1 ? Type.GetType (connector [1].Trim (), true)! : declaring;
			var handler = (Delegate) owner.GetMethod (connector [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, Type.EmptyTypes)!.Invoke (null, null)!;
			natives.Add (handler);
			methods [i] = new Jvm.NativeMethod {
				name = Marshal.StringToCoTaskMemUTF8 (reg.Name),
				signature = Marshal.StringToCoTaskMemUTF8 (reg.Signature!),
				fnPtr = Marshal.GetFunctionPointerForDelegate (handler),
			};
		}
		if (methods.Length > 0)
			Jvm.RegisterNatives (cls, methods);
		return cls;
	}

	static string JavaName (string jniName) => jniName.Replace ('/', '.').Replace ('$', '.');

	// Java source types of a JNI method signature's parameters and return.
	static List<string> Parameters (string sig, out string ret)
	{
		var list = new List<string> ();
		int i = 1;
		while (sig [i] != ')')
			list.Add (OneType (sig, ref i));
		i++;
		ret = OneType (sig, ref i);
		return list;
	}

	static string OneType (string sig, ref int i)
	{
		int dims = 0;
		while (sig [i] == '[') { dims++; i++; }
		string t;
		if (sig [i] == 'L') {
			int end = sig.IndexOf (';', i);
			t = JavaName (sig.Substring (i + 1, end - i - 1));
			i = end + 1;
		} else {
			t = sig [i++] switch {
				'Z' => "boolean", 'B' => "byte", 'C' => "char", 'S' => "short", 'I' => "int",
				'J' => "long", 'F' => "float", 'D' => "double", _ => "void",
			};
		}
		return t + string.Concat (Enumerable.Repeat ("[]", dims));
	}
}
