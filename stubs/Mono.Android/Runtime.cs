// Stand-in for Mono.Android's Android.Runtime types that src/ and its users call, over the in-process JVM.
using System.Reflection;
using System.Reflection.Emit;
using Java.Interop;

namespace Android.Runtime {
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field)]
	public sealed class RegisterAttribute : Attribute {
		public RegisterAttribute (string name) => Name = name;

		public RegisterAttribute (string name, string signature, string connector)
		{
			Name = name;
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }
		public string? Signature { get; }
		public string? Connector { get; }
		public bool DoNotGenerateAcw { get; set; }
	}

	[Flags]
	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public interface IJavaObject : IDisposable {
		IntPtr Handle { get; }
	}

	// A constructor argument for JNIEnv.CreateInstance, laid out as a JNI jvalue.
	public readonly struct JValue {
		readonly JniArgumentValue value;

		/// <summary>
		/// Only the handle form is offered here. Mono.Android's JValue also has constructors for
		/// bool, char, the integer and floating-point types, and IJavaObject.
		/// </summary>
		public JValue (IntPtr handle) => value = new JniArgumentValue (handle);
	}

	public static unsafe class JNIEnv {
		public static IntPtr NewString (string? text) => text == null ? IntPtr.Zero : Jvm.NewString (text);

		public static string? GetString (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return null;
			try {
				return Jvm.GetString (value);
			} finally { Release (value, transfer); }
		}

		internal static void Release (IntPtr value, JniHandleOwnership transfer)
		{
			if ((transfer & JniHandleOwnership.TransferLocalRef) != 0)
				Jvm.DeleteLocalRef (value);
			else if ((transfer & JniHandleOwnership.TransferGlobalRef) != 0)
				Jvm.DeleteGlobalRef (value);
		}

		public static void DeleteLocalRef (IntPtr handle)
		{
			if (handle != IntPtr.Zero)
				Jvm.DeleteLocalRef (handle);
		}

		public static IntPtr ToLocalJniHandle (IJavaObject? value)
			=> value == null || value.Handle == IntPtr.Zero ? IntPtr.Zero : Jvm.NewLocalRef (value.Handle);

		// Returns a global reference to the class, as Mono.Android does.
		public static IntPtr FindClass (string classname)
		{
			var local = Jvm.FindClass (classname);
			try {
				return Jvm.NewGlobalRef (local);
			} finally { Jvm.DeleteLocalRef (local); }
		}

		public static IntPtr GetStaticFieldID (IntPtr jclass, string name, string sig) => Jvm.GetStaticFieldID (jclass, name, sig);

		public static IntPtr GetStaticObjectField (IntPtr jclass, IntPtr jfieldID) => Jvm.GetStaticObjectField (jclass, jfieldID);

		// Creates a Java object through its constructor with that signature; returns a local reference.
		public static IntPtr CreateInstance (string jniClassName, string signature, params JValue [] constructorParameters)
		{
			var cls = Jvm.FindClass (jniClassName);
			try {
				var instance = Jvm.AllocObject (cls);
				fixed (JValue* args = constructorParameters)
					Jvm.CallNonvirtualVoid (instance, cls, Jvm.GetMethodID (cls, "<init>", signature), args);
				return instance;
			} finally { Jvm.DeleteLocalRef (cls); }
		}
	}

	// Wraps the n_... handlers that Java calls: the delegate returned has a non-generic type, so a
	// function pointer can be taken from it, and a managed exception becomes a pending Java one.
	public static class JNINativeWrapper {
		static readonly ModuleBuilder module = AssemblyBuilder.DefineDynamicAssembly (new AssemblyName ("JNINativeWrapperDelegates"), AssemblyBuilderAccess.Run).DefineDynamicModule ("delegates");
		static readonly Dictionary<string, Type> delegateTypes = new ();
		static readonly MethodInfo onException = typeof (JNINativeWrapper).GetMethod (nameof (OnException), BindingFlags.NonPublic | BindingFlags.Static)!;
		static IntPtr runtimeException;

		public static Delegate CreateDelegate (Delegate dlg)
		{
			var invoke = dlg.GetType ().GetMethod ("Invoke")!;
			var parameters = invoke.GetParameters ().Select (p => p.ParameterType).ToArray ();
			var wrapper = new DynamicMethod ("jni_" + invoke.Name, invoke.ReturnType, parameters.Prepend (dlg.GetType ()).ToArray (), typeof (JNINativeWrapper).Module, true);
			var il = wrapper.GetILGenerator ();
			var result = invoke.ReturnType == typeof (void) ? null : il.DeclareLocal (invoke.ReturnType);
			il.BeginExceptionBlock ();
			for (short i = 0; i <= parameters.Length; i++)
				il.Emit (OpCodes.Ldarg, i);
			il.Emit (OpCodes.Callvirt, invoke);
			if (result != null)
				il.Emit (OpCodes.Stloc, result);
			il.BeginCatchBlock (typeof (Exception));
			il.Emit (OpCodes.Call, onException);
			il.EndExceptionBlock ();
			if (result != null)
				il.Emit (OpCodes.Ldloc, result);
			il.Emit (OpCodes.Ret);
			return wrapper.CreateDelegate (DelegateType (invoke.ReturnType, parameters), dlg);
		}

		static Type DelegateType (Type ret, Type [] parameters)
		{
			var key = string.Join (",", parameters.Append (ret).Select (t => t.FullName));
			lock (delegateTypes) {
				if (delegateTypes.TryGetValue (key, out var type))
					return type;
				var tb = module.DefineType ("JniMarshal" + delegateTypes.Count, TypeAttributes.Public | TypeAttributes.Sealed, typeof (MulticastDelegate));
				tb.DefineConstructor (MethodAttributes.Public | MethodAttributes.HideBySig | MethodAttributes.RTSpecialName | MethodAttributes.SpecialName, CallingConventions.Standard, new [] { typeof (object), typeof (IntPtr) })
					.SetImplementationFlags (MethodImplAttributes.Runtime | MethodImplAttributes.Managed);
				tb.DefineMethod ("Invoke", MethodAttributes.Public | MethodAttributes.HideBySig | MethodAttributes.NewSlot | MethodAttributes.Virtual, ret, parameters)
					.SetImplementationFlags (MethodImplAttributes.Runtime | MethodImplAttributes.Managed);
				return delegateTypes [key] = tb.CreateType ();
			}
		}

		/// <summary>
		/// A managed exception that is not a Java Throwable becomes a java.lang.RuntimeException
		/// that holds only its type name and message. Mono.Android instead wraps the managed
		/// exception itself in a Java throwable.
		/// </summary>
		static void OnException (Exception e)
		{
			if (e is Java.Lang.Throwable { Handle: var t } && t != IntPtr.Zero) {
				Jvm.Throw (t);
				return;
			}
			if (runtimeException == IntPtr.Zero)
				runtimeException = JNIEnv.FindClass ("java/lang/RuntimeException");
			Jvm.ThrowNew (runtimeException, $"{e.GetType ().FullName}: {e.Message}");
		}
	}

	public static class Extensions {
		// The object itself when it already is a T, else its Java object wrapped in T's binding type.
		public static T? JavaCast<T> (this IJavaObject? instance) where T : class, IJavaObject
		{
			if (instance is T same || instance == null)
				return instance as T;
			// No Java instanceof check is made here, so the object is wrapped in T's binding or
			// invoker type regardless. Mono.Android throws InvalidCastException when the Java
			// object is not an instance of T's Java type.
			return (T?) TypeManager.GetObject (instance.Handle, JniHandleOwnership.DoNotTransfer, typeof (T));
		}
	}
}

namespace _Microsoft.Android.Resource.Designer {
	// The app's resource designer base; this library has no Android resources.
	public class Resource {
	}
}
