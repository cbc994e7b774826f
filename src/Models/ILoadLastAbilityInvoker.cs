/*
 * Lets managed code treat a Java LoadLastAbility object as ILoadLastAbility. LoadLastData invokes
 * loadLastData on the Java side and wraps the result as a Command. For the reverse direction,
 * GetLoadLastDataHandler supplies a cached delegate to n_LoadLastData, which maps the Java
 * receiver to its managed object and returns that object's Command as a local reference. A single
 * static peer-members object holds the class handle and method lookups for both paths.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Jalralio.Medkit.Api.Models {

	/// <summary>
	/// Ties the class to the Java interface name and suppresses Android Callable Wrapper output for
	/// it.
	/// </summary>
	[Register ("io/jalralio/medkit/api/models/LoadLastAbility", DoNotGenerateAcw=true)]
	internal class ILoadLastAbilityInvoker : global::Java.Lang.Object, global::IO.Jalralio.Medkit.Api.Models.ILoadLastAbility {
		static IntPtr java_class_ref {
			get { return _members_io_jalralio_medkit_api_models_LoadLastAbility.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members_io_jalralio_medkit_api_models_LoadLastAbility; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members_io_jalralio_medkit_api_models_LoadLastAbility.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members_io_jalralio_medkit_api_models_LoadLastAbility.ManagedPeerType; }
		}

		public ILoadLastAbilityInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate? cb_loadLastData_LoadLastData_Lio_jalralio_medkit_api_utils_Command_;
#pragma warning disable 0169
		/// <summary>
		/// The first call stores a JNINativeWrapper delegate over n_LoadLastData; later calls
		/// return it unchanged.
		/// </summary>
		static Delegate GetLoadLastDataHandler ()
		{
			if (cb_loadLastData_LoadLastData_Lio_jalralio_medkit_api_utils_Command_ is null)
				cb_loadLastData_LoadLastData_Lio_jalralio_medkit_api_utils_Command_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_LoadLastData);
			return cb_loadLastData_LoadLastData_Lio_jalralio_medkit_api_utils_Command_;
		}

		static IntPtr n_LoadLastData (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer means the JNI-owned receiver reference is left alone; the ! does no
			// runtime check, so a missing managed object fails here.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::IO.Jalralio.Medkit.Api.Models.ILoadLastAbility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.LoadLastData ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Looked up once by Java type name and reused by every override and by LoadLastData.
		/// </summary>
		static readonly JniPeerMembers _members_io_jalralio_medkit_api_models_LoadLastAbility =
			new XAPeerMembers ("io/jalralio/medkit/api/models/LoadLastAbility", typeof (ILoadLastAbilityInvoker));

		public unsafe global::IO.Jalralio.Medkit.Api.Utils.Command LoadLastData ()
		{
			const string __id = "loadLastData.()Lio/jalralio/medkit/api/utils/Command;";
			try {
				// The new Command wrapper takes over the local reference from the call; a Java
				// null yields a null return.
				return global::Java.Lang.Object.GetObject<global::IO.Jalralio.Medkit.Api.Utils.Command> (_members_io_jalralio_medkit_api_models_LoadLastAbility.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

	}
}
