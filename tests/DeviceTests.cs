/*
 * Exercises a scale device through the bound MedDevice class and its ability interfaces. The
 * device is built with JNI CreateInstance and afterwards reached only through JavaCast to each
 * ability. Every ability call returns a Command, which Run, Fail or Stream starts and waits on
 * through Outcome. A measurement is made by setting advertisement data and then stopping a manual
 * measure, and the scale keeps it for later loads, default loads and deletes, so tests connect and
 * measure first. A C# MedDevice subclass checks that Kotlin's ToJson reads a managed device
 * through its overrides.
 */
using Android.Runtime;
using IO.Jalralio.Medkit.Api.Models;
using IO.Jalralio.Medkit.Api.Models.Analyzes;
using IO.Jalralio.Medkit.Api.Utils;
using IO.Jalralio.Medkit.Base.Extensions;

namespace JalraLio.Medkit.Api.Android.Tests;

public class DeviceTests {
	// The host's part: the stand-in scale is created by raw JNI, then used only through the binding.
	static MedDevice Scale (string name = "Scale")
	{
		// The signature lists three String parameters and a void return, matching the three JValue
		// strings: name, address and model.
		var handle = JNIEnv.CreateInstance ("standin/device/StandInScale", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V",
			new JValue (JNIEnv.NewString (name)), new JValue (JNIEnv.NewString ("C4:7C:8D:6A:10:01")), new JValue (JNIEnv.NewString ("BS-440")));
		// TransferLocalRef lets the MedDevice wrapper own the new local reference.
		return Java.Lang.Object.GetObject<MedDevice> (handle, JniHandleOwnership.TransferLocalRef)!;
	}

	static Java.Lang.Object? Run (Command? command)
	{
		var outcome = new Outcome ();
		command!.Start (null, outcome.OnSuccess, outcome.OnError);
		// Result waits at most 30 seconds and rethrows the onError text as an exception.
		return outcome.Result;
	}

	static string Fail (Command? command)
	{
		var outcome = new Outcome ();
		command!.Start (null, outcome.OnSuccess, outcome.OnError);
		// Error fails the test if the command succeeded instead.
		return outcome.Error;
	}

	static List<Java.Lang.Object?> Stream (StreamCommand? command, List<string> each)
	{
		var outcome = new Outcome ();
		// Items are recorded under lock as they arrive, and the final result is the whole list.
		command!.OnEach (new Fn ((_, item) => { lock (each) each.Add (item!.ToString ()!); return null; }))!.Start (null, outcome.OnSuccess, outcome.OnError);
		return JavaList.FromJniHandle (outcome.Result!.Handle, JniHandleOwnership.DoNotTransfer)!.ToList ();
	}

	/// <summary>
	/// Each item of the returned Java list is cast to BodyWeightAnalysis to read its weight.
	/// </summary>
	static double [] Weights (Java.Lang.Object? list)
		=> JavaList.FromJniHandle (list!.Handle, JniHandleOwnership.DoNotTransfer)!.Select (a => ((BodyWeightAnalysis) a!).Weight).ToArray ();

	static BodyWeightAnalysis Measure (MedDevice scale, double weight, double? fat = null)
	{
		var data = new Dictionary<string, Java.Lang.Object> { ["weight"] = new Java.Lang.Double (weight) };
		// Fat is added only when given, so measuring without it leaves the key out.
		if (fat is { } f)
			data ["fat"] = new Java.Lang.Double (f);
		// The scale measures whatever values are in its advertisement data when StopMeasure runs.
		scale.AdvertismentData = data;
		var measure = scale.JavaCast<IManualMeasureAbility> ()!;
		Run (measure.StartMeasure ());
		// StopMeasure's result is the new analysis; IsType fails the test if anything else comes
		// back.
		return Assert.IsType<BodyWeightAnalysis> (Run (measure.StopMeasure ()));
	}

