/*
 * Bridges the Java DeleteLastAbility interface in both directions. Managed callers use
 * DeleteLastData, which invokes deleteLastData on the wrapped Java object and wraps the result as
 * a Command. Java callers reach a managed implementation through the delegate from
 * GetDeleteLastDataHandler, whose target n_DeleteLastData looks up the managed object and returns
 * the Command as a local reference. Each path reads the class and method ids from one static
 * peer-members object.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Jalralio.Medkit.Api.Models {

	[Register ("io/jalralio/medkit/api/models/DeleteLastAbility", DoNotGenerateAcw=true)]
	internal class IDeleteLastAbilityInvoker : global::Java.Lang.Object, global::IO.Jalralio.Medkit.Api.Models.IDeleteLastAbility {
		static IntPtr java_class_ref {
			get { return _members_io_jalralio_medkit_api_models_DeleteLastAbility.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_io_jalralio_medkit_api_models_DeleteLastAbility; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_io_jalralio_medkit_api_models_DeleteLastAbility.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_io_jalralio_medkit_api_models_DeleteLastAbility.ManagedPeerType; }
		}

		public IDeleteLastAbilityInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate? cb_deleteLastData_DeleteLastData_Lio_jalralio_medkit_api_utils_Command_;
#pragma warning disable 0169
		/// <summary>
		/// Lazy and cached: the first call wraps n_DeleteLastData with JNINativeWrapper, and every
		/// later call returns that stored delegate.
		/// </summary>
		static Delegate GetDeleteLastDataHandler ()
		{
			if (cb_deleteLastData_DeleteLastData_Lio_jalralio_medkit_api_utils_Command_ is null)
				cb_deleteLastData_DeleteLastData_Lio_jalralio_medkit_api_utils_Command_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_DeleteLastData);
			return cb_deleteLastData_DeleteLastData_Lio_jalralio_medkit_api_utils_Command_;
		}

		static IntPtr n_DeleteLastData (IntPtr jnienv, IntPtr native__this)
		{
			// The receiver is looked up without taking ownership; if it resolves to null, the !
			// does not stop the NullReferenceException on the call.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::IO.Jalralio.Medkit.Api.Models.IDeleteLastAbility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DeleteLastData ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolves the Java class by its slash-separated name; every override above returns either
		/// this object or its peer type.
		/// </summary>
		static readonly JniPeerMembers _members_io_jalralio_medkit_api_models_DeleteLastAbility =
			new XAPeerMembers ("io/jalralio/medkit/api/models/DeleteLastAbility", typeof (IDeleteLastAbilityInvoker));

		public unsafe global::IO.Jalralio.Medkit.Api.Utils.Command DeleteLastData ()
		{
			const string __id = "deleteLastData.()Lio/jalralio/medkit/api/utils/Command;";
			try {
				// Sends the call through JNI to the wrapped Java object, so whichever class
				// implements deleteLastData runs; the wrapper then owns the returned local
				// reference.
				return global::Java.Lang.Object.GetObject<global::IO.Jalralio.Medkit.Api.Utils.Command> (_members_io_jalralio_medkit_api_models_DeleteLastAbility.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

	}
}
