// Stand-in for Java.Interop's member lookup and invocation types, over the in-process JVM.
using System.Collections.Concurrent;
using System.Runtime.InteropServices;
using Android.Runtime;

namespace Java.Interop {
	public interface IJavaPeerable {
		JniObjectReference PeerReference { get; }
	}

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method)]
	public sealed class JavaTypeParametersAttribute : Attribute {
		public JavaTypeParametersAttribute (string [] typeParameters) => TypeParameters = typeParameters;
		public string [] TypeParameters { get; }
	}

	public readonly struct JniObjectReference {
		public JniObjectReference (IntPtr handle) => Handle = handle;
		public IntPtr Handle { get; }
	}

	// Laid out as a JNI jvalue: every member shares the same eight bytes.
	[StructLayout (LayoutKind.Explicit, Size = 8)]
	public struct JniArgumentValue {
		[FieldOffset (0)] readonly IntPtr l;
		[FieldOffset (0)] readonly long j;
		[FieldOffset (0)] readonly int i;
		[FieldOffset (0)] readonly sbyte b;
		[FieldOffset (0)] readonly double d;

		public JniArgumentValue (IntPtr value) => l = value;
		public JniArgumentValue (long value) => j = value;
		public JniArgumentValue (int value) => i = value;
		public JniArgumentValue (sbyte value) => b = value;
		public JniArgumentValue (double value) => d = value;
	}

	public sealed class JniType {
		internal JniType (string name)
		{
			var local = Jvm.FindClass (name);
			PeerReference = new JniObjectReference (Jvm.NewGlobalRef (local));
			Jvm.DeleteLocalRef (local);
		}

		public JniObjectReference PeerReference { get; }
	}

	public class JniPeerMembers {
		JniType? type;

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerTypeName = jniPeerTypeName;
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
			StaticFields = new JniStaticFields (this);
		}

		public string JniPeerTypeName { get; }
		public Type ManagedPeerType { get; }
		public JniType JniPeerType => type ??= new JniType (JniPeerTypeName);
		public JniInstanceMethods InstanceMethods { get; }
		public JniStaticFields StaticFields { get; }

		internal IntPtr Class => JniPeerType.PeerReference.Handle;
	}

	public sealed unsafe class JniInstanceMethods {
		readonly JniPeerMembers members;
		readonly ConcurrentDictionary<string, IntPtr> ids = new ();

		internal JniInstanceMethods (JniPeerMembers members) => this.members = members;

		// "name.(args)ret" is looked up once on the members' Java class.
		IntPtr Id (string encodedMember) => ids.GetOrAdd (encodedMember, m => {
			int dot = m.IndexOf ('.');
			return Jvm.GetMethodID (members.Class, m.Substring (0, dot), m.Substring (dot + 1));
		});

		static IntPtr Self (IJavaPeerable self) => self.PeerReference.Handle;

		// A managed subclass calling its base gets the Java implementation of this class, not the
		// override that its own callable wrapper would dispatch back to.
		bool UsesVirtualDispatch (IJavaPeerable self) => !TypeManager.IsManagedSubclass (self.GetType ());

		public JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters)
			=> new JniObjectReference (Jvm.AllocObject (TypeManager.JavaClassFor (declaringType)));

		public void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
		{
			var cls = Jvm.GetObjectClass (Self (self));
			try {
				Jvm.CallNonvirtualVoid (Self (self), cls, Jvm.GetMethodID (cls, "<init>", constructorSignature), parameters);
			} finally { Jvm.DeleteLocalRef (cls); }
		}

		public JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			=> UsesVirtualDispatch (self) ? InvokeAbstractObjectMethod (encodedMember, self, parameters) : InvokeNonvirtualObjectMethod (encodedMember, self, parameters);

		public JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			=> new JniObjectReference (Jvm.CallObject (Self (self), Id (encodedMember), parameters));

		public long InvokeAbstractInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			=> Jvm.CallLong (Self (self), Id (encodedMember), parameters);

		public void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			=> Jvm.CallVoid (Self (self), Id (encodedMember), parameters);

		public JniObjectReference InvokeNonvirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			=> new JniObjectReference (Jvm.CallNonvirtualObject (Self (self), members.Class, Id (encodedMember), parameters));

		public int InvokeNonvirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			=> Jvm.CallNonvirtualInt (Self (self), members.Class, Id (encodedMember), parameters);

		public long InvokeNonvirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			=> Jvm.CallNonvirtualLong (Self (self), members.Class, Id (encodedMember), parameters);

		public double InvokeNonvirtualDoubleMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			=> Jvm.CallNonvirtualDouble (Self (self), members.Class, Id (encodedMember), parameters);

		public sbyte InvokeNonvirtualSByteMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			=> Jvm.CallNonvirtualByte (Self (self), members.Class, Id (encodedMember), parameters);

		public void InvokeNonvirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			=> Jvm.CallNonvirtualVoid (Self (self), members.Class, Id (encodedMember), parameters);
	}

	public sealed class JniStaticFields {
		readonly JniPeerMembers members;

		internal JniStaticFields (JniPeerMembers members) => this.members = members;

		// "NAME.Ltype;" names a static field of the members' Java class.
		public JniObjectReference GetObjectValue (string encodedMember)
		{
			int dot = encodedMember.IndexOf ('.');
			// This stub looks up the field ID on every read, whereas Java.Interop caches it per
			// member.
			var id = Jvm.GetStaticFieldID (members.Class, encodedMember.Substring (0, dot), encodedMember.Substring (dot + 1));
			return new JniObjectReference (Jvm.GetStaticObjectField (members.Class, id));
		}
	}
}

namespace Android.Runtime {
	public class XAPeerMembers : Java.Interop.JniPeerMembers {
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType) {}
	}
}
