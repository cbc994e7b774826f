/*
 * Exposes a Java object implementing LoadAllAbility to managed code as ILoadAllAbility.
 * LoadAllData calls the Java method loadAllData through the shared peer-members object and wraps
 * the result as a Command. When Java calls into a managed implementation instead, the runtime uses
 * the delegate cached by GetLoadAllDataHandler. Its target, n_LoadAllData, turns the Java receiver
 * into the managed object and passes that object's Command back as a local JNI reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Jalralio.Medkit.Api.Models {

	/// <summary>
	/// Maps the managed class to the Java interface name; DoNotGenerateAcw means no Java-side
	/// wrapper class is emitted for this invoker.
	/// </summary>
	[Register ("io/jalralio/medkit/api/models/LoadAllAbility", DoNotGenerateAcw=true)]
	internal class ILoadAllAbilityInvoker : global::Java.Lang.Object, global::IO.Jalralio.Medkit.Api.Models.ILoadAllAbility {
		static IntPtr java_class_ref {
			get { return _members_io_jalralio_medkit_api_models_LoadAllAbility.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_io_jalralio_medkit_api_models_LoadAllAbility; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_io_jalralio_medkit_api_models_LoadAllAbility.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_io_jalralio_medkit_api_models_LoadAllAbility.ManagedPeerType; }
		}

		/// <summary>
		/// Called with a raw handle; JniHandleOwnership says whether the base Java.Lang.Object
		/// takes over or only borrows the reference.
		/// </summary>
		public ILoadAllAbilityInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate? cb_loadAllData_LoadAllData_Lio_jalralio_medkit_api_utils_Command_;
#pragma warning disable 0169
		/// <summary>
		/// Builds the delegate over n_LoadAllData once, then keeps returning the copy held in the
		/// static field.
		/// </summary>
		static Delegate GetLoadAllDataHandler ()
		{
			if (cb_loadAllData_LoadAllData_Lio_jalralio_medkit_api_utils_Command_ is null)
				cb_loadAllData_LoadAllData_Lio_jalralio_medkit_api_utils_Command_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_LoadAllData);
			return cb_loadAllData_LoadAllData_Lio_jalralio_medkit_api_utils_Command_;
		}

		static IntPtr n_LoadAllData (IntPtr jnienv, IntPtr native__this)
		{
			// Borrows native__this via DoNotTransfer, calls the managed LoadAllData, and converts
			// the returned Command into a new local reference for Java.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::IO.Jalralio.Medkit.Api.Models.ILoadAllAbility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.LoadAllData ());
		}
#pragma warning restore 0169

		/// <summary>
		/// The class handle and method lookups for all overrides and for LoadAllData come from this
		/// single static instance.
		/// </summary>
		static readonly JniPeerMembers _members_io_jalralio_medkit_api_models_LoadAllAbility =
			new XAPeerMembers ("io/jalralio/medkit/api/models/LoadAllAbility", typeof (ILoadAllAbilityInvoker));

		public unsafe global::IO.Jalralio.Medkit.Api.Utils.Command LoadAllData ()
		{
			// The descriptor reads as the name "loadAllData", then "()" for no parameters, then
			// "Lio/jalralio/medkit/api/utils/Command;" for the object return type.
			const string __id = "loadAllData.()Lio/jalralio/medkit/api/utils/Command;";
			try {
				// With no arguments the argument pointer is null; TransferLocalRef lets the
				// Command wrapper take over the local reference, and a null result passes through.
				return global::Java.Lang.Object.GetObject<global::IO.Jalralio.Medkit.Api.Utils.Command> (_members_io_jalralio_medkit_api_models_LoadAllAbility.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

	}
}
