/*
 * Represents the Java abstract class MedDevice in managed code: address, model and name are
 * read-only strings, Rssi and the advertisement map can be read and set, and the scope is read
 * through a property but changed through SetScope. When Java calls one of these members on a
 * managed subclass, the Register attribute names a Get...Handler that lazily builds and caches a
 * delegate to the matching n_ method, which finds the managed peer and converts values across JNI.
 * When Java passes in a MedDevice without a known managed subclass, MedDeviceInvoker stands in and
 * forwards each abstract member to the Java object. ToJson is not abstract and calls the Java
 * implementation directly.
 */
using Android.Runtime;
using Java.Interop;
using System.Collections.Generic;

namespace IO.Jalralio.Medkit.Api.Models;

/// <summary>
/// Ties this type to the Java class of that name; DoNotGenerateAcw means no separate Java wrapper
/// class is produced for it.
/// </summary>
[global::Android.Runtime.Register ("io/jalralio/medkit/api/models/MedDevice", DoNotGenerateAcw=true)]
public abstract class MedDevice : global::Java.Lang.Object {
	/// <summary>
	/// Lookup table for the MedDevice Java class; the creating constructor, ToJson, class_ref and
	/// ThresholdClass all resolve through it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("io/jalralio/medkit/api/models/MedDevice", typeof (MedDevice));

	/// <summary>
	/// Handle of the Java class, visible to other code in this assembly.
	/// </summary>
	internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		// The threshold members tell the runtime which Java class and managed type this lookup
		// table belongs to, so it can tell a call on MedDevice itself from one on a subclass.
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps an existing Java reference without creating a Java object; MedDeviceInvoker builds on
	/// this constructor.
	/// </summary>
	protected MedDevice (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	[Register (".ctor", "()V", "")]
	public unsafe MedDevice () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		const string __id = "()V";

		// A non-zero handle means this peer was already bound to a Java object before the body
		// ran, and creating another would leave two Java objects behind one peer.
		if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
			return;

		// StartCreateInstance obtains a Java instance for the actual runtime type, which may be a
		// subclass, using the ()V constructor signature in __id.
		var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
		// The handle is bound before FinishCreateInstance, so the peer already owns its Java
		// object when the constructor call completes; TransferLocalRef makes the peer responsible
		// for that local reference.
		SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance (__id, this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='io.jalralio.medkit.api.models']/class[@name='MedDevice']/method[@name='getAddress' and count(parameter)=0]"
	static Delegate? cb_getAddress_GetAddress_Ljava_lang_String_;
#pragma warning disable 0169
	/// <summary>
	/// Returns the delegate named by the Register attribute on Address, creating it on the first
	/// call and reusing the cached field afterwards.
	/// </summary>
	static Delegate GetGetAddressHandler ()
	{
		if (cb_getAddress_GetAddress_Ljava_lang_String_ == null)
			cb_getAddress_GetAddress_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAddress);
		return cb_getAddress_GetAddress_Ljava_lang_String_;
	}

	static IntPtr n_GetAddress (IntPtr jnienv, IntPtr native__this)
	{
		// Java still owns native__this, so the peer lookup uses DoNotTransfer.
		global::IO.Jalralio.Medkit.Api.Models.MedDevice __this = global::Java.Lang.Object.GetObject<global::IO.Jalralio.Medkit.Api.Models.MedDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The managed string becomes a new Java string local reference, which the Java caller
		// receives.
		return JNIEnv.NewString (__this.Address);
	}
#pragma warning restore 0169

