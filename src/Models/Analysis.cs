/*
 * Exposes a Java analysis record to C# through JNI, and lets C# subclasses supply its values back
 * to Java. Analysis declares four abstract getters and an abstract ToJson. It also has concrete
 * Id, Json and HashingData getters that call into the Java object. For each overridable member, a
 * static GetXHandler lazily builds and caches a delegate to a static n_X method. n_X resolves the
 * managed peer from the Java handle, reads the managed member and converts the result into a JNI
 * value. AnalysisInvoker is the concrete type for Java objects with no managed subclass; it
 * forwards every abstract member back to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Jalralio.Medkit.Api.Models {
	/// <summary>
	///  <para> C# Doc:</para>
	///  Parent for all analysis.
	///  <para></para> Inheritors: <c> ImageAnalysis, AccelerationGyroscopeAnalysis, CameraInfo, PowerSupplyInfo, LocationAnalysis, MagnetoPressureAnalysis, DeviceInfoAnalysis, DistanceAnalysis, AudioAnalysis, BatteryLevelAnalysis, MetadataAnalysis, SafetyAppAnalysis , SystemInfoAnalysis </c>
	/// </summary>
	[global::Android.Runtime.Register ("io/jalralio/medkit/api/models/Analysis", DoNotGenerateAcw=true)]
	public abstract class Analysis : global::Java.Lang.Object {
		/// <summary>
		/// Caches class and method lookups for the named Java class, and every JNI call in Analysis
		/// goes through it. The class name must match the one in the Register attribute above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/jalralio/medkit/api/models/Analysis", typeof (Analysis));

		/// <summary>
		/// The third Register argument names the handler that connects Java's getSource to
		/// n_GetSource, so a C# override of this property answers calls made from Java.
		/// </summary>
		public abstract global::IO.Jalralio.Medkit.Api.Models.AnalysisSource Source {
			[global::Android.Runtime.Register ("getSource", "()Lio/jalralio/medkit/api/models/AnalysisSource;", "GetGetSourceHandler")]
			get;
		}

		/// <summary>
		/// Read from Java as a primitive long, JNI signature "()J". The code sets no unit or range
		/// for it.
		/// </summary>
		public abstract long TimeLocalOffset {
			[global::Android.Runtime.Register ("getTimeLocalOffset", "()J", "GetGetTimeLocalOffsetHandler")]
			get;
		}

		public abstract long TimeUTC {
			[global::Android.Runtime.Register ("getTimeUTC", "()J", "GetGetTimeUTCHandler")]
			get;
		}

		public abstract global::IO.Jalralio.Medkit.Api.Models.AnalysisType Type {
			[global::Android.Runtime.Register ("getType", "()Lio/jalralio/medkit/api/models/AnalysisType;", "GetGetTypeHandler")]
			get;
		}

		/// <summary>
		/// Hides the base member of the same name, so code in this assembly gets the JNI class
		/// handle for Analysis rather than for the base type.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification="Type is preserved via Android.Runtime.Register(\"io/jalralio/medkit/api/models/Analysis\", DoNotGenerateAcw=true) referenced by managed code.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Supplies this class's lookups to the base Java.Lang.Object, so the inherited
			// invocation helpers resolve methods on the Analysis Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, reports the Java class and managed type at this class's
			// level of the hierarchy, for use by the runtime's dispatch decisions.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification="Type is preserved via Android.Runtime.Register(\"io/jalralio/medkit/api/models/Analysis\", DoNotGenerateAcw=true) referenced by managed code.")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one; transfer says whether this
		/// wrapper takes over the given reference.
		/// </summary>
		protected Analysis (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Passing IntPtr.Zero to the base constructor leaves the wrapper unbound, so that the body
		/// below can create the Java object itself.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe Analysis () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";

			// If a handle is already set, the wrapper is already bound, and returning here
			// prevents a second Java instance from being created.
			if (Handle != IntPtr.Zero)
				return;

			// Uses the runtime type of this rather than Analysis, so a C# subclass is instantiated
			// as its own Java counterpart.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// Binds the wrapper to the new object and takes ownership of the local reference
			// before the Java constructor is completed below.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the no-argument Java constructor "()V" on the object bound above; it must come
			// after SetHandle.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Holds the delegate once it is built, so later requests from Java reuse it instead of
		/// creating another.
		/// </summary>
		static global::System.Delegate? cb_getHashingData_GetHashingData_Ljava_lang_String_;
#pragma warning disable 0169
		static global::System.Delegate GetGetHashingDataHandler ()
		{
			// Creates the delegate only on the first request; JNINativeWrapper.CreateDelegate
			// wraps n_GetHashingData for calls coming from Java.
			if (cb_getHashingData_GetHashingData_Ljava_lang_String_ == null)
				cb_getHashingData_GetHashingData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHashingData);
			return cb_getHashingData_GetHashingData_Ljava_lang_String_;
		}

		/// <summary>
		/// Entry point for Java calling getHashingData on an object that has a managed peer.
		/// </summary>
		static IntPtr n_GetHashingData (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the caller's reference owned by Java; the call only looks up
			// the managed object bound to it.
			global::IO.Jalralio.Medkit.Api.Models.Analysis __this = global::Java.Lang.Object.GetObject<global::IO.Jalralio.Medkit.Api.Models.Analysis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the managed property, so a C# override of HashingData is used, and returns it
			// to Java as a newly created Java string.
			return JNIEnv.NewString (__this.HashingData);
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected and virtual, so subclasses can override it. The default getter below uses
		/// virtual dispatch, so a Java-side override of getHashingData also runs.
		/// </summary>
		protected virtual unsafe string HashingData {
			[global::Android.Runtime.Register ("getHashingData", "()Ljava/lang/String;", "GetGetHashingDataHandler")]
			get {
				const string __id = "getHashingData.()Ljava/lang/String;";
				// A virtual call on the Java object; for a C# subclass, this can come back into
				// n_GetHashingData.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Converts the returned Java string to a managed string and releases the local
				// reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		///  <para> C# Doc:</para><para>UUID of the analysis.</para>
		/// </summary>
		public unsafe string Id {
			// The empty connector means Java never calls back into C# for getId, and the
			// nonvirtual call below always runs Java's own getId.
			[global::Android.Runtime.Register ("getId", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		///  <para> C# Doc:</para><para>Json singleton with <c> ignoreUnknownKeys=true, coerceInputValues=true, isLenient=true </c> .</para>
		/// </summary>
		protected unsafe global::KotlinX.Serialization.Json.Json Json {
			// Not overridable from C#; it returns the Java Json instance and wraps it as a managed
			// object.
			[global::Android.Runtime.Register ("getJson", "()Lkotlinx/serialization/json/Json;", "")]
			get {
				const string __id = "getJson.()Lkotlinx/serialization/json/Json;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject takes ownership of the local reference and returns a managed wrapper
				// for the Json instance.
				return global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.Json.Json> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static Delegate? cb_getSource_GetSource_Lio_jalralio_medkit_api_models_AnalysisSource_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as GetGetHashingDataHandler, but wrapping n_GetSource.
		/// </summary>
		static Delegate GetGetSourceHandler ()
		{
			if (cb_getSource_GetSource_Lio_jalralio_medkit_api_models_AnalysisSource_ == null)
				cb_getSource_GetSource_Lio_jalralio_medkit_api_models_AnalysisSource_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetSource);
			return cb_getSource_GetSource_Lio_jalralio_medkit_api_models_AnalysisSource_;
		}

		static IntPtr n_GetSource (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Jalralio.Medkit.Api.Models.Analysis __this = global::Java.Lang.Object.GetObject<global::IO.Jalralio.Medkit.Api.Models.Analysis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed AnalysisSource into a new local reference that Java receives as
			// the return value.
			return JNIEnv.ToLocalJniHandle (__this.Source);
		}
#pragma warning restore 0169

		static Delegate? cb_getTimeLocalOffset_GetTimeLocalOffset_J;
#pragma warning disable 0169
		static Delegate GetGetTimeLocalOffsetHandler ()
		{
			if (cb_getTimeLocalOffset_GetTimeLocalOffset_J == null)
				cb_getTimeLocalOffset_GetTimeLocalOffset_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetTimeLocalOffset);
			return cb_getTimeLocalOffset_GetTimeLocalOffset_J;
		}

		/// <summary>
		/// Java's getTimeLocalOffset lands here. A long passes through unchanged, so no handle
		/// conversion is needed.
		/// </summary>
		static long n_GetTimeLocalOffset (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Jalralio.Medkit.Api.Models.Analysis __this = global::Java.Lang.Object.GetObject<global::IO.Jalralio.Medkit.Api.Models.Analysis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TimeLocalOffset;
		}
#pragma warning restore 0169

		static Delegate? cb_getTimeUTC_GetTimeUTC_J;
#pragma warning disable 0169
		static Delegate GetGetTimeUTCHandler ()
		{
			if (cb_getTimeUTC_GetTimeUTC_J == null)
				cb_getTimeUTC_GetTimeUTC_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetTimeUTC);
			return cb_getTimeUTC_GetTimeUTC_J;
		}

		/// <summary>
		/// Java's getTimeUTC lands here and reads the managed TimeUTC, which a C# subclass must
		/// supply because the property is abstract.
		/// </summary>
		static long n_GetTimeUTC (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Jalralio.Medkit.Api.Models.Analysis __this = global::Java.Lang.Object.GetObject<global::IO.Jalralio.Medkit.Api.Models.Analysis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TimeUTC;
		}
#pragma warning restore 0169

		static Delegate? cb_getType_GetType_Lio_jalralio_medkit_api_models_AnalysisType_;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType_GetType_Lio_jalralio_medkit_api_models_AnalysisType_ == null)
				cb_getType_GetType_Lio_jalralio_medkit_api_models_AnalysisType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetType);
			return cb_getType_GetType_Lio_jalralio_medkit_api_models_AnalysisType_;
		}

		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Jalralio.Medkit.Api.Models.Analysis __this = global::Java.Lang.Object.GetObject<global::IO.Jalralio.Medkit.Api.Models.Analysis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed AnalysisType to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.Type);
		}
#pragma warning restore 0169

		static Delegate? cb_toJson_ToJson_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetToJsonHandler ()
		{
			if (cb_toJson_ToJson_Ljava_lang_String_ == null)
				cb_toJson_ToJson_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToJson);
			return cb_toJson_ToJson_Ljava_lang_String_;
		}

		/// <summary>
		/// Java's toJson lands here, so a C# subclass's ToJson result is what Java code receives.
		/// </summary>
		static IntPtr n_ToJson (IntPtr jnienv, IntPtr native__this)
		{
			global::IO.Jalralio.Medkit.Api.Models.Analysis __this = global::Java.Lang.Object.GetObject<global::IO.Jalralio.Medkit.Api.Models.Analysis> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the managed string into a new Java string for the return value.
			return JNIEnv.NewString (__this.ToJson ());
		}
#pragma warning restore 0169

		/// <summary>
		///  <para> C# Doc:</para><para>Return json from analysis class using <c> Json </c>.</para>
		/// </summary>
		/// <returns>
		///  <para> C# Doc:</para><para>Return json.</para>
		/// </returns>
		[global::Android.Runtime.Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
		public abstract string ToJson ();

		/// <summary>
		/// Wraps the nested Java companion object. Its only constructor is internal, so C# code
		/// gets instances from Java rather than creating them.
		/// </summary>
		[global::Android.Runtime.Register ("io/jalralio/medkit/api/models/Analysis$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {
			/// <summary>
			/// Keyed to the nested class name "Analysis$Companion", which is separate from the
			/// outer class's lookups.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("io/jalralio/medkit/api/models/Analysis$Companion", typeof (Companion));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification="Type is preserved via Android.Runtime.Register(\"io/jalralio/medkit/api/models/Analysis$Companion\", DoNotGenerateAcw=true) referenced by managed code.")]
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
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification="Type is preserved via Android.Runtime.Register(\"io/jalralio/medkit/api/models/Analysis$Companion\", DoNotGenerateAcw=true) referenced by managed code.")]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java companion reference; transfer decides who owns that
			/// reference.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// The empty connector means Java cannot call into a C# override of serializer.
			/// </summary>
			[global::Android.Runtime.Register ("serializer", "()Lkotlinx/serialization/KSerializer;", "")]
			public unsafe global::KotlinX.Serialization.IKSerializer Serializer ()
			{
				const string __id = "serializer.()Lkotlinx/serialization/KSerializer;";
				// Calls Java's serializer() without virtual dispatch on the companion object.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the returned Java serializer through the IKSerializer interface and takes
				// ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.IKSerializer> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}

		}
	}

	/// <summary>
	/// Registered to the same Java class as Analysis, so an Analysis Java object with no managed
	/// subclass can be surfaced as this concrete type.
	/// </summary>
	[global::Android.Runtime.Register ("io/jalralio/medkit/api/models/Analysis", DoNotGenerateAcw=true)]
	internal class AnalysisInvoker : global::IO.Jalralio.Medkit.Api.Models.Analysis {
		/// <summary>
		/// Keyed to AnalysisInvoker's own type, but resolves methods on the same Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/jalralio/medkit/api/models/Analysis", typeof (AnalysisInvoker));

		/// <summary>
		/// Public so the runtime can construct it around an existing Java reference.
		/// </summary>
		public AnalysisInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification="Type is preserved via Android.Runtime.Register(\"io/jalralio/medkit/api/models/Analysis\", DoNotGenerateAcw=true) referenced by managed code.")]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification="Type is preserved via Android.Runtime.Register(\"io/jalralio/medkit/api/models/Analysis\", DoNotGenerateAcw=true) referenced by managed code.")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public override unsafe global::IO.Jalralio.Medkit.Api.Models.AnalysisSource Source {
			[global::Android.Runtime.Register ("getSource", "()Lio/jalralio/medkit/api/models/AnalysisSource;", "GetGetSourceHandler")]
			get {
				const string __id = "getSource.()Lio/jalralio/medkit/api/models/AnalysisSource;";
				// Abstract invocation dispatches on the Java object's actual class, so the Java
				// subclass's getSource implementation runs.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Wraps the returned reference as an AnalysisSource and takes ownership of the
				// local reference.
				return global::Java.Lang.Object.GetObject<global::IO.Jalralio.Medkit.Api.Models.AnalysisSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public override unsafe long TimeLocalOffset {
			[global::Android.Runtime.Register ("getTimeLocalOffset", "()J", "GetGetTimeLocalOffsetHandler")]
			get {
				const string __id = "getTimeLocalOffset.()J";
				// Returns the Java long directly; no object conversion is involved.
				return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			}
		}

		public override unsafe long TimeUTC {
			[global::Android.Runtime.Register ("getTimeUTC", "()J", "GetGetTimeUTCHandler")]
			get {
				const string __id = "getTimeUTC.()J";
				// Same direct long call as TimeLocalOffset, for Java's getTimeUTC.
				return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			}
		}

		public override unsafe global::IO.Jalralio.Medkit.Api.Models.AnalysisType Type {
			[global::Android.Runtime.Register ("getType", "()Lio/jalralio/medkit/api/models/AnalysisType;", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()Lio/jalralio/medkit/api/models/AnalysisType;";
				// Dispatches getType on the Java object's actual class.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Wraps the returned reference as an AnalysisType and takes ownership of the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::IO.Jalralio.Medkit.Api.Models.AnalysisType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		[global::Android.Runtime.Register ("toJson", "()Ljava/lang/String;", "GetToJsonHandler")]
		public override unsafe string ToJson ()
		{
			const string __id = "toJson.()Ljava/lang/String;";
			// Calls Java's toJson implementation for this object's actual class.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Converts the Java string to a managed string and frees the local reference returned
			// by the call.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}
	}

}
