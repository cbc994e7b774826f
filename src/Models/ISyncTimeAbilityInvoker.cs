/*
 * Wraps a Java SyncTimeAbility object so managed code can call syncTime and get a Command peer
 * back, and lets Java call into a managed ISyncTimeAbility. The managed SyncTime call resolves its
 * method through _members. Calls from Java travel through the delegate that GetSyncTimeHandler
 * caches into n_SyncTime.
 */
using Android.Runtime;
using Java.Interop;
using IO.Jalralio.Medkit.Api.Utils;

namespace IO.Jalralio.Medkit.Api.Models;

[Register("io/jalralio/medkit/api/models/SyncTimeAbility", DoNotGenerateAcw=true)]
internal class ISyncTimeAbilityInvoker : Java.Lang.Object, ISyncTimeAbility {

	/// <summary>
	/// Lookup table for the SyncTimeAbility Java interface, shared by every instance of this
	/// invoker.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("io/jalralio/medkit/api/models/SyncTimeAbility", typeof (ISyncTimeAbilityInvoker));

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

	static IntPtr java_class_ref {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	public ISyncTimeAbilityInvoker(IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
	{
	}

	// SyncTime ()Lio/jalralio/medkit/api/utils/Command;
	static Delegate? cb_syncTime_SyncTime_Lio_jalralio_medkit_api_utils_Command_;
#pragma warning disable 0169
	/// <summary>
	/// Creates the delegate once and reuses the cached field on later requests.
	/// </summary>
	static Delegate GetSyncTimeHandler ()
	{
		if (cb_syncTime_SyncTime_Lio_jalralio_medkit_api_utils_Command_ == null)
			cb_syncTime_SyncTime_Lio_jalralio_medkit_api_utils_Command_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_SyncTime);
		return cb_syncTime_SyncTime_Lio_jalralio_medkit_api_utils_Command_;
	}

	static IntPtr n_SyncTime (IntPtr jnienv, IntPtr native__this)
	{
		// Java still owns native__this, hence DoNotTransfer; the returned Command is handed back
		// as a new local reference.
		return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<IO.Jalralio.Medkit.Api.Models.ISyncTimeAbility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.SyncTime ());
	}
#pragma warning restore 0169

	public unsafe global::IO.Jalralio.Medkit.Api.Utils.Command SyncTime ()
	{
		// TransferLocalRef makes the new Command peer responsible for the returned local
		// reference.
		return global::Java.Lang.Object.GetObject<global::IO.Jalralio.Medkit.Api.Utils.Command> (_members.InstanceMethods.InvokeAbstractObjectMethod ("syncTime.()Lio/jalralio/medkit/api/utils/Command;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
	}

}
