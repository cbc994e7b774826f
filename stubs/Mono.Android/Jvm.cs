// Stand-in for the Android runtime's JNI layer: boots a desktop JVM in-process through the JNI
// invocation API and calls JNI through the function table, one JNIEnv per thread.
using System.Runtime.InteropServices;

namespace Android.Runtime;

internal static unsafe class Jvm {
	const int Version = 0x00010008;

	[StructLayout (LayoutKind.Sequential)]
	struct VMOption { public IntPtr optionString; public IntPtr extraInfo; }

	[StructLayout (LayoutKind.Sequential)]
	struct VMInitArgs { public int version; public int nOptions; public VMOption* options; public byte ignoreUnrecognized; }

	[StructLayout (LayoutKind.Sequential)]
	internal struct NativeMethod { public IntPtr name; public IntPtr signature; public IntPtr fnPtr; }

	static IntPtr vm;
	static readonly object gate = new ();
	[ThreadStatic] static IntPtr env;

	internal static IntPtr Env {
		get {
			if (env == IntPtr.Zero)
				env = Attach ();
			return env;
		}
	}

	static IntPtr* Fn => *(IntPtr**) Env;

	static IntPtr Attach ()
	{
		if (vm == IntPtr.Zero)
			Boot ();
		IntPtr e;
		var invoke = *(IntPtr**) vm;
		if (((delegate* unmanaged<IntPtr, IntPtr*, int, int>) invoke [6]) (vm, &e, Version) == 0)
			return e;
		if (((delegate* unmanaged<IntPtr, IntPtr*, IntPtr, int>) invoke [7]) (vm, &e, IntPtr.Zero) != 0)
			throw new InvalidOperationException ("cannot attach this thread to the JVM");
		return e;
	}

	/// <summary>
	/// On Android the app already runs inside the Android runtime, so no VM is started. This stub
	/// loads libjvm.so on the first JNI call and boots a JVM whose class path is every .jar in the
	/// app's base directory, in sorted order.
	/// </summary>
	static void Boot ()
	{
		lock (gate) {
			if (vm != IntPtr.Zero)
				return;
			var create = (delegate* unmanaged<IntPtr*, IntPtr*, VMInitArgs*, int>) NativeLibrary.GetExport (NativeLibrary.Load (FindLibJvm ()), "JNI_CreateJavaVM");
			var jars = Directory.GetFiles (AppContext.BaseDirectory, "*.jar").Order ();
			string[] args = { "-Djava.class.path=" + string.Join (':', jars), "-Xrs" };
			int rc = 0;
			IntPtr created = IntPtr.Zero;
			// The JVM is created, then left, by a thread of its own with a large stack, as the java
			// launcher does, so that no caller's thread becomes the JVM's primordial thread.
			var boot = new Thread (() => {
				var options = stackalloc VMOption [args.Length];
				for (int i = 0; i < args.Length; i++)
					options [i] = new VMOption { optionString = Marshal.StringToCoTaskMemUTF8 (args [i]) };
				var init = new VMInitArgs { version = Version, nOptions = args.Length, options = options, ignoreUnrecognized = 0 };
				IntPtr v, e;
				rc = create (&v, &e, &init);
				if (rc == 0) {
					created = v;
					((delegate* unmanaged<IntPtr, int>) (*(IntPtr**) v) [5]) (v);
				}
			}, 16 * 1024 * 1024);
			boot.Start ();
			boot.Join ();
			if (rc != 0)
				throw new InvalidOperationException ($"JNI_CreateJavaVM failed ({rc})");
			vm = created;
		}
	}

	static string FindLibJvm ()
	{
		string? home = Environment.GetEnvironmentVariable ("JAVA_HOME");
		if (string.IsNullOrEmpty (home)) {
			var java = (Environment.GetEnvironmentVariable ("PATH") ?? "").Split (':')
				.Select (d => Path.Combine (d, "java")).FirstOrDefault (File.Exists)
				?? throw new InvalidOperationException ("no JVM: set JAVA_HOME or put java on PATH");
			java = File.ResolveLinkTarget (java, true)?.FullName ?? java;
			home = Path.GetDirectoryName (Path.GetDirectoryName (java))!;
		}
		var path = Path.Combine (home, "lib/server/libjvm.so");
		return File.Exists (path) ? path : throw new InvalidOperationException ($"no {path}");
	}

