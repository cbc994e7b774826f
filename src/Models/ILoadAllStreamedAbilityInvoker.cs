/*
 * Wraps a Java object implementing LoadAllStreamedAbility, which exposes two calls:
 * loadAllStreamed, returning a StreamCommand, and loadAllData, returning a Command. Each call runs
 * both ways. An outbound method invokes the Java method by JNI id and wraps the result, and an
 * inbound n_ callback, reached through a cached delegate getter, lets Java reach a managed
 * implementation. The class keeps two static peer-members objects. The LoadAllStreamedAbility one
 * is used by the overridden properties and LoadAllStreamed; the LoadAllAbility one is used only by
 * LoadAllData.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

using IO.Jalralio.Medkit.Api.Utils;

namespace IO.Jalralio.Medkit.Api.Models {
	/// <summary>
	/// Registers this invoker under the LoadAllStreamedAbility Java name without emitting a
	/// callable wrapper.
	/// </summary>
	[Register ("io/jalralio/medkit/api/models/LoadAllStreamedAbility", DoNotGenerateAcw=true)]
	internal class ILoadAllStreamedAbilityInvoker : global::Java.Lang.Object, global::IO.Jalralio.Medkit.Api.Models.ILoadAllStreamedAbility {
		static IntPtr java_class_ref {
			get { return _members_io_jalralio_medkit_api_models_LoadAllStreamedAbility.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_io_jalralio_medkit_api_models_LoadAllStreamedAbility; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_io_jalralio_medkit_api_models_LoadAllStreamedAbility.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_io_jalralio_medkit_api_models_LoadAllStreamedAbility.ManagedPeerType; }
		}

		public ILoadAllStreamedAbilityInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Holds the LoadAllStreamed callback delegate; it stays null until
		/// GetLoadAllStreamedHandler first runs.
		/// </summary>
		static Delegate? cb_loadAllStreamed_LoadAllStreamed_Lio_jalralio_medkit_api_utils_StreamCommand_;
#pragma warning disable 0169
		static Delegate GetLoadAllStreamedHandler ()
		{
			if (cb_loadAllStreamed_LoadAllStreamed_Lio_jalralio_medkit_api_utils_StreamCommand_ is null)
				cb_loadAllStreamed_LoadAllStreamed_Lio_jalralio_medkit_api_utils_StreamCommand_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_LoadAllStreamed);
			return cb_loadAllStreamed_LoadAllStreamed_Lio_jalralio_medkit_api_utils_StreamCommand_;
		}

		/// <summary>
		/// Looks up the receiver as ILoadAllStreamedAbility without taking ownership and returns
		/// its StreamCommand to Java as a new local reference.
		/// </summary>
		static IntPtr n_LoadAllStreamed (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::IO.Jalralio.Medkit.Api.Models.ILoadAllStreamedAbility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.LoadAllStreamed ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Resolves the Java type LoadAllAbility by name; LoadAllData looks up its method id on
		/// this class rather than on LoadAllStreamedAbility.
		/// </summary>
		static readonly JniPeerMembers _members_io_jalralio_medkit_api_models_LoadAllAbility =
			new XAPeerMembers ("io/jalralio/medkit/api/models/LoadAllAbility", typeof (ILoadAllStreamedAbilityInvoker));
		/// <summary>
		/// Backs JniPeerMembers, ThresholdClass, ThresholdType and java_class_ref, so this object
		/// reports itself as a LoadAllStreamedAbility peer.
		/// </summary>
		static readonly JniPeerMembers _members_io_jalralio_medkit_api_models_LoadAllStreamedAbility =
			new XAPeerMembers ("io/jalralio/medkit/api/models/LoadAllStreamedAbility", typeof (ILoadAllStreamedAbilityInvoker));

		public unsafe global::IO.Jalralio.Medkit.Api.Utils.StreamCommand LoadAllStreamed ()
		{
			const string __id = "loadAllStreamed.()Lio/jalralio/medkit/api/utils/StreamCommand;";
			try {
				// Wraps the returned reference as a StreamCommand, taking over the local
				// reference; a null result from Java passes through as null despite the !.
				return global::Java.Lang.Object.GetObject<global::IO.Jalralio.Medkit.Api.Utils.StreamCommand> (_members_io_jalralio_medkit_api_models_LoadAllStreamedAbility.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		/// <summary>
		/// A separate delegate cache for the LoadAllData callback, filled on first use just like
		/// the one above.
		/// </summary>
		static Delegate? cb_loadAllData_LoadAllData_Lio_jalralio_medkit_api_utils_Command_;
#pragma warning disable 0169
		static Delegate GetLoadAllDataHandler ()
		{
			if (cb_loadAllData_LoadAllData_Lio_jalralio_medkit_api_utils_Command_ is null)
				cb_loadAllData_LoadAllData_Lio_jalralio_medkit_api_utils_Command_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_LoadAllData);
			return cb_loadAllData_LoadAllData_Lio_jalralio_medkit_api_utils_Command_;
		}

		static IntPtr n_LoadAllData (IntPtr jnienv, IntPtr native__this)
		{
			// The receiver is resolved as ILoadAllStreamedAbility, not ILoadAllAbility, and that
			// interface's LoadAllData supplies the Command handed back to Java.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::IO.Jalralio.Medkit.Api.Models.ILoadAllStreamedAbility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.LoadAllData ());
		}
#pragma warning restore 0169

		public unsafe global::IO.Jalralio.Medkit.Api.Utils.Command LoadAllData ()
		{
			const string __id = "loadAllData.()Lio/jalralio/medkit/api/utils/Command;";
			try {
				// Same pattern as LoadAllStreamed, but the method id is resolved against the
				// LoadAllAbility class handle.
				return global::Java.Lang.Object.GetObject<global::IO.Jalralio.Medkit.Api.Utils.Command> (_members_io_jalralio_medkit_api_models_LoadAllAbility.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

	}
}