	public abstract string Address {
		// Metadata.xml XPath method reference: path="/api/package[@name='io.jalralio.medkit.api.models']/class[@name='MedDevice']/method[@name='getAddress' and count(parameter)=0]"
		[Register ("getAddress", "()Ljava/lang/String;", "GetGetAddressHandler")]
		get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='io.jalralio.medkit.api.models']/class[@name='MedDevice']/method[@name='getAdvertismentData' and count(parameter)=0]"
	static Delegate? cb_getAdvertismentData_GetAdvertismentData_Ljava_util_Map_;
#pragma warning disable 0169
	static Delegate GetGetAdvertismentDataHandler ()
	{
		if (cb_getAdvertismentData_GetAdvertismentData_Ljava_util_Map_ == null)
			cb_getAdvertismentData_GetAdvertismentData_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAdvertismentData);
		return cb_getAdvertismentData_GetAdvertismentData_Ljava_util_Map_;
	}

	static IntPtr n_GetAdvertismentData (IntPtr jnienv, IntPtr native__this)
	{
		global::IO.Jalralio.Medkit.Api.Models.MedDevice __this = global::Java.Lang.Object.GetObject<global::IO.Jalralio.Medkit.Api.Models.MedDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// Converts the managed dictionary into a Java Map local reference for the caller.
		return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (__this.AdvertismentData);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='io.jalralio.medkit.api.models']/class[@name='MedDevice']/method[@name='setAdvertismentData' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
	static Delegate? cb_setAdvertismentData_SetAdvertismentData_Ljava_util_Map__V;
#pragma warning disable 0169
	static Delegate GetSetAdvertismentData_Ljava_util_Map_Handler ()
	{
		if (cb_setAdvertismentData_SetAdvertismentData_Ljava_util_Map__V == null)
			cb_setAdvertismentData_SetAdvertismentData_Ljava_util_Map__V = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetAdvertismentData_Ljava_util_Map_);
		return cb_setAdvertismentData_SetAdvertismentData_Ljava_util_Map__V;
	}

	static void n_SetAdvertismentData_Ljava_util_Map_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
	{
		global::IO.Jalralio.Medkit.Api.Models.MedDevice __this = global::Java.Lang.Object.GetObject<global::IO.Jalralio.Medkit.Api.Models.MedDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The incoming Map reference belongs to Java, so it is read with DoNotTransfer and this
		// method does not release it.
		global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? value = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_value, JniHandleOwnership.DoNotTransfer)!;
		// The result goes straight to the nullable property, so a subclass setter must accept a
		// missing map.
		__this.AdvertismentData = value;
	}
#pragma warning restore 0169

	public abstract global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? AdvertismentData {
		// Metadata.xml XPath method reference: path="/api/package[@name='io.jalralio.medkit.api.models']/class[@name='MedDevice']/method[@name='getAdvertismentData' and count(parameter)=0]"
		[Register ("getAdvertismentData", "()Ljava/util/Map;", "GetGetAdvertismentDataHandler")]
		get;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.jalralio.medkit.api.models']/class[@name='MedDevice']/method[@name='setAdvertismentData' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
		[Register ("setAdvertismentData", "(Ljava/util/Map;)V", "GetSetAdvertismentData_Ljava_util_Map_Handler")]
		set;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='io.jalralio.medkit.api.models']/class[@name='MedDevice']/method[@name='getModel' and count(parameter)=0]"
	static Delegate? cb_getModel_GetModel_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetGetModelHandler ()
	{
		if (cb_getModel_GetModel_Ljava_lang_String_ == null)
			cb_getModel_GetModel_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetModel);
		return cb_getModel_GetModel_Ljava_lang_String_;
	}

	static IntPtr n_GetModel (IntPtr jnienv, IntPtr native__this)
	{
		global::IO.Jalralio.Medkit.Api.Models.MedDevice __this = global::Java.Lang.Object.GetObject<global::IO.Jalralio.Medkit.Api.Models.MedDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.Model);
	}
#pragma warning restore 0169

	public abstract string Model {
		// Metadata.xml XPath method reference: path="/api/package[@name='io.jalralio.medkit.api.models']/class[@name='MedDevice']/method[@name='getModel' and count(parameter)=0]"
		[Register ("getModel", "()Ljava/lang/String;", "GetGetModelHandler")]
		get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='io.jalralio.medkit.api.models']/class[@name='MedDevice']/method[@name='getName' and count(parameter)=0]"
	static Delegate? cb_getName_GetName_Ljava_lang_String_;
