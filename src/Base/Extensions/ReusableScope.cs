/*
 * Wraps the Java ReusableScope class for managed code as a coroutine-scope peer. Static peer
 * members built from the JNI class name back the JniPeerMembers, ThresholdClass and ThresholdType
 * overrides. The public constructor uses them to allocate and initialize a new Java object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Jalralio.Medkit.Base.Extensions {
	/// <summary>
	/// A coroutine scope that a device owns and runs its commands in.
	/// </summary>
	[global::Android.Runtime.Register ("io/jalralio/medkit/base/extensions/ReusableScope", DoNotGenerateAcw=true)]
	public class ReusableScope : global::Java.Lang.Object, global::Xamarin.KotlinX.Coroutines.ICoroutineScope {
		/// <summary>
		/// Shared by every instance and by the overrides below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/jalralio/medkit/base/extensions/ReusableScope", typeof (ReusableScope));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer flag says whether the peer takes over the
		/// given reference.
		/// </summary>
		protected ReusableScope (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe ReusableScope () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// A handle that is already set means a Java object exists, so a second one is not
			// created.
			if (Handle != IntPtr.Zero)
				return;

			// Creation is split into steps: allocate for the runtime type, take the handle into
			// the peer, and only then run the no-argument constructor. FinishCreateInstance works
			// on the peer's own reference, so the handle has to be set before it.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
	}
}
