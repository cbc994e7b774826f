/*
 * Gives managed code the DEVICE and USER constants of the Java enum AnalysisSource as static
 * properties. Each property reads its static field through the shared peer members on every
 * access.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Jalralio.Medkit.Api.Models {
	/// <summary>
	/// Who produced an analysis: a device measured it, or a person entered it.
	/// </summary>
	[global::Android.Runtime.Register ("io/jalralio/medkit/api/models/AnalysisSource", DoNotGenerateAcw=true)]
	public sealed class AnalysisSource : global::Java.Lang.Enum {
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/jalralio/medkit/api/models/AnalysisSource", typeof (AnalysisSource));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// No public constructor exists, so outside this assembly the values come only from the
		/// properties below.
		/// </summary>
		internal AnalysisSource (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("DEVICE")]
		public static global::IO.Jalralio.Medkit.Api.Models.AnalysisSource Device {
			get {
				// Holds the field name and the JNI type descriptor joined by a dot. The string is
				// split at the first dot when the field is looked up.
				const string __id = "DEVICE.Lio/jalralio/medkit/api/models/AnalysisSource;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// The wrapper takes over the local reference from the field read, so repeated
				// reads leave no references behind.
				return global::Java.Lang.Object.GetObject<global::IO.Jalralio.Medkit.Api.Models.AnalysisSource> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("USER")]
		public static global::IO.Jalralio.Medkit.Api.Models.AnalysisSource User {
			get {
				const string __id = "USER.Lio/jalralio/medkit/api/models/AnalysisSource;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::IO.Jalralio.Medkit.Api.Models.AnalysisSource> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}
}