#pragma warning disable 0169
	static Delegate GetGetNameHandler ()
	{
		if (cb_getName_GetName_Ljava_lang_String_ == null)
			cb_getName_GetName_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
		return cb_getName_GetName_Ljava_lang_String_;
	}

	static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
	{
		global::IO.Jalralio.Medkit.Api.Models.MedDevice __this = global::Java.Lang.Object.GetObject<global::IO.Jalralio.Medkit.Api.Models.MedDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.NewString (__this.Name);
	}
#pragma warning restore 0169

	public abstract string Name {
		// Metadata.xml XPath method reference: path="/api/package[@name='io.jalralio.medkit.api.models']/class[@name='MedDevice']/method[@name='getName' and count(parameter)=0]"
		[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
		get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='io.jalralio.medkit.api.models']/class[@name='MedDevice']/method[@name='getRssi' and count(parameter)=0]"
	static Delegate? cb_getRssi_GetRssi_Ljava_lang_Integer_;
#pragma warning disable 0169
	static Delegate GetGetRssiHandler ()
	{
		if (cb_getRssi_GetRssi_Ljava_lang_Integer_ == null)
			cb_getRssi_GetRssi_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRssi);
		return cb_getRssi_GetRssi_Ljava_lang_Integer_;
	}

	static IntPtr n_GetRssi (IntPtr jnienv, IntPtr native__this)
	{
		global::IO.Jalralio.Medkit.Api.Models.MedDevice __this = global::Java.Lang.Object.GetObject<global::IO.Jalralio.Medkit.Api.Models.MedDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		return JNIEnv.ToLocalJniHandle (__this.Rssi);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='io.jalralio.medkit.api.models']/class[@name='MedDevice']/method[@name='setRssi' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
	static Delegate? cb_setRssi_SetRssi_Ljava_lang_Integer__V;
#pragma warning disable 0169
	static Delegate GetSetRssi_Ljava_lang_Integer_Handler ()
	{
		if (cb_setRssi_SetRssi_Ljava_lang_Integer__V == null)
			cb_setRssi_SetRssi_Ljava_lang_Integer__V = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetRssi_Ljava_lang_Integer_);
		return cb_setRssi_SetRssi_Ljava_lang_Integer__V;
	}

	static void n_SetRssi_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
	{
		global::IO.Jalralio.Medkit.Api.Models.MedDevice __this = global::Java.Lang.Object.GetObject<global::IO.Jalralio.Medkit.Api.Models.MedDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// p0 is nullable because Java may pass null for an Integer, which lets Rssi be cleared
		// from the Java side.
		global::Java.Lang.Integer? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (native_p0, JniHandleOwnership.DoNotTransfer);
		__this.Rssi = p0;
	}
#pragma warning restore 0169

	public abstract global::Java.Lang.Integer? Rssi {
		// Metadata.xml XPath method reference: path="/api/package[@name='io.jalralio.medkit.api.models']/class[@name='MedDevice']/method[@name='getRssi' and count(parameter)=0]"
		[Register ("getRssi", "()Ljava/lang/Integer;", "GetGetRssiHandler")]
		get;
		// Metadata.xml XPath method reference: path="/api/package[@name='io.jalralio.medkit.api.models']/class[@name='MedDevice']/method[@name='setRssi' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
		[Register ("setRssi", "(Ljava/lang/Integer;)V", "GetSetRssi_Ljava_lang_Integer_Handler")]
		set;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='io.jalralio.medkit.api.models']/class[@name='MedDevice']/method[@name='getScope' and count(parameter)=0]"
	static Delegate? cb_getScope_GetScope_Lio_jalralio_medkit_base_extensions_ReusableScope_;
#pragma warning disable 0169
	static Delegate GetGetScopeHandler ()
	{
		if (cb_getScope_GetScope_Lio_jalralio_medkit_base_extensions_ReusableScope_ == null)
			cb_getScope_GetScope_Lio_jalralio_medkit_base_extensions_ReusableScope_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetScope);
		return cb_getScope_GetScope_Lio_jalralio_medkit_base_extensions_ReusableScope_;
	}

	static IntPtr n_GetScope (IntPtr jnienv, IntPtr native__this)
	{
		global::IO.Jalralio.Medkit.Api.Models.MedDevice __this = global::Java.Lang.Object.GetObject<global::IO.Jalralio.Medkit.Api.Models.MedDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		// The ReusableScope peer is returned to Java as a new local reference.
		return JNIEnv.ToLocalJniHandle (__this.Scope);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='io.jalralio.medkit.api.models']/class[@name='MedDevice']/method[@name='setScope' and count(parameter)=1 and parameter[1][@type='io.jalralio.medkit.base.extensions.ReusableScope']]"
	static Delegate? cb_setScope_SetScope_Lio_jalralio_medkit_base_extensions_ReusableScope__V;
