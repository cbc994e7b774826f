/*
 * Gives managed code the BODY_WEIGHT and URINE_STRIP constants of the Java enum AnalysisType. Each
 * property reads its static field afresh, so a caller that needs a constant often can keep the
 * returned value.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Jalralio.Medkit.Api.Models {
	/// <summary>
	/// The kind of an analysis: one constant per analysis class.
	/// </summary>
	[global::Android.Runtime.Register ("io/jalralio/medkit/api/models/AnalysisType", DoNotGenerateAcw=true)]
	public sealed class AnalysisType : global::Java.Lang.Enum {
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/jalralio/medkit/api/models/AnalysisType", typeof (AnalysisType));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Used to wrap Java references to existing constants; managed code cannot create new ones.
		/// </summary>
		internal AnalysisType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("BODY_WEIGHT")]
		public static global::IO.Jalralio.Medkit.Api.Models.AnalysisType BodyWeight {
			get {
				// Names the static field, then a dot, then the descriptor of the enum type itself.
				const string __id = "BODY_WEIGHT.Lio/jalralio/medkit/api/models/AnalysisType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef makes the returned wrapper own the local reference. The ! only
				// silences the nullable warning and does not check the value.
				return global::Java.Lang.Object.GetObject<global::IO.Jalralio.Medkit.Api.Models.AnalysisType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("URINE_STRIP")]
		public static global::IO.Jalralio.Medkit.Api.Models.AnalysisType UrineStrip {
			get {
				const string __id = "URINE_STRIP.Lio/jalralio/medkit/api/models/AnalysisType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::IO.Jalralio.Medkit.Api.Models.AnalysisType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}
}
