/*
 * Wraps a Java body-weight measurement object so .NET code can create one and read its values
 * through JNI. Each class keeps one static peer-member table that finds Java methods by a
 * name-plus-signature key. The constructor packs ten arguments into a stack array, has the table
 * create the Java object, and binds the returned handle to this wrapper. Every getter, componentN
 * method, Copy and ToJson then calls through that handle and converts the result into a managed
 * value. Reference arguments are held alive until their call returns, and the nested Companion
 * wrapper exposes the type's kotlinx serializer.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace IO.Jalralio.Medkit.Api.Models.Analyzes {
	/// <summary>
	/// <para>Body weight analysis data class storing measured body weight and composition values.</para>
	/// <para>Data class that holds a single body weight measurement analysis, including body composition metrics. Also stores the timestamps and source of the measurement. </para>
	/// </summary>
	/// <java-name>io/jalralio/medkit/api/models/analyzes/BodyWeightAnalysis</java-name>
	[global::Android.Runtime.Register ("io/jalralio/medkit/api/models/analyzes/BodyWeightAnalysis", DoNotGenerateAcw=true)]
	public sealed class BodyWeightAnalysis : global::IO.Jalralio.Medkit.Api.Models.Analysis {
		/// <summary>
		/// Hides the base class's class_ref so that code reaching this type gets
		/// BodyWeightAnalysis's own Java class handle, read from the shared _members table.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the per-class member table, so the base Java.Lang.Object machinery resolves
		/// calls against this Java class and not against Analysis.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class handle that the runtime's lookups for this wrapper are keyed to.
		/// It comes from the same _members table as class_ref, so the two always agree.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type registered with _members, which is typeof(BodyWeightAnalysis)
		/// as passed in the initializer below.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Built once per type and shared by all instances. It caches the Java class and the method
		/// IDs looked up by each __id string. The class path here must match the Register
		/// attribute, or the lookups fail at runtime.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/jalralio/medkit/api/models/analyzes/BodyWeightAnalysis", typeof (BodyWeightAnalysis));

		/// <summary>
		/// Wraps a Java object that already exists, for example one returned from a Java call and
		/// turned into a wrapper by GetObject. The transfer flag tells the base class whether it
		/// takes ownership of the given reference or only borrows it.
		/// </summary>
		internal BodyWeightAnalysis (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/package[@name='io.jalralio.medkit.api.models.analyzes']/class[@name='BodyWeightAnalysis']/constructor[@name='BodyWeightAnalysis' and count(parameter)=10 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='io.jalralio.medkit.api.models.AnalysisSource'] and parameter[4][@type='double'] and parameter[5][@type='java.lang.Double'] and parameter[6][@type='java.lang.Double'] and parameter[7][@type='java.lang.Double'] and parameter[8][@type='java.lang.Double'] and parameter[9][@type='java.lang.Double'] and parameter[10][@type='java.lang.Double']]"
		[global::Android.Runtime.Register (".ctor", "(JJLio/jalralio/medkit/api/models/AnalysisSource;DLjava/lang/Double;Ljava/lang/Double;Ljava/lang/Double;Ljava/lang/Double;Ljava/lang/Double;Ljava/lang/Double;)V", "")]
		public unsafe BodyWeightAnalysis (long timeUTC, long timeLocalOffset, global::IO.Jalralio.Medkit.Api.Models.AnalysisSource? source, double weight, global::Java.Lang.Double? bmi, global::Java.Lang.Double? bone, global::Java.Lang.Double? water, global::Java.Lang.Double? fat, global::Java.Lang.Double? muscle, global::Java.Lang.Double? visceralFat) : base (IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// JNI descriptor for the Java constructor: two longs (J J), an AnalysisSource, a
			// primitive double (D), six java.lang.Double objects, and a void return (V). It must
			// match the Java constructor exactly and stay in step with the ten __args slots filled
			// below.
			const string __id = "(JJLio/jalralio/medkit/api/models/AnalysisSource;DLjava/lang/Double;Ljava/lang/Double;Ljava/lang/Double;Ljava/lang/Double;Ljava/lang/Double;Ljava/lang/Double;)V";

			// When the base constructor or the runtime has already attached a Java object to this
			// wrapper, a second Java object is not created.
			if (Handle != IntPtr.Zero)
				return;

			// The try/finally exists only so the GC.KeepAlive calls run even when creation throws.
			try {
				// Exactly ten slots, one for each descriptor parameter, in declaration order. A
				// missing or reordered slot would send the Java constructor the wrong values.
				JniArgumentValue* __args = stackalloc JniArgumentValue [10];
				__args [0] = new JniArgumentValue (timeUTC);
				__args [1] = new JniArgumentValue (timeLocalOffset);
				// A null source is sent as a Java null reference (IntPtr.Zero). Otherwise the
				// wrapper's existing Java handle is passed, with no copying.
				__args [2] = new JniArgumentValue ((source == null) ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
				// weight is a primitive double and cannot be null. Only the six body-composition
				// values below are optional.
				__args [3] = new JniArgumentValue (weight);
				// Each optional Double follows the same rule: null becomes a Java null, so for
				// example bmi == null leaves the Java object's bmi null and the Bmi getter later
				// returns null.
				__args [4] = new JniArgumentValue ((bmi == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bmi).Handle);
				__args [5] = new JniArgumentValue ((bone == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bone).Handle);
				__args [6] = new JniArgumentValue ((water == null) ? IntPtr.Zero : ((global::Java.Lang.Object) water).Handle);
				__args [7] = new JniArgumentValue ((fat == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fat).Handle);
				__args [8] = new JniArgumentValue ((muscle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) muscle).Handle);
				__args [9] = new JniArgumentValue ((visceralFat == null) ? IntPtr.Zero : ((global::Java.Lang.Object) visceralFat).Handle);
				// Starts creating the Java object for this descriptor and returns a local
				// reference to the new instance.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Binds the new object to this wrapper. TransferLocalRef hands ownership of the
				// local reference to the wrapper, so it must not be released separately
				// afterwards.
				SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
				// Completes creation once the handle is bound. It has to come after SetHandle,
				// because completion works on the instance this wrapper now holds.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps each managed wrapper reachable until the JNI call has finished. Without
				// this, a collected wrapper could release the Java handle that was just placed in
				// __args.
				GC.KeepAlive (source);
				GC.KeepAlive (bmi);
				GC.KeepAlive (bone);
				GC.KeepAlive (water);
				GC.KeepAlive (fat);
				GC.KeepAlive (muscle);
				GC.KeepAlive (visceralFat);
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='io.jalralio.medkit.api.models.analyzes']/class[@name='BodyWeightAnalysis']/method[@name='getBmi' and count(parameter)=0]"
		public unsafe global::Java.Lang.Double? Bmi {
			// The Register attribute links this getter to the Java method getBmi with descriptor
			// ()Ljava/lang/Double;, which takes no arguments and returns a nullable boxed Double.
			[global::Android.Runtime.Register ("getBmi", "()Ljava/lang/Double;", "")]
			get {
				// The key has the form "methodName.descriptor". _members uses it to find and cache
				// the Java method ID, and a typo surfaces only when the property is first read.
				const string __id = "getBmi.()Ljava/lang/Double;";
				// A non-virtual call: the Java method on BodyWeightAnalysis itself runs, with no
				// override lookup.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Takes ownership of the returned local reference. A Java null becomes a C# null,
				// which is why Bone, Fat, Muscle, VisceralFat and Water are all nullable as well.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='io.jalralio.medkit.api.models.analyzes']/class[@name='BodyWeightAnalysis']/method[@name='getBone' and count(parameter)=0]"
		public unsafe global::Java.Lang.Double? Bone {
			[global::Android.Runtime.Register ("getBone", "()Ljava/lang/Double;", "")]
			get {
				const string __id = "getBone.()Ljava/lang/Double;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='io.jalralio.medkit.api.models.analyzes']/class[@name='BodyWeightAnalysis']/method[@name='getFat' and count(parameter)=0]"
		public unsafe global::Java.Lang.Double? Fat {
			[global::Android.Runtime.Register ("getFat", "()Ljava/lang/Double;", "")]
			get {
				const string __id = "getFat.()Ljava/lang/Double;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='io.jalralio.medkit.api.models.analyzes']/class[@name='BodyWeightAnalysis']/method[@name='getMuscle' and count(parameter)=0]"
		public unsafe global::Java.Lang.Double? Muscle {
			[global::Android.Runtime.Register ("getMuscle", "()Ljava/lang/Double;", "")]
			get {
				const string __id = "getMuscle.()Ljava/lang/Double;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='io.jalralio.medkit.api.models.analyzes']/class[@name='BodyWeightAnalysis']/method[@name='getSource' and count(parameter)=0]"
		public unsafe override global::IO.Jalralio.Medkit.Api.Models.AnalysisSource Source {
			[global::Android.Runtime.Register ("getSource", "()Lio/jalralio/medkit/api/models/AnalysisSource;", "")]
			get {
				const string __id = "getSource.()Lio/jalralio/medkit/api/models/AnalysisSource;";
				// Source, TimeLocalOffset, TimeUTC, Type and ToJson override members of Analysis,
				// so they use the abstract-method invoker and resolve on the object's Java class,
				// unlike the other getters, which use non-virtual calls.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The null-forgiving operator only tells the C# compiler to treat the result as
				// non-null. No null check happens at runtime.
				return global::Java.Lang.Object.GetObject<global::IO.Jalralio.Medkit.Api.Models.AnalysisSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='io.jalralio.medkit.api.models.analyzes']/class[@name='BodyWeightAnalysis']/method[@name='getTimeLocalOffset' and count(parameter)=0]"
		public unsafe override long TimeLocalOffset {
			[global::Android.Runtime.Register ("getTimeLocalOffset", "()J", "")]
			get {
				const string __id = "getTimeLocalOffset.()J";
				// A primitive long comes back directly, so there is no reference to take ownership
				// of or release.
				return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='io.jalralio.medkit.api.models.analyzes']/class[@name='BodyWeightAnalysis']/method[@name='getTimeUTC' and count(parameter)=0]"
		public unsafe override long TimeUTC {
			[global::Android.Runtime.Register ("getTimeUTC", "()J", "")]
			get {
				const string __id = "getTimeUTC.()J";
				// Returns the timeUTC value that was passed to the constructor or to Copy as its
				// first argument.
				return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='io.jalralio.medkit.api.models.analyzes']/class[@name='BodyWeightAnalysis']/method[@name='getType' and count(parameter)=0]"
		public unsafe override global::IO.Jalralio.Medkit.Api.Models.AnalysisType Type {
			[global::Android.Runtime.Register ("getType", "()Lio/jalralio/medkit/api/models/AnalysisType;", "")]
			get {
				const string __id = "getType.()Lio/jalralio/medkit/api/models/AnalysisType;";
				// Unlike Source, Type has no constructor parameter, so its value is decided
				// entirely on the Java side.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::IO.Jalralio.Medkit.Api.Models.AnalysisType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='io.jalralio.medkit.api.models.analyzes']/class[@name='BodyWeightAnalysis']/method[@name='getVisceralFat' and count(parameter)=0]"
		public unsafe global::Java.Lang.Double? VisceralFat {
			[global::Android.Runtime.Register ("getVisceralFat", "()Ljava/lang/Double;", "")]
			get {
				const string __id = "getVisceralFat.()Ljava/lang/Double;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='io.jalralio.medkit.api.models.analyzes']/class[@name='BodyWeightAnalysis']/method[@name='getWater' and count(parameter)=0]"
		public unsafe global::Java.Lang.Double? Water {
			[global::Android.Runtime.Register ("getWater", "()Ljava/lang/Double;", "")]
			get {
				const string __id = "getWater.()Ljava/lang/Double;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='io.jalralio.medkit.api.models.analyzes']/class[@name='BodyWeightAnalysis']/method[@name='getWeight' and count(parameter)=0]"
		public unsafe double Weight {
			[global::Android.Runtime.Register ("getWeight", "()D", "")]
			get {
				const string __id = "getWeight.()D";
				// The primitive double is returned by value and is never null, unlike the optional
				// composition fields.
				return _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='io.jalralio.medkit.api.models.analyzes']/class[@name='BodyWeightAnalysis']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()J", "")]
		public unsafe long Component1 ()
		{
			// Data-class positional accessor. Its return types follow the constructor's parameter
			// order, so Component1 matches timeUTC and returns the same value as TimeUTC.
			const string __id = "component1.()J";
			return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
		}


		// Metadata.xml XPath method reference: path="/package[@name='io.jalralio.medkit.api.models.analyzes']/class[@name='BodyWeightAnalysis']/method[@name='component10' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component10", "()Ljava/lang/Double;", "")]
		public unsafe global::Java.Lang.Double? Component10 ()
		{
			// Component10 is the last position and matches visceralFat. Its result is nullable in
			// the same way as the VisceralFat property.
			const string __id = "component10.()Ljava/lang/Double;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}


		// Metadata.xml XPath method reference: path="/package[@name='io.jalralio.medkit.api.models.analyzes']/class[@name='BodyWeightAnalysis']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()J", "")]
		public unsafe long Component2 ()
		{
			const string __id = "component2.()J";
			return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
		}


		// Metadata.xml XPath method reference: path="/package[@name='io.jalralio.medkit.api.models.analyzes']/class[@name='BodyWeightAnalysis']/method[@name='component3' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component3", "()Lio/jalralio/medkit/api/models/AnalysisSource;", "")]
		public unsafe global::IO.Jalralio.Medkit.Api.Models.AnalysisSource Component3 ()
		{
			// The third position matches source. As with the Source property, the ! adds no
			// runtime check.
			const string __id = "component3.()Lio/jalralio/medkit/api/models/AnalysisSource;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::IO.Jalralio.Medkit.Api.Models.AnalysisSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}


		// Metadata.xml XPath method reference: path="/package[@name='io.jalralio.medkit.api.models.analyzes']/class[@name='BodyWeightAnalysis']/method[@name='component4' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component4", "()D", "")]
		public unsafe double Component4 ()
		{
			// The fourth position is the primitive weight, so it is read with the double invoker
			// and not converted from an object.
			const string __id = "component4.()D";
			return _members.InstanceMethods.InvokeNonvirtualDoubleMethod (__id, this, null);
		}


		// Metadata.xml XPath method reference: path="/package[@name='io.jalralio.medkit.api.models.analyzes']/class[@name='BodyWeightAnalysis']/method[@name='component5' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component5", "()Ljava/lang/Double;", "")]
		public unsafe global::Java.Lang.Double? Component5 ()
		{
			const string __id = "component5.()Ljava/lang/Double;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}


		// Metadata.xml XPath method reference: path="/package[@name='io.jalralio.medkit.api.models.analyzes']/class[@name='BodyWeightAnalysis']/method[@name='component6' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component6", "()Ljava/lang/Double;", "")]
		public unsafe global::Java.Lang.Double? Component6 ()
		{
			const string __id = "component6.()Ljava/lang/Double;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}


		// Metadata.xml XPath method reference: path="/package[@name='io.jalralio.medkit.api.models.analyzes']/class[@name='BodyWeightAnalysis']/method[@name='component7' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component7", "()Ljava/lang/Double;", "")]
		public unsafe global::Java.Lang.Double? Component7 ()
		{
			const string __id = "component7.()Ljava/lang/Double;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}


		// Metadata.xml XPath method reference: path="/package[@name='io.jalralio.medkit.api.models.analyzes']/class[@name='BodyWeightAnalysis']/method[@name='component8' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component8", "()Ljava/lang/Double;", "")]
		public unsafe global::Java.Lang.Double? Component8 ()
		{
			const string __id = "component8.()Ljava/lang/Double;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}


		// Metadata.xml XPath method reference: path="/package[@name='io.jalralio.medkit.api.models.analyzes']/class[@name='BodyWeightAnalysis']/method[@name='component9' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component9", "()Ljava/lang/Double;", "")]
		public unsafe global::Java.Lang.Double? Component9 ()
		{
			const string __id = "component9.()Ljava/lang/Double;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Double> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}


		// Metadata.xml XPath method reference: path="/package[@name='io.jalralio.medkit.api.models.analyzes']/class[@name='BodyWeightAnalysis']/method[@name='copy' and count(parameter)=10 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='io.jalralio.medkit.api.models.AnalysisSource'] and parameter[4][@type='double'] and parameter[5][@type='java.lang.Double'] and parameter[6][@type='java.lang.Double'] and parameter[7][@type='java.lang.Double'] and parameter[8][@type='java.lang.Double'] and parameter[9][@type='java.lang.Double'] and parameter[10][@type='java.lang.Double']]"
		[global::Android.Runtime.Register ("copy", "(JJLio/jalralio/medkit/api/models/AnalysisSource;DLjava/lang/Double;Ljava/lang/Double;Ljava/lang/Double;Ljava/lang/Double;Ljava/lang/Double;Ljava/lang/Double;)Lio/jalralio/medkit/api/models/analyzes/BodyWeightAnalysis;", "")]
		public unsafe global::IO.Jalralio.Medkit.Api.Models.Analyzes.BodyWeightAnalysis Copy (long timeUTC, long timeLocalOffset, global::IO.Jalralio.Medkit.Api.Models.AnalysisSource? source, double weight, global::Java.Lang.Double? bmi, global::Java.Lang.Double? bone, global::Java.Lang.Double? water, global::Java.Lang.Double? fat, global::Java.Lang.Double? muscle, global::Java.Lang.Double? visceralFat)
		{
			// Same parameter list as the constructor, but this descriptor returns a
			// BodyWeightAnalysis instead of void.
			const string __id = "copy.(JJLio/jalralio/medkit/api/models/AnalysisSource;DLjava/lang/Double;Ljava/lang/Double;Ljava/lang/Double;Ljava/lang/Double;Ljava/lang/Double;Ljava/lang/Double;)Lio/jalralio/medkit/api/models/analyzes/BodyWeightAnalysis;";
			try {
				// Filled with the same null-to-Java-null rule as in the constructor. Every value
				// is passed explicitly, so there is no way to leave a field unchanged: to keep the
				// current bmi, pass the current Bmi value.
				JniArgumentValue* __args = stackalloc JniArgumentValue [10];
				__args [0] = new JniArgumentValue (timeUTC);
				__args [1] = new JniArgumentValue (timeLocalOffset);
				__args [2] = new JniArgumentValue ((source == null) ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
				__args [3] = new JniArgumentValue (weight);
				__args [4] = new JniArgumentValue ((bmi == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bmi).Handle);
				__args [5] = new JniArgumentValue ((bone == null) ? IntPtr.Zero : ((global::Java.Lang.Object) bone).Handle);
				__args [6] = new JniArgumentValue ((water == null) ? IntPtr.Zero : ((global::Java.Lang.Object) water).Handle);
				__args [7] = new JniArgumentValue ((fat == null) ? IntPtr.Zero : ((global::Java.Lang.Object) fat).Handle);
				__args [8] = new JniArgumentValue ((muscle == null) ? IntPtr.Zero : ((global::Java.Lang.Object) muscle).Handle);
				__args [9] = new JniArgumentValue ((visceralFat == null) ? IntPtr.Zero : ((global::Java.Lang.Object) visceralFat).Handle);
				// Runs on this instance, and the Java method returns a separate object.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Wraps the returned object in a managed BodyWeightAnalysis that owns the local
				// reference, through GetObject and the internal handle constructor.
				return global::Java.Lang.Object.GetObject<global::IO.Jalralio.Medkit.Api.Models.Analyzes.BodyWeightAnalysis> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Keeps the argument wrappers alive until copy has returned, for the same reason
				// as in the constructor.
				GC.KeepAlive (source);
				GC.KeepAlive (bmi);
				GC.KeepAlive (bone);
				GC.KeepAlive (water);
				GC.KeepAlive (fat);
				GC.KeepAlive (muscle);
				GC.KeepAlive (visceralFat);
			}
		}

		// Metadata.xml XPath method reference: path="/package[@name='io.jalralio.medkit.api.models.analyzes']/class[@name='BodyWeightAnalysis']/method[@name='toJson' and count(parameter)=0]"
		[global::Android.Runtime.Register ("toJson", "()Ljava/lang/String;", "")]
		public unsafe override string ToJson ()
		{
			// Descriptor ()Ljava/lang/String;: no arguments, returns a Java string.
			const string __id = "toJson.()Ljava/lang/String;";
			// Uses the abstract-method invoker because ToJson overrides an abstract member of
			// Analysis.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Converts the Java string into a .NET string and releases the local reference, since
			// TransferLocalRef gives that ownership to GetString.
			return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Wrapper for the nested Java class BodyWeightAnalysis$Companion. It keeps its own class
		/// handle and member table, set up the same way as the outer class's.
		/// </summary>
		[global::Android.Runtime.Register ("io/jalralio/medkit/api/models/analyzes/BodyWeightAnalysis$Companion", DoNotGenerateAcw = true)]
		public sealed class Companion : global::Java.Lang.Object {
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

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

			/// <summary>
			/// A separate table from the outer class's, keyed to the $Companion class path. Calls
			/// through it resolve only the companion's methods.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("io/jalralio/medkit/api/models/analyzes/BodyWeightAnalysis$Companion", typeof (BodyWeightAnalysis.Companion));

			/// <summary>
			/// The constructor is internal, so .NET code gets a Companion only by wrapping a Java
			/// instance that already exists.
			/// </summary>
			internal Companion (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/package[@name='io.jalralio.medkit.api.models.analyzes']/class[@name='BodyWeightAnalysis.Companion']/method[@name='serializer' and count(parameter)=0]"
			[global::Android.Runtime.Register ("serializer", "()Lkotlinx/serialization/KSerializer;", "")]
			public unsafe global::KotlinX.Serialization.IKSerializer? Serializer ()
			{
				// The descriptor returns kotlinx.serialization.KSerializer, the library's
				// interface for encoding and decoding values of a type.
				const string __id = "serializer.()Lkotlinx/serialization/KSerializer;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wrapped as the managed IKSerializer interface. A Java null becomes a C# null, so
				// callers must handle a null result.
				return global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.IKSerializer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