	static MedDevice Connected ()
	{
		var scale = Scale ();
		// Connect's command results in a Boolean, compared by its text.
		Assert.Equal ("true", Run (scale.JavaCast<IDefaultConnection> ()!.Connect ())!.ToString ());
		return scale;
	}

	[Fact]
	public void ScaleDescribesItself ()
	{
		var scale = Scale ("Bathroom");
		Assert.Equal (("Bathroom", "C4:7C:8D:6A:10:01", "BS-440"), (scale.Name, scale.Address, scale.Model));
		scale.Rssi = new Java.Lang.Integer (-61);
		scale.AdvertismentData = new Dictionary<string, Java.Lang.Object> { ["weight"] = new Java.Lang.Double (70.5) };
		Assert.Equal (-61, scale.Rssi!.IntValue ());
		Assert.Equal ("70.5", scale.AdvertismentData! ["weight"].ToString ());
		// When never set, the scope is a ReusableScope.
		Assert.IsType<ReusableScope> (scale.Scope);

		var json = scale.ToJson ()!;
		Assert.Equal (("Bathroom", "C4:7C:8D:6A:10:01", "BS-440", "-61"), (json ["name"].ToString (), json ["address"].ToString (), json ["model"].ToString (), json ["rssi"].ToString ()));
		Assert.Equal ("70.5", Java2.Map (json ["advertismentData"]) ["weight"].ToString ());
		// ToJson puts the scope object itself into the map.
		Assert.Same (scale.Scope, json ["scope"]);
	}

	[Fact]
	public void ConnectionPreparationAndTimeSyncReportTheirState ()
	{
		var scale = Connected ();
		var prepare = scale.JavaCast<IPrepareAbility> ()!;
		// The scale reports ready only after Prepare, and a disconnect clears it again.
		Assert.Equal ("false", Run (prepare.IsReady ())!.ToString ());
		Assert.Equal ("true", Run (prepare.Prepare ())!.ToString ());
		Assert.Equal ("true", Run (prepare.IsReady ())!.ToString ());
		// SyncTime yields a positive long.
		Assert.True (long.Parse (Run (scale.JavaCast<ISyncTimeAbility> ()!.SyncTime ())!.ToString ()!) > 0);
		Assert.Equal ("false", Run (scale.JavaCast<IDefaultConnection> ()!.Disconnect ())!.ToString ());
		Assert.Equal ("false", Run (prepare.IsReady ())!.ToString ());
	}

	[Fact]
	public void MeasurementsComeFromTheAdvertisedValuesAndLoadBack ()
	{
		var scale = Connected ();
		var first = Measure (scale, 80.5, fat: 21.5);
		// The advertisement had no bmi, so Bmi stays null.
		Assert.Equal ((80.5, 21.5, null), (first.Weight, first.Fat!.DoubleValue (), first.Bmi));
		Assert.Same (AnalysisSource.Device, first.Source);
		Measure (scale, 79.25);

		// LoadLastData gives the most recent measure, 79.25.
		Assert.Equal (79.25, Assert.IsType<BodyWeightAnalysis> (Run (scale.JavaCast<ILoadLastAbility> ()!.LoadLastData ())).Weight);
		// Loads keep measurement order.
		Assert.Equal (new [] { 80.5, 79.25 }, Weights (Run (scale.JavaCast<ILoadAllAbility> ()!.LoadAllData ())));
		var streamed = scale.JavaCast<ILoadAllStreamedAbility> ()!;
		var each = new List<string> ();
		Assert.Equal (new [] { 80.5, 79.25 }, Stream (streamed.LoadAllStreamed (), each).Select (a => ((BodyWeightAnalysis) a!).Weight));
		// Both stored items passed through the OnEach handler.
		Assert.Equal (2, each.Count);
		Assert.Equal (new [] { 80.5, 79.25 }, Weights (Run (streamed.LoadAllData ())));
	}