#pragma warning disable 0169
	static Delegate GetSetScope_Lio_jalralio_medkit_base_extensions_ReusableScope_Handler ()
	{
		if (cb_setScope_SetScope_Lio_jalralio_medkit_base_extensions_ReusableScope__V == null)
			cb_setScope_SetScope_Lio_jalralio_medkit_base_extensions_ReusableScope__V = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetScope_Lio_jalralio_medkit_base_extensions_ReusableScope_);
		return cb_setScope_SetScope_Lio_jalralio_medkit_base_extensions_ReusableScope__V;
	}

	static void n_SetScope_Lio_jalralio_medkit_base_extensions_ReusableScope_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
	{
		global::IO.Jalralio.Medkit.Api.Models.MedDevice __this = global::Java.Lang.Object.GetObject<global::IO.Jalralio.Medkit.Api.Models.MedDevice> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
		global::IO.Jalralio.Medkit.Base.Extensions.ReusableScope value = global::Java.Lang.Object.GetObject<global::IO.Jalralio.Medkit.Base.Extensions.ReusableScope> (native_value, JniHandleOwnership.DoNotTransfer)!;
		// Scope has no managed setter, so a Java setScope call is routed to the protected SetScope
		// method rather than to a property.
		__this.SetScope (value);
	}
#pragma warning restore 0169

	/// <summary>
	/// Read-only on the managed side; changes go through SetScope, which each concrete subclass
	/// must implement.
	/// </summary>
	public abstract global::IO.Jalralio.Medkit.Base.Extensions.ReusableScope Scope {
		// Metadata.xml XPath method reference: path="/api/package[@name='io.jalralio.medkit.api.models']/class[@name='MedDevice']/method[@name='getScope' and count(parameter)=0]"
		[Register ("getScope", "()Lio/jalralio/medkit/base/extensions/ReusableScope;", "GetGetScopeHandler")]
		get;
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='io.jalralio.medkit.api.models']/class[@name='MedDevice']/method[@name='setScope' and count(parameter)=1 and parameter[1][@type='io.jalralio.medkit.base.extensions.ReusableScope']]"
	[global::Android.Runtime.Register ("setScope", "(Lio/jalralio/medkit/base/extensions/ReusableScope;)V", "GetSetScope_Lio_jalralio_medkit_base_extensions_ReusableScope_Handler")]
	protected abstract void SetScope (global::IO.Jalralio.Medkit.Base.Extensions.ReusableScope value);

	// Metadata.xml XPath method reference: path="/api/package[@name='io.jalralio.medkit.api.models']/class[@name='MedDevice']/method[@name='toJson' and count(parameter)=0]"
	[global::Android.Runtime.Register ("toJson", "()Ljava/util/Map;", "")]
	public unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? ToJson ()
	{
		// InvokeNonvirtualObjectMethod runs MedDevice's own toJson in Java without virtual
		// dispatch; TransferLocalRef lets FromJniHandle release the returned Map reference once
		// the dictionary wraps it.
		return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("toJson.()Ljava/util/Map;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
	}

}

/// <summary>
/// Concrete wrapper used when Java hands over a MedDevice whose managed subclass is unknown. It is
/// registered under the same Java name and forwards every abstract member to Java.
/// </summary>
[global::Android.Runtime.Register ("io/jalralio/medkit/api/models/MedDevice", DoNotGenerateAcw=true)]
internal class MedDeviceInvoker : global::IO.Jalralio.Medkit.Api.Models.MedDevice {
	/// <summary>
	/// A separate table for the invoker type, keyed to the same Java class; every forwarded call
	/// below uses it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("io/jalralio/medkit/api/models/MedDevice", typeof (MedDeviceInvoker));

