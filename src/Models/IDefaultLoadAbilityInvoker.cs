/*
 * Lets managed code call a Java object that implements DefaultLoadAbility, and lets Java call back
 * into a managed implementation of it. Outbound, RunDefaultLoad sends its JNI id through the
 * static peer-members object and wraps the returned Java reference as a Command. Inbound,
 * GetRunDefaultLoadHandler gives the runtime a cached delegate over n_RunDefaultLoad. That
 * callback finds the managed object behind the Java reference and returns its Command to Java as a
 * new local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Jalralio.Medkit.Api.Models {

	/// <summary>
	/// Binds this class to the Java type name, and DoNotGenerateAcw stops an Android Callable
	/// Wrapper from being emitted for it.
	/// </summary>
	[Register ("io/jalralio/medkit/api/models/DefaultLoadAbility", DoNotGenerateAcw=true)]
	internal class IDefaultLoadAbilityInvoker : global::Java.Lang.Object, global::IO.Jalralio.Medkit.Api.Models.IDefaultLoadAbility {
		static IntPtr java_class_ref {
			get { return _members_io_jalralio_medkit_api_models_DefaultLoadAbility.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_io_jalralio_medkit_api_models_DefaultLoadAbility; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_io_jalralio_medkit_api_models_DefaultLoadAbility.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_io_jalralio_medkit_api_models_DefaultLoadAbility.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java handle; transfer decides whether this object takes over that
		/// reference or leaves it with the caller.
		/// </summary>
		public IDefaultLoadAbilityInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate? cb_runDefaultLoad_RunDefaultLoad_Lio_jalralio_medkit_api_utils_Command_;
#pragma warning disable 0169
		static Delegate GetRunDefaultLoadHandler ()
		{
			if (cb_runDefaultLoad_RunDefaultLoad_Lio_jalralio_medkit_api_utils_Command_ is null)
				cb_runDefaultLoad_RunDefaultLoad_Lio_jalralio_medkit_api_utils_Command_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_RunDefaultLoad);
			return cb_runDefaultLoad_RunDefaultLoad_Lio_jalralio_medkit_api_utils_Command_;
		}

		/// <summary>
		/// DoNotTransfer leaves the incoming reference owned by JNI; the trailing ! only silences
		/// the nullable warning, so a failed lookup throws NullReferenceException here.
		/// </summary>
		static IntPtr n_RunDefaultLoad (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::IO.Jalralio.Medkit.Api.Models.IDefaultLoadAbility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.RunDefaultLoad ());
		}
#pragma warning restore 0169

		static readonly JniPeerMembers _members_io_jalralio_medkit_api_models_DefaultLoadAbility =
			new XAPeerMembers ("io/jalralio/medkit/api/models/DefaultLoadAbility", typeof (IDefaultLoadAbilityInvoker));

		public unsafe global::IO.Jalralio.Medkit.Api.Utils.Command RunDefaultLoad ()
		{
			// JNI name and signature: "()" means no parameters, and the return is an
			// io.jalralio.medkit.api.utils.Command.
			const string __id = "runDefaultLoad.()Lio/jalralio/medkit/api/utils/Command;";
			try {
				// TransferLocalRef lets the new wrapper take over the local reference returned by
				// the call; a null Java result still comes back as null despite the !.
				return global::Java.Lang.Object.GetObject<global::IO.Jalralio.Medkit.Api.Utils.Command> (_members_io_jalralio_medkit_api_models_DefaultLoadAbility.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

	}
}
