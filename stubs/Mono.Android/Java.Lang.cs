// Stand-in for Mono.Android's Java.Lang types that src/ calls: peers of Java objects in the in-process JVM.
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {
	[Register ("java/lang/Object", DoNotGenerateAcw=true)]
	public class Object : IJavaObject, IJavaPeerable {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		IntPtr handle;

		[Register (".ctor", "()V", "")]
		public unsafe Object ()
		{
			if (handle != IntPtr.Zero)
				return;
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer) => SetHandle (handle, transfer);

		public IntPtr Handle => handle;

		public JniObjectReference PeerReference => new JniObjectReference (handle);

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => _members.ManagedPeerType;

		// This peer keeps a global reference of its own and is registered by Java identity.
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			if (value == IntPtr.Zero)
				return;
			handle = (transfer & JniHandleOwnership.TransferGlobalRef) != 0 ? value : Jvm.NewGlobalRef (value);
			if ((transfer & JniHandleOwnership.TransferLocalRef) != 0)
				Jvm.DeleteLocalRef (value);
			TypeManager.Register (this);
		}

		public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> (T?) TypeManager.GetObject (handle, transfer, typeof (T));

		public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
			=> GetObject<T> (handle, transfer);

		public override string? ToString () => handle == IntPtr.Zero ? base.ToString () : Jvm.ToString (handle);

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			if (handle == IntPtr.Zero)
				return;
			TypeManager.Unregister (this);
			Jvm.DeleteGlobalRef (handle);
			handle = IntPtr.Zero;
		}
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw=true)]
	public abstract class Enum : Object {
		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}

	[Register ("java/lang/Double", DoNotGenerateAcw=true)]
	public sealed class Double : Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Double", typeof (Double));

		internal Double (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(D)V", "")]
		public unsafe Double (double value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(D)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		public override JniPeerMembers JniPeerMembers => _members;

		[Register ("doubleValue", "()D", "")]
		public unsafe double DoubleValue () => _members.InstanceMethods.InvokeNonvirtualDoubleMethod ("doubleValue.()D", this, null);
	}

	[Register ("java/lang/Integer", DoNotGenerateAcw=true)]
	public sealed class Integer : Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Integer", typeof (Integer));

		internal Integer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(I)V", "")]
		public unsafe Integer (int value) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		public override JniPeerMembers JniPeerMembers => _members;

		[Register ("intValue", "()I", "")]
		public unsafe int IntValue () => _members.InstanceMethods.InvokeNonvirtualInt32Method ("intValue.()I", this, null);
	}

	// A Java exception seen from managed code; Message is the Java toString().
	[Register ("java/lang/Throwable", DoNotGenerateAcw=true)]
	public class Throwable : Exception, IJavaObject {
		public Throwable (string? message, IntPtr localThrowable) : base (message)
		{
			Handle = Jvm.NewGlobalRef (localThrowable);
			Jvm.DeleteLocalRef (localThrowable);
		}

		public IntPtr Handle { get; }

		/// <summary>
		/// Dispose does nothing in this stub, so the global reference taken in the constructor is
		/// kept. Mono.Android's Throwable releases its reference on Dispose.
		/// </summary>
		public void Dispose () {}
	}
}
