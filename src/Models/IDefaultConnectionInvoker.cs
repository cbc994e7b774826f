/*
 * Wraps a Java object that implements the DefaultConnection interface, so managed code can call
 * its connect and disconnect methods through JNI. Managed calls go through Connect and Disconnect.
 * Each invokes the abstract Java method by its JNI signature and wraps the returned reference as a
 * managed Command. Java calls into managed implementations go the other way: each Get...Handler
 * builds and caches a delegate to n_Connect or n_Disconnect. These find the managed peer for the
 * Java this and return a local handle to its result. Every lookup shares one static peer-members
 * table keyed by the Java type name.
 */
using Android.Runtime;
using System;
using Java.Interop;

namespace IO.Jalralio.Medkit.Api.Models
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='io.jalralio.medkit.api.models']/interface[@name='DefaultConnection']"
    [Register("io/jalralio/medkit/api/models/DefaultConnection", DoNotGenerateAcw = true)]
    internal class IDefaultConnectionInvoker : Java.Lang.Object, IDefaultConnection
    {
        /// <summary>
        /// Static table that resolves the Java type and its instance methods; every JNI call and
        /// type query in this class reads from it.
        /// </summary>
        static readonly JniPeerMembers _members_io_jalralio_medkit_api_models_DefaultConnection = 
            new XAPeerMembers ("io/jalralio/medkit/api/models/DefaultConnection", typeof (IDefaultConnectionInvoker));

        static IntPtr java_class_ref {
            // Raw JNI handle of the resolved Java class, taken from the shared table.
            get { return _members_io_jalralio_medkit_api_models_DefaultConnection.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            get { return _members_io_jalralio_medkit_api_models_DefaultConnection; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            get { return _members_io_jalralio_medkit_api_models_DefaultConnection.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
            get { return _members_io_jalralio_medkit_api_models_DefaultConnection.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java handle; transfer decides whether this wrapper takes ownership of
        /// that reference.
        /// </summary>
        public IDefaultConnectionInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
        {
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed connect path; it stays null until
        /// GetConnectHandler first runs and is reused afterwards.
        /// </summary>
        static Delegate? cb_connect_Connect_Lio_jalralio_medkit_api_utils_Command_;

        static Delegate GetConnectHandler ()
        {
            if (cb_connect_Connect_Lio_jalralio_medkit_api_utils_Command_ == null)
                cb_connect_Connect_Lio_jalralio_medkit_api_utils_Command_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Connect);
            return cb_connect_Connect_Lio_jalralio_medkit_api_utils_Command_;
        }

        static IntPtr n_Connect (IntPtr jnienv, IntPtr native__this)
        {
            // DoNotTransfer, because native__this belongs to the Java caller and this lookup must
            // not release it.
            var __this = global::Java.Lang.Object.GetObject<global::IO.Jalralio.Medkit.Api.Models.IDefaultConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Converts the managed Command into a new local reference that Java receives as the
            // return value.
            return JNIEnv.ToLocalJniHandle (__this.Connect ());
        }

        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::IO.Jalralio.Medkit.Api.Utils.Command Connect ()
        {
            // Method name, a dot, then the JNI signature: no arguments, returns a Command object.
            const string __id = "connect.()Lio/jalralio/medkit/api/utils/Command;";
			// The interface has no body, so the call dispatches on the object's runtime Java
			// class; null means no arguments are passed.
			var __rm = _members_io_jalralio_medkit_api_models_DefaultConnection.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// TransferLocalRef hands the returned local reference to the new wrapper, which
			// releases it once it has taken it over.
			return global::Java.Lang.Object.GetObject<global::IO.Jalralio.Medkit.Api.Utils.Command> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }

        /// <summary>
        /// Cached delegate for disconnect, created lazily in GetDisconnectHandler just as for
        /// connect.
        /// </summary>
        static Delegate? cb_disconnect_Disconnect_Lio_jalralio_medkit_api_utils_Command_;

        static Delegate GetDisconnectHandler ()
        {
            if (cb_disconnect_Disconnect_Lio_jalralio_medkit_api_utils_Command_ == null)
                cb_disconnect_Disconnect_Lio_jalralio_medkit_api_utils_Command_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Disconnect);
            return cb_disconnect_Disconnect_Lio_jalralio_medkit_api_utils_Command_;
        }

        static IntPtr n_Disconnect (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::IO.Jalralio.Medkit.Api.Models.IDefaultConnection> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Same path as n_Connect: look up the peer without taking ownership, then return a
            // local handle to its result.
            return JNIEnv.ToLocalJniHandle (__this.Disconnect ());
        }

        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public unsafe global::IO.Jalralio.Medkit.Api.Utils.Command Disconnect ()
        {
            const string __id = "disconnect.()Lio/jalralio/medkit/api/utils/Command;";
			var __rm = _members_io_jalralio_medkit_api_models_DefaultConnection.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// The wrapper takes over the returned local reference, as in Connect.
			return global::Java.Lang.Object.GetObject<global::IO.Jalralio.Medkit.Api.Utils.Command> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
        }

    }
}