	/// <summary>
	/// Only wraps an existing Java object, so the creating parameterless constructor of MedDevice
	/// never runs for an invoker.
	/// </summary>
	public MedDeviceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// ThresholdType reports the invoker type, while ThresholdClass is inherited from MedDevice and
	/// still points at the MedDevice Java class.
	/// </summary>
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	public override unsafe string Address {
		[Register ("getAddress", "()Ljava/lang/String;", "GetGetAddressHandler")]
		get {
			const string __id = "getAddress.()Ljava/lang/String;";
			// InvokeAbstractObjectMethod dispatches virtually, so the getAddress of the object's
			// real Java class is the one that runs.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// GetString reads the Java string and, under TransferLocalRef, deletes the local
			// reference afterwards.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	public override unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? AdvertismentData {
		[Register ("getAdvertismentData", "()Ljava/util/Map;", "GetGetAdvertismentDataHandler")]
		get {
			const string __id = "getAdvertismentData.()Ljava/util/Map;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// The wrapper takes ownership of the Map's local reference.
			return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("setAdvertismentData", "(Ljava/util/Map;)V", "GetSetAdvertismentData_Ljava_util_Map_Handler")]
		set {
			const string __id = "setAdvertismentData.(Ljava/util/Map;)V";
			// Creates a local reference that this setter owns and must delete in the finally
			// block, even when the call throws.
			IntPtr native_value = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (value);
			try {
				// stackalloc holds the single argument for the call without a heap allocation.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Deleting the local reference after the call keeps repeated setter calls within
				// one native frame from filling the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_value);
				// KeepAlive keeps value reachable, so it cannot be collected while Java is still
				// using the Map made from it.
				global::System.GC.KeepAlive (value);
			}
		}
	}

	public override unsafe string Model {
		[Register ("getModel", "()Ljava/lang/String;", "GetGetModelHandler")]
		get {
			const string __id = "getModel.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	public override unsafe string Name {
		[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
		get {
			const string __id = "getName.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	public override unsafe global::Java.Lang.Integer? Rssi {
		[Register ("getRssi", "()Ljava/lang/Integer;", "GetGetRssiHandler")]
		get {
			const string __id = "getRssi.()Ljava/lang/Integer;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// The Integer peer takes ownership of the returned local reference.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		[Register ("setRssi", "(Ljava/lang/Integer;)V", "GetSetRssi_Ljava_lang_Integer_Handler")]
		set {
			const string __id = "setRssi.(Ljava/lang/Integer;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Passes the Integer's existing handle, or zero for null; no new reference is
				// created, so unlike the AdvertismentData setter nothing needs deleting
				// afterwards.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// KeepAlive keeps value reachable until the Java call has finished with its
				// handle.
				global::System.GC.KeepAlive (value);
			}
		}
	}

	public override unsafe global::IO.Jalralio.Medkit.Base.Extensions.ReusableScope Scope {
		[Register ("getScope", "()Lio/jalralio/medkit/base/extensions/ReusableScope;", "GetGetScopeHandler")]
		get {
			const string __id = "getScope.()Lio/jalralio/medkit/base/extensions/ReusableScope;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// The returned scope peer takes ownership of the local reference through
			// TransferLocalRef.
			return global::Java.Lang.Object.GetObject<global::IO.Jalralio.Medkit.Base.Extensions.ReusableScope> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

	[Register ("setScope", "(Lio/jalralio/medkit/base/extensions/ReusableScope;)V", "GetSetScope_Lio_jalralio_medkit_base_extensions_ReusableScope_Handler")]
	protected override unsafe void SetScope (global::IO.Jalralio.Medkit.Base.Extensions.ReusableScope value)
	{
		// Forwards to setScope on the underlying Java object through virtual dispatch.
		const string __id = "setScope.(Lio/jalralio/medkit/base/extensions/ReusableScope;)V";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Handles are passed as in the Rssi setter: zero for null, otherwise the scope's
			// existing handle with no new reference to release.
			__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		} finally {
			global::System.GC.KeepAlive (value);
		}
	}
}
