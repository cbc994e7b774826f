/*
 * Bridges the Java ManualMeasureAbility interface, which carries two no-argument calls,
 * startMeasure and stopMeasure, each returning a Command. StartMeasure and StopMeasure call the
 * wrapped Java object by JNI id through one shared peer-members object and wrap the results. For a
 * managed implementation, Java goes through the delegates built by GetStartMeasureHandler and
 * GetStopMeasureHandler. Their targets, n_StartMeasure and n_StopMeasure, resolve the receiver to
 * IManualMeasureAbility and return the Command as a local reference. The two directions keep
 * separate delegate caches but share the same class handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Jalralio.Medkit.Api.Models {

	/// <summary>
	/// Registers under the ManualMeasureAbility Java name with no callable wrapper emitted; the
	/// fully qualified attribute names have the same effect as the short ones in the other
	/// invokers.
	/// </summary>
	[global::Android.Runtime.Register ("io/jalralio/medkit/api/models/ManualMeasureAbility", DoNotGenerateAcw=true)]
	internal class IManualMeasureAbilityInvoker : global::Java.Lang.Object, global::IO.Jalralio.Medkit.Api.Models.IManualMeasureAbility
	{

		static IntPtr java_class_ref {
			get { return _members_io_jalralio_medkit_api_models_ManualMeasureAbility.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_io_jalralio_medkit_api_models_ManualMeasureAbility; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_io_jalralio_medkit_api_models_ManualMeasureAbility.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_io_jalralio_medkit_api_models_ManualMeasureAbility.ManagedPeerType; }
		}

		/// <summary>
		/// Takes a raw Java handle; transfer controls whether the base class owns or only borrows
		/// it.
		/// </summary>
		public IManualMeasureAbilityInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Declared without ?, yet null until GetStartMeasureHandler first runs; the is-null check
		/// there handles that first call.
		/// </summary>
		static Delegate cb_startMeasure_StartMeasure_Lio_jalralio_medkit_api_utils_Command_;
#pragma warning disable 0169
		static Delegate GetStartMeasureHandler ()
		{
			if (cb_startMeasure_StartMeasure_Lio_jalralio_medkit_api_utils_Command_ is null)
				cb_startMeasure_StartMeasure_Lio_jalralio_medkit_api_utils_Command_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_StartMeasure);
			return cb_startMeasure_StartMeasure_Lio_jalralio_medkit_api_utils_Command_;
		}

		/// <summary>
		/// Borrows native__this, calls the managed StartMeasure, and hands Java a new local
		/// reference to the result.
		/// </summary>
		static IntPtr n_StartMeasure (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle ( global::Java.Lang.Object.GetObject<global::IO.Jalralio.Medkit.Api.Models.IManualMeasureAbility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.StartMeasure ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Same lazy cache for the stop callback, kept apart from the start delegate so each wraps
		/// its own n_ method.
		/// </summary>
		static Delegate cb_stopMeasure_StopMeasure_Lio_jalralio_medkit_api_utils_Command_;
#pragma warning disable 0169
		static Delegate GetStopMeasureHandler ()
		{
			if (cb_stopMeasure_StopMeasure_Lio_jalralio_medkit_api_utils_Command_ is null)
				cb_stopMeasure_StopMeasure_Lio_jalralio_medkit_api_utils_Command_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_StopMeasure);
			return cb_stopMeasure_StopMeasure_Lio_jalralio_medkit_api_utils_Command_;
		}

		/// <summary>
		/// Mirrors n_StartMeasure but calls StopMeasure; a null managed object throws here, since !
		/// performs no check.
		/// </summary>
		static IntPtr n_StopMeasure (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle ( global::Java.Lang.Object.GetObject<global::IO.Jalralio.Medkit.Api.Models.IManualMeasureAbility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.StopMeasure ());
		}
#pragma warning restore 0169

		/// <summary>
		/// The only peer-members object here, used by both outbound methods and by the overridden
		/// properties.
		/// </summary>
		static readonly JniPeerMembers _members_io_jalralio_medkit_api_models_ManualMeasureAbility = new XAPeerMembers ("io/jalralio/medkit/api/models/ManualMeasureAbility", typeof (IManualMeasureAbilityInvoker));

		public unsafe global::IO.Jalralio.Medkit.Api.Utils.Command StartMeasure ()
		{
			const string __id = "startMeasure.()Lio/jalralio/medkit/api/utils/Command;";
			try {
				// Invokes startMeasure with a null argument pointer; TransferLocalRef gives the
				// local reference to the Command wrapper, and null passes through.
				return global::Java.Lang.Object.GetObject<global::IO.Jalralio.Medkit.Api.Utils.Command> (_members_io_jalralio_medkit_api_models_ManualMeasureAbility.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		public unsafe global::IO.Jalralio.Medkit.Api.Utils.Command StopMeasure ()
		{
			const string __id = "stopMeasure.()Lio/jalralio/medkit/api/utils/Command;";
			try {
				// Identical flow to StartMeasure, differing only in the method name inside the id.
				return global::Java.Lang.Object.GetObject<global::IO.Jalralio.Medkit.Api.Utils.Command> (_members_io_jalralio_medkit_api_models_ManualMeasureAbility.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

	}
}
