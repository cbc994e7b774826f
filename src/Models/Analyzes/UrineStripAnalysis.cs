/*
 * Wraps a Java urine test-strip result so .NET code can create one and read its fields through
 * JNI. The constructor and Copy both pack fourteen arguments into a stack array in Java signature
 * order: two longs, an AnalysisSource, six strings, one signed byte, then four more strings. They
 * call into Java and free the temporary string references in a finally block. Every read goes
 * through the static _members table, which finds Java methods by "name.signature" ids and turns
 * the returned reference or primitive back into a .NET value. The nested Companion class wraps the
 * Java companion object and hands out its serializer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Jalralio.Medkit.Api.Models.Analyzes {
	/// <summary>
	/// <para>Class that represents result of all biochemical analysis types of urine in urine test strip</para>
	/// <para>param: urobilinogen Value of urobilinogen. Can be one of [Normal, OnePlus ...FivePlus]</para>
	/// <para>param: bloodInUrine Value of blood in urine. Can be one of [Unmodified, Ery, Hb, `Ery 10` ...`Hb 100+`]</para>
	/// <para>param: bilirubin Value of bilirubin. Can be one of [Negative, OnePlus ...ThreePlus]</para>
	/// <para>param: ketoneBodies Value of ketone bodies. Can be one of [Negative, Microtrace, Trace, OnePlus ...FivePlus]</para>
	/// <para>param: glucose Value of glucose. Can be one of [Normal, Trace, OnePlus ...FourPlus]</para>
	/// <para>param: protein Value of protein. Can be one of [Negative, OnePlus ...FivePlus]</para>
	/// <para>param: urinePh Value of urine pH. Can be one of range [0, 14]</para>
	/// <para>param: nitrites Value of nitrites. Can be one of [Negative, Positive]</para>
	/// <para>param: leukocyte Value of leukocytes. Can be one of [Negative, Microtrace, Trace, OnePlus ...FivePlus]</para>
	/// <para>param: relativeDensity Value of relative density. Can be one of [1.000, 1.005, 1.010, 1.015, 1.020, 1.025, 1.030]</para>
	/// <para>param: ascorbicAcid Value of ascorbic acid. Can be one of [Negative, Positive]</para>
	/// </summary>
	[global::Android.Runtime.Register ("io/jalralio/medkit/api/models/analyzes/UrineStripAnalysis", DoNotGenerateAcw=true)]
	public sealed class UrineStripAnalysis : global::IO.Jalralio.Medkit.Api.Models.Analysis {

		/// <summary>
		/// Returns the JNI class handle held by _members. The new modifier hides the base class's
		/// class_ref, so code that reaches this type gets the urine-strip Java class and not the
		/// base Analysis class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Wraps a Java object that already exists and creates none. The runtime uses it when a
		/// Java reference of this class reaches .NET, and transfer says whether the wrapper takes
		/// over that reference.
		/// </summary>
		internal UrineStripAnalysis (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.jalralio.medkit.api.models.analyzes']/class[@name='UrineStripAnalysis']/constructor[@name='UrineStripAnalysis' and count(parameter)=14 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='io.jalralio.medkit.api.models.AnalysisSource'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='java.lang.String'] and parameter[9][@type='java.lang.String'] and parameter[10][@type='byte'] and parameter[11][@type='java.lang.String'] and parameter[12][@type='java.lang.String'] and parameter[13][@type='java.lang.String'] and parameter[14][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(JJLio/jalralio/medkit/api/models/AnalysisSource;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;BLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe UrineStripAnalysis (long timeUTC, long timeLocalOffset, global::IO.Jalralio.Medkit.Api.Models.AnalysisSource? source, string? urobilinogen, string? bloodInUrine, string? bilirubin, string? ketoneBodies, string? glucose, string? protein, sbyte urinePh, string? nitrites, string? leukocyte, string? relativeDensity, string? ascorbicAcid) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call passes a zero handle, so Handle is nonzero here only if a Java object
			// is already bound to this peer. Returning early keeps a second Java instance from
			// being created and attached.
			if (Handle != IntPtr.Zero)
				return;

			// Each string becomes a JNI local reference that must stay valid until the Java
			// constructor has run. The matching DeleteLocalRef calls in the finally block release
			// all ten, whether construction succeeds or throws.
			global::System.IntPtr native_urobilinogen = JNIEnv.NewString (urobilinogen);
			global::System.IntPtr native_bloodInUrine = JNIEnv.NewString (bloodInUrine);
			global::System.IntPtr native_bilirubin = JNIEnv.NewString (bilirubin);
			global::System.IntPtr native_ketoneBodies = JNIEnv.NewString (ketoneBodies);
			global::System.IntPtr native_glucose = JNIEnv.NewString (glucose);
			global::System.IntPtr native_protein = JNIEnv.NewString (protein);
			global::System.IntPtr native_nitrites = JNIEnv.NewString (nitrites);
			global::System.IntPtr native_leukocyte = JNIEnv.NewString (leukocyte);
			global::System.IntPtr native_relativeDensity = JNIEnv.NewString (relativeDensity);
			global::System.IntPtr native_ascorbicAcid = JNIEnv.NewString (ascorbicAcid);
			try {
				// There is one slot per constructor parameter. Slot order must follow the JNI
				// signature exactly, because Java reads arguments by position and type, not by
				// name.
				JniArgumentValue* __args = stackalloc JniArgumentValue [14];
				__args [0] = new JniArgumentValue (timeUTC);
				__args [1] = new JniArgumentValue (timeLocalOffset);
				// A null source is passed as a zero handle, which Java receives as null. Otherwise
				// the wrapper's Java handle is passed.
				__args [2] = new JniArgumentValue ((source == null) ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
				__args [3] = new JniArgumentValue (native_urobilinogen);
				__args [4] = new JniArgumentValue (native_bloodInUrine);
				__args [5] = new JniArgumentValue (native_bilirubin);
				__args [6] = new JniArgumentValue (native_ketoneBodies);
				__args [7] = new JniArgumentValue (native_glucose);
				__args [8] = new JniArgumentValue (native_protein);
				// Slot 9 is the only byte in the signature, the B after the sixth String, so
				// urinePh must stay here. A pH of 7 arrives in Java as the byte 7, and no range
				// check against 0 to 14 is made on this side.
				__args [9] = new JniArgumentValue (urinePh);
				__args [10] = new JniArgumentValue (native_nitrites);
				__args [11] = new JniArgumentValue (native_leukocyte);
				__args [12] = new JniArgumentValue (native_relativeDensity);
				__args [13] = new JniArgumentValue (native_ascorbicAcid);
				// Starts the Java instance for this signature and managed type and returns a new
				// local reference to it. GetType() is always UrineStripAnalysis because the class
				// is sealed.
				var __r = _members.InstanceMethods.StartCreateInstance ("(JJLio/jalralio/medkit/api/models/AnalysisSource;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;BLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				// The handle is bound between the start and finish calls so that this wrapper owns
				// the new Java object. TransferLocalRef hands the local reference to the wrapper
				// rather than leaving it for the caller to free.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same fourteen arguments. The argument array and
				// all ten string references must therefore still be valid at this point, which is
				// why the cleanup waits for the finally block.
				_members.InstanceMethods.FinishCreateInstance ("(JJLio/jalralio/medkit/api/models/AnalysisSource;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;BLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				// Frees the temporary string references. Any string the Java object stores stays
				// reachable through that object, so deleting these does not affect its fields.
				// Local references are limited, so leaving them would leak some on every
				// construction.
				JNIEnv.DeleteLocalRef (native_urobilinogen);
				JNIEnv.DeleteLocalRef (native_bloodInUrine);
				JNIEnv.DeleteLocalRef (native_bilirubin);
				JNIEnv.DeleteLocalRef (native_ketoneBodies);
				JNIEnv.DeleteLocalRef (native_glucose);
				JNIEnv.DeleteLocalRef (native_protein);
				JNIEnv.DeleteLocalRef (native_nitrites);
				JNIEnv.DeleteLocalRef (native_leukocyte);
				JNIEnv.DeleteLocalRef (native_relativeDensity);
				JNIEnv.DeleteLocalRef (native_ascorbicAcid);
				// Keeps the managed source wrapper reachable until the Java call returns. This
				// stops its handle from being released by collection while Java is still using it.
				GC.KeepAlive (source);
			}
		}

		/// <summary>
		/// One table per class, shared by all instances. It pairs the Java class name with this
		/// managed type and resolves the __id strings used below, and it must name the same Java
		/// class as the Register attribute on the type.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/jalralio/medkit/api/models/analyzes/UrineStripAnalysis", typeof (global::IO.Jalralio.Medkit.Api.Models.Analyzes.UrineStripAnalysis));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Reports this class's JNI class handle to the base Java.Lang.Object machinery,
			// together with ThresholdType below.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands base-class code this class's table, so Java members it invokes are looked up
			// on the urine-strip class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type recorded in _members, which here is always UrineStripAnalysis.
			get { return _members.ManagedPeerType; }
		}

		public unsafe string? AscorbicAcid {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.jalralio.medkit.api.models.analyzes']/class[@name='UrineStripAnalysis']/method[@name='getAscorbicAcid' and count(parameter)=0]"
			[Register ("getAscorbicAcid", "()Ljava/lang/String;", "")]
			get {
				// The id joins the Java method name and its JNI signature, so a rename or
				// signature change on the Java side must be mirrored here. A getter has no
				// arguments, so the argument pointer passed is null.
				const string __id = "getAscorbicAcid.()Ljava/lang/String;";
				// The nonvirtual call always runs this class's own Java getter. Because the class
				// is sealed, no subclass override can be bypassed.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Converts the returned Java string to a .NET string and releases its local
				// reference. A Java null comes back as null, hence the nullable return type.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string? Bilirubin {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.jalralio.medkit.api.models.analyzes']/class[@name='UrineStripAnalysis']/method[@name='getBilirubin' and count(parameter)=0]"
			[Register ("getBilirubin", "()Ljava/lang/String;", "")]
			get {
				// Same pattern as AscorbicAcid. The result is the text grade exactly as Java holds
				// it, for example Negative or OnePlus, and is not turned into an enum.
				const string __id = "getBilirubin.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string? BloodInUrine {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.jalralio.medkit.api.models.analyzes']/class[@name='UrineStripAnalysis']/method[@name='getBloodInUrine' and count(parameter)=0]"
			[Register ("getBloodInUrine", "()Ljava/lang/String;", "")]
			get {
				// Grades here include spaced forms such as `Ery 10`, so comparisons must match the
				// whole string.
				const string __id = "getBloodInUrine.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string? Glucose {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.jalralio.medkit.api.models.analyzes']/class[@name='UrineStripAnalysis']/method[@name='getGlucose' and count(parameter)=0]"
			[Register ("getGlucose", "()Ljava/lang/String;", "")]
			get {
				// Returns the glucose grade as raw text, following the same call-then-convert
				// steps as the other string getters.
				const string __id = "getGlucose.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string? KetoneBodies {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.jalralio.medkit.api.models.analyzes']/class[@name='UrineStripAnalysis']/method[@name='getKetoneBodies' and count(parameter)=0]"
			[Register ("getKetoneBodies", "()Ljava/lang/String;", "")]
			get {
				// Ketone grades include Microtrace and Trace below OnePlus. They arrive as plain
				// strings, so their order is not encoded in the value.
				const string __id = "getKetoneBodies.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string? Leukocyte {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.jalralio.medkit.api.models.analyzes']/class[@name='UrineStripAnalysis']/method[@name='getLeukocyte' and count(parameter)=0]"
			[Register ("getLeukocyte", "()Ljava/lang/String;", "")]
			get {
				// The leukocyte grade uses the same scale of names as ketone bodies, returned
				// unchanged from Java.
				const string __id = "getLeukocyte.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string? Nitrites {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.jalralio.medkit.api.models.analyzes']/class[@name='UrineStripAnalysis']/method[@name='getNitrites' and count(parameter)=0]"
			[Register ("getNitrites", "()Ljava/lang/String;", "")]
			get {
				// Nitrites are documented as Negative or Positive, but the value stays a string
				// and any other text Java returns passes through.
				const string __id = "getNitrites.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string? Protein {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.jalralio.medkit.api.models.analyzes']/class[@name='UrineStripAnalysis']/method[@name='getProtein' and count(parameter)=0]"
			[Register ("getProtein", "()Ljava/lang/String;", "")]
			get {
				// Returns the protein grade string, with the same null handling as the other
				// string getters.
				const string __id = "getProtein.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe string? RelativeDensity {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.jalralio.medkit.api.models.analyzes']/class[@name='UrineStripAnalysis']/method[@name='getRelativeDensity' and count(parameter)=0]"
			[Register ("getRelativeDensity", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getRelativeDensity.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Density is kept as text such as "1.010", so arithmetic needs a parse. A culture
				// that writes decimals with commas would read "1.010" differently from one using
				// dots.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe global::IO.Jalralio.Medkit.Api.Models.AnalysisSource? Source {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.jalralio.medkit.api.models.analyzes']/class[@name='UrineStripAnalysis']/method[@name='getSource' and count(parameter)=0]"
			[Register ("getSource", "()Lio/jalralio/medkit/api/models/AnalysisSource;", "")]
			get {
				const string __id = "getSource.()Lio/jalralio/medkit/api/models/AnalysisSource;";
				// Unlike the plain getters, this override calls the Java method virtually with
				// InvokeAbstractObjectMethod, in keeping with overriding the base Analysis member.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetObject returns a managed AnalysisSource wrapper for the returned reference
				// and takes ownership of that local reference. A null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::IO.Jalralio.Medkit.Api.Models.AnalysisSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe long TimeLocalOffset {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.jalralio.medkit.api.models.analyzes']/class[@name='UrineStripAnalysis']/method[@name='getTimeLocalOffset' and count(parameter)=0]"
			[Register ("getTimeLocalOffset", "()J", "")]
			get {
				const string __id = "getTimeLocalOffset.()J";
				// A Java long comes back as a primitive, so there is no reference to release. The
				// offset is returned raw, with no unit conversion here.
				return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			}
		}

		public override unsafe long TimeUTC {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.jalralio.medkit.api.models.analyzes']/class[@name='UrineStripAnalysis']/method[@name='getTimeUTC' and count(parameter)=0]"
			[Register ("getTimeUTC", "()J", "")]
			get {
				const string __id = "getTimeUTC.()J";
				// Returns the Java long as it is. It lines up with the first constructor argument,
				// timeUTC, and no time base or unit is applied on this side.
				return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
			}
		}

		public override unsafe global::IO.Jalralio.Medkit.Api.Models.AnalysisType? Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.jalralio.medkit.api.models.analyzes']/class[@name='UrineStripAnalysis']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Lio/jalralio/medkit/api/models/AnalysisType;", "")]
			get {
				const string __id = "getType.()Lio/jalralio/medkit/api/models/AnalysisType;";
				// The constructor takes no type argument, so this value comes entirely from the
				// Java object.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Wraps the returned AnalysisType reference the same way Source does, yielding
				// null for a Java null.
				return global::Java.Lang.Object.GetObject<global::IO.Jalralio.Medkit.Api.Models.AnalysisType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public unsafe sbyte UrinePh {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.jalralio.medkit.api.models.analyzes']/class[@name='UrineStripAnalysis']/method[@name='getUrinePh' and count(parameter)=0]"
			[Register ("getUrinePh", "()B", "")]
			get {
				const string __id = "getUrinePh.()B";
				// Java bytes are signed, so the value arrives as an sbyte in the range -128 to
				// 127. The documented 0 to 14 scale fits, and a stored 7 reads back as 7.
				// Fractional pH values cannot be held in this type.
				return _members.InstanceMethods.InvokeNonvirtualSByteMethod (__id, this, null);
			}
		}

		public unsafe string? Urobilinogen {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.jalralio.medkit.api.models.analyzes']/class[@name='UrineStripAnalysis']/method[@name='getUrobilinogen' and count(parameter)=0]"
			[Register ("getUrobilinogen", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getUrobilinogen.()Ljava/lang/String;";
				// Returns the urobilinogen grade, for example Normal or OnePlus, as the unchanged
				// Java string.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.jalralio.medkit.api.models.analyzes']/class[@name='UrineStripAnalysis']/method[@name='component1' and count(parameter)=0]"
		[Register ("component1", "()J", "")]
		public unsafe long Component1 ()
		{
			const string __id = "component1.()J";
			// The return types of Component1 to Component14 match the fourteen constructor
			// parameters one for one. This first one is a long, as is the first parameter.
			return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.jalralio.medkit.api.models.analyzes']/class[@name='UrineStripAnalysis']/method[@name='component10' and count(parameter)=0]"
		[Register ("component10", "()B", "")]
		public unsafe sbyte Component10 ()
		{
			const string __id = "component10.()B";
			// This is the only sbyte component, matching the tenth constructor parameter, the
			// single byte in the signature.
			return _members.InstanceMethods.InvokeNonvirtualSByteMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.jalralio.medkit.api.models.analyzes']/class[@name='UrineStripAnalysis']/method[@name='component11' and count(parameter)=0]"
		[Register ("component11", "()Ljava/lang/String;", "")]
		public unsafe string? Component11 ()
		{
			const string __id = "component11.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// This and the next three string components match the last four string parameters of
			// the constructor.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.jalralio.medkit.api.models.analyzes']/class[@name='UrineStripAnalysis']/method[@name='component12' and count(parameter)=0]"
		[Register ("component12", "()Ljava/lang/String;", "")]
		public unsafe string? Component12 ()
		{
			const string __id = "component12.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Uses the same string conversion and release of the local reference as the property
			// getters.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.jalralio.medkit.api.models.analyzes']/class[@name='UrineStripAnalysis']/method[@name='component13' and count(parameter)=0]"
		[Register ("component13", "()Ljava/lang/String;", "")]
		public unsafe string? Component13 ()
		{
			const string __id = "component13.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// A Java null becomes a .NET null here as well.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.jalralio.medkit.api.models.analyzes']/class[@name='UrineStripAnalysis']/method[@name='component14' and count(parameter)=0]"
		[Register ("component14", "()Ljava/lang/String;", "")]
		public unsafe string? Component14 ()
		{
			const string __id = "component14.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// This is the last component, matching the fourteenth constructor parameter.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.jalralio.medkit.api.models.analyzes']/class[@name='UrineStripAnalysis']/method[@name='component2' and count(parameter)=0]"
		[Register ("component2", "()J", "")]
		public unsafe long Component2 ()
		{
			const string __id = "component2.()J";
			// A second long, matching the second constructor parameter.
			return _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.jalralio.medkit.api.models.analyzes']/class[@name='UrineStripAnalysis']/method[@name='component3' and count(parameter)=0]"
		[Register ("component3", "()Lio/jalralio/medkit/api/models/AnalysisSource;", "")]
		public unsafe global::IO.Jalralio.Medkit.Api.Models.AnalysisSource? Component3 ()
		{
			const string __id = "component3.()Lio/jalralio/medkit/api/models/AnalysisSource;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// This is the only object-typed component, matching the AnalysisSource parameter. It
			// is wrapped by GetObject and is null when Java returns null.
			return global::Java.Lang.Object.GetObject<global::IO.Jalralio.Medkit.Api.Models.AnalysisSource> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.jalralio.medkit.api.models.analyzes']/class[@name='UrineStripAnalysis']/method[@name='component4' and count(parameter)=0]"
		[Register ("component4", "()Ljava/lang/String;", "")]
		public unsafe string? Component4 ()
		{
			const string __id = "component4.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			// Components 4 to 9 are the six strings that come before the byte parameter.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.jalralio.medkit.api.models.analyzes']/class[@name='UrineStripAnalysis']/method[@name='component5' and count(parameter)=0]"
		[Register ("component5", "()Ljava/lang/String;", "")]
		public unsafe string? Component5 ()
		{
			const string __id = "component5.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.jalralio.medkit.api.models.analyzes']/class[@name='UrineStripAnalysis']/method[@name='component6' and count(parameter)=0]"
		[Register ("component6", "()Ljava/lang/String;", "")]
		public unsafe string? Component6 ()
		{
			const string __id = "component6.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.jalralio.medkit.api.models.analyzes']/class[@name='UrineStripAnalysis']/method[@name='component7' and count(parameter)=0]"
		[Register ("component7", "()Ljava/lang/String;", "")]
		public unsafe string? Component7 ()
		{
			const string __id = "component7.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.jalralio.medkit.api.models.analyzes']/class[@name='UrineStripAnalysis']/method[@name='component8' and count(parameter)=0]"
		[Register ("component8", "()Ljava/lang/String;", "")]
		public unsafe string? Component8 ()
		{
			const string __id = "component8.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.jalralio.medkit.api.models.analyzes']/class[@name='UrineStripAnalysis']/method[@name='component9' and count(parameter)=0]"
		[Register ("component9", "()Ljava/lang/String;", "")]
		public unsafe string? Component9 ()
		{
			const string __id = "component9.()Ljava/lang/String;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.jalralio.medkit.api.models.analyzes']/class[@name='UrineStripAnalysis']/method[@name='copy' and count(parameter)=14 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='io.jalralio.medkit.api.models.AnalysisSource'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String'] and parameter[7][@type='java.lang.String'] and parameter[8][@type='java.lang.String'] and parameter[9][@type='java.lang.String'] and parameter[10][@type='byte'] and parameter[11][@type='java.lang.String'] and parameter[12][@type='java.lang.String'] and parameter[13][@type='java.lang.String'] and parameter[14][@type='java.lang.String']]"
		[Register ("copy", "(JJLio/jalralio/medkit/api/models/AnalysisSource;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;BLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lio/jalralio/medkit/api/models/analyzes/UrineStripAnalysis;", "")]
		public unsafe global::IO.Jalralio.Medkit.Api.Models.Analyzes.UrineStripAnalysis? Copy (long timeUTC, long timeLocalOffset, global::IO.Jalralio.Medkit.Api.Models.AnalysisSource? source, string? urobilinogen, string? bloodInUrine, string? bilirubin, string? ketoneBodies, string? glucose, string? protein, sbyte urinePh, string? nitrites, string? leukocyte, string? relativeDensity, string? ascorbicAcid)
		{
			// Every field value must be passed explicitly. The Java copy method is called on this
			// instance with all fourteen values, in the same signature order as the constructor.
			const string __id = "copy.(JJLio/jalralio/medkit/api/models/AnalysisSource;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;BLjava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lio/jalralio/medkit/api/models/analyzes/UrineStripAnalysis;";
			// Reference handling matches the constructor: ten local string references are created
			// here and released in the finally block.
			IntPtr native_urobilinogen = JNIEnv.NewString (urobilinogen);
			IntPtr native_bloodInUrine = JNIEnv.NewString (bloodInUrine);
			IntPtr native_bilirubin = JNIEnv.NewString (bilirubin);
			IntPtr native_ketoneBodies = JNIEnv.NewString (ketoneBodies);
			IntPtr native_glucose = JNIEnv.NewString (glucose);
			IntPtr native_protein = JNIEnv.NewString (protein);
			IntPtr native_nitrites = JNIEnv.NewString (nitrites);
			IntPtr native_leukocyte = JNIEnv.NewString (leukocyte);
			IntPtr native_relativeDensity = JNIEnv.NewString (relativeDensity);
			IntPtr native_ascorbicAcid = JNIEnv.NewString (ascorbicAcid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [14];
				__args [0] = new JniArgumentValue (timeUTC);
				__args [1] = new JniArgumentValue (timeLocalOffset);
				// As in the constructor, a null source reaches Java as null.
				__args [2] = new JniArgumentValue ((source == null) ? IntPtr.Zero : ((global::Java.Lang.Object) source).Handle);
				__args [3] = new JniArgumentValue (native_urobilinogen);
				__args [4] = new JniArgumentValue (native_bloodInUrine);
				__args [5] = new JniArgumentValue (native_bilirubin);
				__args [6] = new JniArgumentValue (native_ketoneBodies);
				__args [7] = new JniArgumentValue (native_glucose);
				__args [8] = new JniArgumentValue (native_protein);
				// urinePh must remain in slot 9, where the signature's byte sits.
				__args [9] = new JniArgumentValue (urinePh);
				__args [10] = new JniArgumentValue (native_nitrites);
				__args [11] = new JniArgumentValue (native_leukocyte);
				__args [12] = new JniArgumentValue (native_relativeDensity);
				__args [13] = new JniArgumentValue (native_ascorbicAcid);
				// Invokes copy nonvirtually on this object. The returned reference is then wrapped
				// below.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// GetObject takes ownership of the returned local reference and gives null when
				// Java returns null. The finally block still runs after this return value has been
				// computed.
				return global::Java.Lang.Object.GetObject<global::IO.Jalralio.Medkit.Api.Models.Analyzes.UrineStripAnalysis> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_urobilinogen);
				JNIEnv.DeleteLocalRef (native_bloodInUrine);
				JNIEnv.DeleteLocalRef (native_bilirubin);
				JNIEnv.DeleteLocalRef (native_ketoneBodies);
				JNIEnv.DeleteLocalRef (native_glucose);
				JNIEnv.DeleteLocalRef (native_protein);
				JNIEnv.DeleteLocalRef (native_nitrites);
				JNIEnv.DeleteLocalRef (native_leukocyte);
				JNIEnv.DeleteLocalRef (native_relativeDensity);
				JNIEnv.DeleteLocalRef (native_ascorbicAcid);
				// Keeps source alive until the Java copy call has finished with its handle.
				GC.KeepAlive (source);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.jalralio.medkit.api.models.analyzes']/class[@name='UrineStripAnalysis']/method[@name='toJson' and count(parameter)=0]"
		[Register ("toJson", "()Ljava/lang/String;", "")]
		public override unsafe string? ToJson ()
		{
			const string __id = "toJson.()Ljava/lang/String;";
			// The virtual call lets the Java object's own toJson run, in keeping with overriding
			// the base member.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Converts the JSON text to a .NET string and frees its local reference.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='io.jalralio.medkit.api.models.analyzes']/class[@name='UrineStripAnalysis.Companion']"
		[global::Android.Runtime.Register ("io/jalralio/medkit/api/models/analyzes/UrineStripAnalysis$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {

			/// <summary>
			/// Returns the JNI class handle of the companion class, separate from the outer class's
			/// handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// This internal constructor is the only constructor shown, so .NET code can wrap an
			/// existing Java companion but has no public way to create one.
			/// </summary>
			internal Companion (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// The companion has its own table, keyed by the nested Java class name that includes
			/// the $Companion suffix.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("io/jalralio/medkit/api/models/analyzes/UrineStripAnalysis$Companion", typeof (global::IO.Jalralio.Medkit.Api.Models.Analyzes.UrineStripAnalysis.Companion));

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Reports the companion's Java class handle to the base Java.Lang.Object
				// machinery.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Exposes the companion's own table, kept apart from the outer class's table.
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// The managed type recorded for the companion table.
				get { return _members.ManagedPeerType; }
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='io.jalralio.medkit.api.models.analyzes']/class[@name='UrineStripAnalysis.Companion']/method[@name='serializer' and count(parameter)=0]"
			[Register ("serializer", "()Lkotlinx/serialization/KSerializer;", "")]
			public unsafe global::KotlinX.Serialization.IKSerializer? Serializer ()
			{
				const string __id = "serializer.()Lkotlinx/serialization/KSerializer;";
				// Calls the companion's serializer method nonvirtually on the Java companion
				// instance.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps the returned kotlinx.serialization KSerializer as IKSerializer, taking
				// ownership of its local reference. A null Java result gives null.
				return global::Java.Lang.Object.GetObject<global::KotlinX.Serialization.IKSerializer> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

		}
	}
}