	[Fact]
	public void DefaultLoadReturnsOnlyWhatNoEarlierDefaultLoadReturned ()
	{
		var scale = Connected ();
		Measure (scale, 80.5);
		Measure (scale, 79.25);
		var load = scale.JavaCast<IStreamedDefaultLoadAbility> ()!;
		// The first default load returns both measures. After 78.0 is added, the streamed default
		// load returns only that measure, and a default load through the other interface then
		// returns nothing. So every default-load form shares one record of what has already been
		// returned.
		Assert.Equal (new [] { 80.5, 79.25 }, Weights (Run (load.RunDefaultLoad ())));
		Measure (scale, 78.0);
		var each = new List<string> ();
		Assert.Equal (new [] { 78.0 }, Stream (load.RunDefaultLoadStreamed (), each).Select (a => ((BodyWeightAnalysis) a!).Weight));
		Assert.Empty (Weights (Run (scale.JavaCast<IDefaultLoadAbility> ()!.RunDefaultLoad ())));
	}

	[Fact]
	public void DeletesRemoveWhatWasStored ()
	{
		var scale = Connected ();
		Measure (scale, 80.5);
		Measure (scale, 79.25);
		// DeleteLastData removes the latest measure, 79.25, leaving 80.5.
		Run (scale.JavaCast<IDeleteLastAbility> ()!.DeleteLastData ());
		Assert.Equal (new [] { 80.5 }, Weights (Run (scale.JavaCast<ILoadAllAbility> ()!.LoadAllData ())));
		Run (scale.JavaCast<IDeleteAllAbility> ()!.DeleteAllData ());
		Assert.Empty (Weights (Run (scale.JavaCast<ILoadAllAbility> ()!.LoadAllData ())));
	}

	[Fact]
	public void CommandsFailThroughOnError ()
	{
		var scale = Scale ();
		// Before Connect, commands fail through onError with a not connected message rather than
		// throwing when called.
		Assert.Contains ("not connected", Fail (scale.JavaCast<ILoadAllAbility> ()!.LoadAllData ()));
		Assert.Contains ("not connected", Fail (scale.JavaCast<IPrepareAbility> ()!.Prepare ()));

		scale = Connected ();
		var measure = scale.JavaCast<IManualMeasureAbility> ()!;
		Run (measure.StartMeasure ());
		// An advertisement holding only bmi has no weight, so StopMeasure fails with a message
		// naming weight.
		scale.AdvertismentData = new Dictionary<string, Java.Lang.Object> { ["bmi"] = new Java.Lang.Double (22) };
		Assert.Contains ("weight", Fail (measure.StopMeasure ()));
	}

	// A device written in C#: Kotlin's toJson describes it through the connectors of MedDevice.
	sealed class Thermometer : MedDevice {
		/// <summary>
		/// This field backs Scope and lets SetScope replace it.
		/// </summary>
		ReusableScope scope = new ();

		public override string Address => "00:11:22:33:44:55";
		/// <summary>
		/// The settable overrides let the initializer below set Rssi and the advertisement data.
		/// </summary>
		public override IDictionary<string, Java.Lang.Object>? AdvertismentData { get; set; }
		public override string Model => "TH-1";
		public override string Name => "Thermometer";
		public override Java.Lang.Integer? Rssi { get; set; }
		public override ReusableScope Scope => scope;
		protected override void SetScope (ReusableScope value) => scope = value;
	}

	[Fact]
	public void ManagedDeviceIsDescribedByKotlin ()
	{
		var device = new Thermometer {
			Rssi = new Java.Lang.Integer (-40),
			AdvertismentData = new Dictionary<string, Java.Lang.Object> { ["celsius"] = new Java.Lang.Double (36.6) },
		};
		var json = device.ToJson ()!;
		Assert.Equal (("Thermometer", "00:11:22:33:44:55", "TH-1", "-40"), (json ["name"].ToString (), json ["address"].ToString (), json ["model"].ToString (), json ["rssi"].ToString ()));
		Assert.Equal ("36.6", Java2.Map (json ["advertismentData"]) ["celsius"].ToString ());
		// The JSON holds the same scope object that the override returns.
		Assert.Same (device.Scope, json ["scope"]);
	}
}
