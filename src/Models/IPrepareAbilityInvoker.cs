/*
 * Wraps a Java object that implements PrepareAbility so managed code can call isReady and prepare
 * on it, and lets Java call back into a managed IPrepareAbility. Managed calls go through IsReady
 * and Prepare, which find the Java method in _members by name and signature and turn the returned
 * local reference into a Command peer. Calls from Java enter at n_IsReady or n_Prepare through
 * delegates that the Get...Handler methods build once and cache.
 */
using Android.Runtime;
using Java.Interop;
using IO.Jalralio.Medkit.Api.Utils;

namespace IO.Jalralio.Medkit.Api.Models;

/// <summary>
/// Ties this type to the Java interface of that name; DoNotGenerateAcw means no Java wrapper class
/// is produced for it.
/// </summary>
[Register("io/jalralio/medkit/api/models/PrepareAbility", DoNotGenerateAcw=true)]
internal class IPrepareAbilityInvoker : Java.Lang.Object, IPrepareAbility {

	/// <summary>
	/// Method and class lookups for the Java interface; each instance call below resolves through
	/// it with a "name.signature" key.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("io/jalralio/medkit/api/models/PrepareAbility", typeof (IPrepareAbilityInvoker));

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

	/// <summary>
	/// Takes over an existing Java reference; transfer says whether this peer now owns that
	/// reference and must release it.
	/// </summary>
	public IPrepareAbilityInvoker(IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
	{
	}

	// IsReady ()Lio/jalralio/medkit/api/utils/Command;
	static Delegate? cb_isReady_IsReady_Lio_jalralio_medkit_api_utils_Command_;
#pragma warning disable 0169
	/// <summary>
	/// Creates the delegate on the first request and returns the cached one afterwards.
	/// </summary>
	static Delegate GetIsReadyHandler ()
	{
		if (cb_isReady_IsReady_Lio_jalralio_medkit_api_utils_Command_ == null)
			cb_isReady_IsReady_Lio_jalralio_medkit_api_utils_Command_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_IsReady);
		return cb_isReady_IsReady_Lio_jalralio_medkit_api_utils_Command_;
	}

	static IntPtr n_IsReady (IntPtr jnienv, IntPtr native__this)
	{
		// DoNotTransfer because the Java caller still owns native__this; the result goes back to
		// Java as a new local reference.
		return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<IO.Jalralio.Medkit.Api.Models.IPrepareAbility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsReady ());
	}
#pragma warning restore 0169

	public unsafe global::IO.Jalralio.Medkit.Api.Utils.Command IsReady ()
	{
		// InvokeAbstractObjectMethod dispatches to whichever class implements the interface on the
		// Java side; TransferLocalRef lets GetObject take over and release the returned local
		// reference.
		return global::Java.Lang.Object.GetObject<global::IO.Jalralio.Medkit.Api.Utils.Command> (_members.InstanceMethods.InvokeAbstractObjectMethod ("isReady.()Lio/jalralio/medkit/api/utils/Command;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
	}

	static Delegate? cb_prepare_Prepare_Lio_jalralio_medkit_api_utils_Command_;
#pragma warning disable 0169
	static Delegate GetPrepareHandler ()
	{
		if (cb_prepare_Prepare_Lio_jalralio_medkit_api_utils_Command_ == null)
			cb_prepare_Prepare_Lio_jalralio_medkit_api_utils_Command_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_Prepare);
		return cb_prepare_Prepare_Lio_jalralio_medkit_api_utils_Command_;
	}

	static IntPtr n_Prepare (IntPtr jnienv, IntPtr native__this)
	{
		return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<IO.Jalralio.Medkit.Api.Models.IPrepareAbility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Prepare ());
	}
#pragma warning restore 0169

	public unsafe global::IO.Jalralio.Medkit.Api.Utils.Command Prepare ()
	{
		return global::Java.Lang.Object.GetObject<global::IO.Jalralio.Medkit.Api.Utils.Command> (_members.InstanceMethods.InvokeAbstractObjectMethod ("prepare.()Lio/jalralio/medkit/api/utils/Command;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
	}

}