	// A pending Java exception is cleared and thrown as a managed Java.Lang.Throwable.
	internal static void Check ()
	{
		var e = Env;
		if (((delegate* unmanaged<IntPtr, byte>) Fn [228]) (e) == 0)
			return;
		var t = ((delegate* unmanaged<IntPtr, IntPtr>) Fn [15]) (e);
		((delegate* unmanaged<IntPtr, void>) Fn [17]) (e);
		throw new Java.Lang.Throwable (ToString (t), t);
	}

	static IntPtr Ptr (string s) => Marshal.StringToCoTaskMemUTF8 (s);

	internal static IntPtr FindClass (string name)
	{
		var n = Ptr (name);
		try {
			var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn [6]) (Env, n);
			Check ();
			return r;
		} finally { Marshal.FreeCoTaskMem (n); }
	}

	internal static IntPtr GetSuperclass (IntPtr cls) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn [10]) (Env, cls);
	internal static void Throw (IntPtr t) => ((delegate* unmanaged<IntPtr, IntPtr, int>) Fn [13]) (Env, t);

	internal static void ThrowNew (IntPtr cls, string message)
	{
		var m = Ptr (message);
		((delegate* unmanaged<IntPtr, IntPtr, IntPtr, int>) Fn [14]) (Env, cls, m);
		Marshal.FreeCoTaskMem (m);
	}

	internal static IntPtr NewGlobalRef (IntPtr o) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn [21]) (Env, o);
	internal static void DeleteGlobalRef (IntPtr o) => ((delegate* unmanaged<IntPtr, IntPtr, void>) Fn [22]) (Env, o);
	internal static void DeleteLocalRef (IntPtr o) => ((delegate* unmanaged<IntPtr, IntPtr, void>) Fn [23]) (Env, o);
	internal static bool IsSameObject (IntPtr a, IntPtr b) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, byte>) Fn [24]) (Env, a, b) != 0;
	internal static IntPtr NewLocalRef (IntPtr o) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn [25]) (Env, o);

	internal static IntPtr AllocObject (IntPtr cls)
	{
		var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn [27]) (Env, cls);
		Check ();
		return r;
	}

	internal static IntPtr GetObjectClass (IntPtr o) => ((delegate* unmanaged<IntPtr, IntPtr, IntPtr>) Fn [31]) (Env, o);

	static IntPtr GetId (int slot, IntPtr cls, string name, string sig)
	{
		IntPtr n = Ptr (name), s = Ptr (sig);
		try {
			var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>) Fn [slot]) (Env, cls, n, s);
			Check ();
			return r;
		} finally {
			Marshal.FreeCoTaskMem (n);
			Marshal.FreeCoTaskMem (s);
		}
	}

	internal static IntPtr GetMethodID (IntPtr cls, string name, string sig) => GetId (33, cls, name, sig);
	internal static IntPtr GetStaticMethodID (IntPtr cls, string name, string sig) => GetId (113, cls, name, sig);
	internal static IntPtr GetStaticFieldID (IntPtr cls, string name, string sig) => GetId (144, cls, name, sig);

	// Virtual calls (CallXxxMethodA) take (env, obj, method, args); nonvirtual ones add the class.
	internal static IntPtr CallObject (IntPtr o, IntPtr m, void* a) { var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, void*, IntPtr>) Fn [36]) (Env, o, m, a); Check (); return r; }
	internal static bool CallBoolean (IntPtr o, IntPtr m, void* a) { var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, void*, byte>) Fn [39]) (Env, o, m, a); Check (); return r != 0; }
	internal static int CallInt (IntPtr o, IntPtr m, void* a) { var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, void*, int>) Fn [51]) (Env, o, m, a); Check (); return r; }
	internal static long CallLong (IntPtr o, IntPtr m, void* a) { var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, void*, long>) Fn [54]) (Env, o, m, a); Check (); return r; }
	internal static double CallDouble (IntPtr o, IntPtr m, void* a) { var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, void*, double>) Fn [60]) (Env, o, m, a); Check (); return r; }
	internal static void CallVoid (IntPtr o, IntPtr m, void* a) { ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, void*, void>) Fn [63]) (Env, o, m, a); Check (); }
	internal static IntPtr CallNonvirtualObject (IntPtr o, IntPtr c, IntPtr m, void* a) { var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, void*, IntPtr>) Fn [66]) (Env, o, c, m, a); Check (); return r; }
	internal static sbyte CallNonvirtualByte (IntPtr o, IntPtr c, IntPtr m, void* a) { var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, void*, sbyte>) Fn [72]) (Env, o, c, m, a); Check (); return r; }
	internal static int CallNonvirtualInt (IntPtr o, IntPtr c, IntPtr m, void* a) { var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, void*, int>) Fn [81]) (Env, o, c, m, a); Check (); return r; }
	internal static long CallNonvirtualLong (IntPtr o, IntPtr c, IntPtr m, void* a) { var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, void*, long>) Fn [84]) (Env, o, c, m, a); Check (); return r; }
	internal static double CallNonvirtualDouble (IntPtr o, IntPtr c, IntPtr m, void* a) { var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, void*, double>) Fn [90]) (Env, o, c, m, a); Check (); return r; }
	internal static void CallNonvirtualVoid (IntPtr o, IntPtr c, IntPtr m, void* a) { ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr, void*, void>) Fn [93]) (Env, o, c, m, a); Check (); }
	internal static IntPtr CallStaticObject (IntPtr c, IntPtr m, void* a) { var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, void*, IntPtr>) Fn [116]) (Env, c, m, a); Check (); return r; }
	internal static int CallStaticInt (IntPtr c, IntPtr m, void* a) { var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, void*, int>) Fn [131]) (Env, c, m, a); Check (); return r; }
	internal static IntPtr GetStaticObjectField (IntPtr c, IntPtr f) { var r = ((delegate* unmanaged<IntPtr, IntPtr, IntPtr, IntPtr>) Fn [145]) (Env, c, f); Check (); return r; }

	internal static IntPtr NewString (string s)
	{
		fixed (char* p = s) {
			var r = ((delegate* unmanaged<IntPtr, char*, int, IntPtr>) Fn [163]) (Env, p, s.Length);
			Check ();
			return r;
		}
	}

	internal static string GetString (IntPtr s)
	{
		int n = ((delegate* unmanaged<IntPtr, IntPtr, int>) Fn [164]) (Env, s);
		var text = new string ('\0', n);
		fixed (char* p = text)
			((delegate* unmanaged<IntPtr, IntPtr, int, int, char*, void>) Fn [220]) (Env, s, 0, n, p);
		return text;
	}

	internal static int GetArrayLength (IntPtr a) => ((delegate* unmanaged<IntPtr, IntPtr, int>) Fn [171]) (Env, a);
	internal static IntPtr GetObjectArrayElement (IntPtr a, int i) { var r = ((delegate* unmanaged<IntPtr, IntPtr, int, IntPtr>) Fn [173]) (Env, a, i); Check (); return r; }

	internal static void RegisterNatives (IntPtr cls, NativeMethod[] methods)
	{
		fixed (NativeMethod* m = methods) {
			int rc = ((delegate* unmanaged<IntPtr, IntPtr, NativeMethod*, int, int>) Fn [215]) (Env, cls, m, methods.Length);
			Check ();
			if (rc != 0)
				throw new InvalidOperationException ($"RegisterNatives failed ({rc})");
		}
	}

	// Small conveniences over the table for the java.lang and java.util calls the stand-in makes.
	internal static IntPtr Method (string cls, string name, string sig, bool isStatic = false)
	{
		var c = FindClass (cls);
		try {
			return isStatic ? GetStaticMethodID (c, name, sig) : GetMethodID (c, name, sig);
		} finally { DeleteLocalRef (c); }
	}

	internal static string ClassName (IntPtr cls)
	{
		getName = getName != IntPtr.Zero ? getName : Method ("java/lang/Class", "getName", "()Ljava/lang/String;");
		return JNIEnv.GetString (CallObject (cls, getName, null), JniHandleOwnership.TransferLocalRef)!;
	}
	static IntPtr getName;

	internal static string? ToString (IntPtr o)
	{
		toString = toString != IntPtr.Zero ? toString : Method ("java/lang/Object", "toString", "()Ljava/lang/String;");
		return JNIEnv.GetString (CallObject (o, toString, null), JniHandleOwnership.TransferLocalRef);
	}
	static IntPtr toString;

	internal static int IdentityHash (IntPtr o)
	{
		if (system == IntPtr.Zero) {
			system = JNIEnv.FindClass ("java/lang/System");
			identityHashCode = GetStaticMethodID (system, "identityHashCode", "(Ljava/lang/Object;)I");
		}
		var a = new Java.Interop.JniArgumentValue (o);
		return CallStaticInt (system, identityHashCode, &a);
	}
	static IntPtr system, identityHashCode;
}
