/*
 * Wraps a Java object implementing DeleteAllAbility so managed callers can invoke its
 * deleteAllData method, and gives Java a callback path for when the implementation is managed.
 * DeleteAllData calls through the static peer-members object by JNI id and turns the returned
 * reference into a Command. n_DeleteAllData runs the other way: it resolves the Java receiver to
 * its managed object and hands back that object's Command as a local JNI reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Jalralio.Medkit.Api.Models {

	[Register ("io/jalralio/medkit/api/models/DeleteAllAbility", DoNotGenerateAcw=true)]
	internal class IDeleteAllAbilityInvoker : global::Java.Lang.Object, global::IO.Jalralio.Medkit.Api.Models.IDeleteAllAbility {
		static IntPtr java_class_ref {
			get { return _members_io_jalralio_medkit_api_models_DeleteAllAbility.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_io_jalralio_medkit_api_models_DeleteAllAbility; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_io_jalralio_medkit_api_models_DeleteAllAbility.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_io_jalralio_medkit_api_models_DeleteAllAbility.ManagedPeerType; }
		}

		public IDeleteAllAbilityInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate? cb_deleteAllData_DeleteAllData_Lio_jalralio_medkit_api_utils_Command_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the marshalling delegate over n_DeleteAllData on first request and caches it in
		/// the static field, so later requests reuse the same delegate.
		/// </summary>
		static Delegate GetDeleteAllDataHandler ()
		{
			if (cb_deleteAllData_DeleteAllData_Lio_jalralio_medkit_api_utils_Command_ is null)
				cb_deleteAllData_DeleteAllData_Lio_jalralio_medkit_api_utils_Command_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_DeleteAllData);
			return cb_deleteAllData_DeleteAllData_Lio_jalralio_medkit_api_utils_Command_;
		}

		static IntPtr n_DeleteAllData (IntPtr jnienv, IntPtr native__this)
		{
			// native__this is borrowed from JNI, hence DoNotTransfer; ToLocalJniHandle gives Java
			// a fresh local reference to the managed result.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::IO.Jalralio.Medkit.Api.Models.IDeleteAllAbility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.DeleteAllData ());
		}
#pragma warning restore 0169

		/// <summary>
		/// One peer-members instance per class, keyed by the Java type name; the properties above
		/// and DeleteAllData all take their class handle and method lookup from it.
		/// </summary>
		static readonly JniPeerMembers _members_io_jalralio_medkit_api_models_DeleteAllAbility =
			new XAPeerMembers ("io/jalralio/medkit/api/models/DeleteAllAbility", typeof (IDeleteAllAbilityInvoker));

		public unsafe global::IO.Jalralio.Medkit.Api.Utils.Command DeleteAllData ()
		{
			const string __id = "deleteAllData.()Lio/jalralio/medkit/api/utils/Command;";
			try {
				// The id joins the method name and the JNI signature; with no arguments the
				// argument pointer is null, and TransferLocalRef hands the returned local
				// reference to the new Command wrapper.
				return global::Java.Lang.Object.GetObject<global::IO.Jalralio.Medkit.Api.Utils.Command> (_members_io_jalralio_medkit_api_models_DeleteAllAbility.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

	}
}
