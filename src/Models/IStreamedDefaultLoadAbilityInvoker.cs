/*
 * Wraps a Java object that implements StreamedDefaultLoadAbility and DefaultLoadAbility, so
 * managed code can call runDefaultLoadStreamed, which returns a StreamCommand, and runDefaultLoad,
 * which returns a Command. Two lookup tables are kept because each Java method is resolved on its
 * own interface: the streamed call goes through _members, the plain load through the
 * DefaultLoadAbility table. Calls from Java enter through n_RunDefaultLoadStreamed and
 * n_RunDefaultLoad, whose delegates the matching Get...Handler methods build lazily and cache.
 */
using Android.Runtime;
using Java.Interop;
using IO.Jalralio.Medkit.Api.Utils;

namespace IO.Jalralio.Medkit.Api.Models;

[Register("io/jalralio/medkit/api/models/StreamedDefaultLoadAbility", DoNotGenerateAcw=true)]
internal class IStreamedDefaultLoadAbilityInvoker : Java.Lang.Object, IStreamedDefaultLoadAbility, IDefaultLoadAbility {

	/// <summary>
	/// Used only by RunDefaultLoad, so that runDefaultLoad is resolved on the DefaultLoadAbility
	/// interface rather than the streamed one.
	/// </summary>
	static readonly JniPeerMembers _members_io_jalralio_medkit_api_models_DefaultLoadAbility = new XAPeerMembers ("io/jalralio/medkit/api/models/DefaultLoadAbility", typeof (IStreamedDefaultLoadAbilityInvoker));

	/// <summary>
	/// Lookups for the streamed interface; it also backs JniPeerMembers and both threshold
	/// properties.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("io/jalralio/medkit/api/models/StreamedDefaultLoadAbility", typeof (IStreamedDefaultLoadAbilityInvoker));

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
	/// Wraps an existing Java reference; transfer decides whether this peer owns it.
	/// </summary>
	public IStreamedDefaultLoadAbilityInvoker(IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
	{
	}

	// RunDefaultLoadStreamed ()Lio/jalralio/medkit/api/utils/StreamCommand;
	static Delegate? cb_runDefaultLoadStreamed_RunDefaultLoadStreamed_Lio_jalralio_medkit_api_utils_StreamCommand_;
#pragma warning disable 0169
	/// <summary>
	/// Builds the callback delegate on first use and hands back the cached instance after that.
	/// </summary>
	static Delegate GetRunDefaultLoadStreamedHandler ()
	{
		if (cb_runDefaultLoadStreamed_RunDefaultLoadStreamed_Lio_jalralio_medkit_api_utils_StreamCommand_ == null)
			cb_runDefaultLoadStreamed_RunDefaultLoadStreamed_Lio_jalralio_medkit_api_utils_StreamCommand_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_RunDefaultLoadStreamed);
		return cb_runDefaultLoadStreamed_RunDefaultLoadStreamed_Lio_jalralio_medkit_api_utils_StreamCommand_;
	}

	static IntPtr n_RunDefaultLoadStreamed (IntPtr jnienv, IntPtr native__this)
	{
		// Java keeps ownership of native__this, so the peer lookup uses DoNotTransfer; the
		// StreamCommand goes back to Java as a fresh local reference.
		return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<IO.Jalralio.Medkit.Api.Models.IStreamedDefaultLoadAbility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.RunDefaultLoadStreamed ());
	}
#pragma warning restore 0169

	public unsafe global::IO.Jalralio.Medkit.Api.Utils.StreamCommand RunDefaultLoadStreamed ()
	{
		return global::Java.Lang.Object.GetObject<global::IO.Jalralio.Medkit.Api.Utils.StreamCommand> (_members.InstanceMethods.InvokeAbstractObjectMethod ("runDefaultLoadStreamed.()Lio/jalralio/medkit/api/utils/StreamCommand;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
	}

	static Delegate? cb_runDefaultLoad_RunDefaultLoad_Lio_jalralio_medkit_api_utils_Command_;
#pragma warning disable 0169
	static Delegate GetRunDefaultLoadHandler ()
	{
		if (cb_runDefaultLoad_RunDefaultLoad_Lio_jalralio_medkit_api_utils_Command_ == null)
			cb_runDefaultLoad_RunDefaultLoad_Lio_jalralio_medkit_api_utils_Command_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_RunDefaultLoad);
		return cb_runDefaultLoad_RunDefaultLoad_Lio_jalralio_medkit_api_utils_Command_;
	}

	static IntPtr n_RunDefaultLoad (IntPtr jnienv, IntPtr native__this)
	{
		// The managed peer is resolved as IStreamedDefaultLoadAbility, so one implementation of
		// the streamed interface also answers the plain runDefaultLoad call from Java.
		return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<IO.Jalralio.Medkit.Api.Models.IStreamedDefaultLoadAbility> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.RunDefaultLoad ());
	}
#pragma warning restore 0169

	public unsafe global::IO.Jalralio.Medkit.Api.Utils.Command RunDefaultLoad ()
	{
		// Converted the same way as RunDefaultLoadStreamed, but the method ID comes from the
		// DefaultLoadAbility table and the result is a Command.
		return global::Java.Lang.Object.GetObject<global::IO.Jalralio.Medkit.Api.Utils.Command> (_members_io_jalralio_medkit_api_models_DefaultLoadAbility.InstanceMethods.InvokeAbstractObjectMethod ("runDefaultLoad.()Lio/jalralio/medkit/api/utils/Command;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
	}

}
