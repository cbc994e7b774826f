/*
 * Checks the bound Kotlin analysis models from C#. Two factory helpers build a body-weight
 * analysis and a urine-strip analysis with fixed values, and each test reads them back through
 * properties, componentN accessors, copy, id and JSON. Json parses Kotlin's ToJson text with
 * System.Text.Json, so field names and null handling are checked as written. Companion reaches
 * Kotlin companion objects through raw JNI to ask them for serializers. The last test shows that
 * Kotlin's null checks arrive in C# as Java Throwables.
 */
using System.Text.Json;
using Android.Runtime;
using IO.Jalralio.Medkit.Api.Models;
using IO.Jalralio.Medkit.Api.Models.Analyzes;

namespace JalraLio.Medkit.Api.Android.Tests;

public class AnalysisTests {
	/// <summary>
	/// Nullable Kotlin doubles are boxed as Java.Lang.Double. Fat stays null unless it is given, so
	/// tests can compare an absent field with a present one. The arguments after weight are bmi,
	/// bone, water, fat, muscle and visceral fat, in the order the Component5 to Component10 checks
	/// below confirm.
	/// </summary>
	static BodyWeightAnalysis Weight (double weight = 81.5, double? fat = null)
		=> new (1_700_000_000_000, 3_600_000, AnalysisSource.Device, weight, new Java.Lang.Double (24.1), null, new Java.Lang.Double (55.2), fat is { } f ? new Java.Lang.Double (f) : null, new Java.Lang.Double (38.9), null);

	/// <summary>
	/// Arguments follow Component1 to Component14. The pH is the tenth argument, sitting between
	/// protein and nitrites and matching Component10, while the other ten slots after source hold
	/// result strings.
	/// </summary>
	static UrineStripAnalysis Strip (sbyte ph = 6, string? glucose = "Trace")
		=> new (1_700_000_100_000, -7_200_000, AnalysisSource.User, "Normal", null, "Negative", "OnePlus", glucose, "Negative", ph, "Positive", null, "1.015", "Negative");

	/// <summary>
	/// Round-tripping through text lets a test see exactly the property names and value kinds that
	/// Kotlin writes.
	/// </summary>
	static JsonElement Json (Analysis a) => JsonDocument.Parse (a.ToJson ()).RootElement;

	[Fact]
	public void BodyWeightAnalysisGivesBackItsValues ()
	{
		var a = Weight (fat: 18.25);
		Assert.Equal ((1_700_000_000_000, 3_600_000, 81.5), (a.TimeUTC, a.TimeLocalOffset, a.Weight));
		// These are the data-class destructuring functions; weight is the fourth because source
		// takes the third slot.
		Assert.Equal ((1_700_000_000_000, 3_600_000, 81.5), (a.Component1 (), a.Component2 (), a.Component4 ()));
		Assert.Same (AnalysisSource.Device, a.Source);
		Assert.Same (AnalysisSource.Device, a.Component3 ());
		Assert.Same (AnalysisType.BodyWeight, a.Type);
		// DoubleValue unwraps each boxed value, and ?. keeps absent ones as null, so all six
		// optional fields compare as one sequence.
		Assert.Equal (new double? [] { 24.1, null, 55.2, 18.25, 38.9, null }, new [] { a.Bmi, a.Bone, a.Water, a.Fat, a.Muscle, a.VisceralFat }.Select (d => d?.DoubleValue ()));
		Assert.Equal (new double? [] { 24.1, null, 55.2, 18.25, 38.9, null }, new [] { a.Component5 (), a.Component6 (), a.Component7 (), a.Component8 (), a.Component9 (), a.Component10 () }.Select (d => d?.DoubleValue ()));

		var json = Json (a);
		Assert.Equal (81.5, json.GetProperty ("weight").GetDouble ());
		Assert.Equal (18.25, json.GetProperty ("fat").GetDouble ());
		// A null field must be written as an explicit JSON null, because GetProperty throws when
		// the name is missing.
		Assert.Equal (JsonValueKind.Null, json.GetProperty ("bone").ValueKind);
		// The source enum is serialized by its upper-case name.
		Assert.Equal ("DEVICE", json.GetProperty ("source").GetString ());
		Assert.Equal (1_700_000_000_000, json.GetProperty ("timeUTC").GetInt64 ());
		Assert.Equal (3_600_000, json.GetProperty ("timeLocalOffset").GetInt64 ());
		Assert.Equal (24.1, json.GetProperty ("bmi").GetDouble ());
		Assert.Equal (55.2, json.GetProperty ("water").GetDouble ());
		Assert.Equal (38.9, json.GetProperty ("muscle").GetDouble ());
		Assert.Equal (JsonValueKind.Null, json.GetProperty ("visceralFat").ValueKind);
	}

	[Fact]
	public void UrineStripAnalysisGivesBackItsValues ()
	{
		var a = Strip ();
		// Without the sbyte cast, the expected tuple would hold an int and would not equal the
		// actual tuple.
		Assert.Equal ((1_700_000_100_000, -7_200_000, (sbyte) 6), (a.TimeUTC, a.TimeLocalOffset, a.UrinePh));
		Assert.Equal ((1_700_000_100_000, -7_200_000, (sbyte) 6), (a.Component1 (), a.Component2 (), a.Component10 ()));
		Assert.Same (AnalysisSource.User, a.Source);
		Assert.Same (AnalysisSource.User, a.Component3 ());
		Assert.Same (AnalysisType.UrineStrip, a.Type);
		string? [] expected = { "Normal", null, "Negative", "OnePlus", "Trace", "Negative", "Positive", null, "1.015", "Negative" };
		Assert.Equal (expected, new [] { a.Urobilinogen, a.BloodInUrine, a.Bilirubin, a.KetoneBodies, a.Glucose, a.Protein, a.Nitrites, a.Leukocyte, a.RelativeDensity, a.AscorbicAcid });
		Assert.Equal (expected, new [] { a.Component4 (), a.Component5 (), a.Component6 (), a.Component7 (), a.Component8 (), a.Component9 (), a.Component11 (), a.Component12 (), a.Component13 (), a.Component14 () });

		var json = Json (a);
		string [] names = { "urobilinogen", "bloodInUrine", "bilirubin", "ketoneBodies", "glucose", "protein", "nitrites", "leukocyte", "relativeDensity", "ascorbicAcid" };
		// Each expected string, nulls included, is read back by name; GetString returns null for a
		// JSON null.
		Assert.Equal (expected, names.Select (n => json.GetProperty (n).GetString ()));
		Assert.Equal (6, json.GetProperty ("urinePh").GetInt32 ());
		Assert.Equal ("USER", json.GetProperty ("source").GetString ());
		Assert.Equal (-7_200_000, json.GetProperty ("timeLocalOffset").GetInt64 ());
	}

	[Fact]
	public void CopyChangesOnlyWhatItIsGiven ()
	{
		var a = Weight ();
		// Copy takes every field; only weight and fat differ here, and everything else is passed
		// back from a.
		var b = a.Copy (a.TimeUTC, a.TimeLocalOffset, a.Source, 90.0, a.Bmi, a.Bone, a.Water, new Java.Lang.Double (20.0), a.Muscle, a.VisceralFat);
		Assert.Equal ((90.0, 20.0, 81.5), (b.Weight, b.Fat!.DoubleValue (), a.Weight));
		Assert.Equal ((a.TimeUTC, a.Bmi!.DoubleValue (), a.Water!.DoubleValue ()), (b.TimeUTC, b.Bmi!.DoubleValue (), b.Water!.DoubleValue ()));
		// The original keeps its null fat, so Copy built a new object and left a unchanged.
		Assert.Null (a.Fat);

		var s = Strip ();
		var t = s.Copy (s.TimeUTC, s.TimeLocalOffset, AnalysisSource.Device, s.Urobilinogen, "Ery", s.Bilirubin, s.KetoneBodies, s.Glucose, s.Protein, 7, s.Nitrites, s.Leukocyte, s.RelativeDensity, s.AscorbicAcid)!;
		Assert.Equal (("Ery", (sbyte) 7, AnalysisSource.Device), (t.BloodInUrine, t.UrinePh, t.Source));
		Assert.Equal ((s.Glucose, s.AscorbicAcid, s.TimeLocalOffset), (t.Glucose, t.AscorbicAcid, t.TimeLocalOffset));
		// The source strip still has its null bloodInUrine and pH 6 after the copy.
		Assert.Equal ((null, (sbyte) 6), (s.BloodInUrine, s.UrinePh));
	}

	[Fact]
	public void IdFollowsTheData ()
	{
		// Id is derived from content: two separate builds with equal values share an id, and
		// changing one field, even an optional one from null to a value, changes it.
		Assert.Equal (Weight ().Id, Weight ().Id);
		Assert.NotEqual (Weight ().Id, Weight (weight: 81.6).Id);
		Assert.NotEqual (Weight ().Id, Weight (fat: 1).Id);
		Assert.True (Guid.TryParse (Weight ().Id, out _));
		Assert.Equal (Strip ().Id, Strip ().Id);
		Assert.NotEqual (Strip ().Id, Strip (ph: 7).Id);
		// Setting glucose to null also changes the id, so null fields take part in deriving it.
		Assert.NotEqual (Strip ().Id, Strip (glucose: null).Id);
	}

	[Fact]
	public void CompanionsGiveTheirClassSerializer ()
	{
		// The serializer's text names its class, so each companion is checked to return its own
		// class's serializer.
		Assert.Contains ("BodyWeightAnalysis", Companion<BodyWeightAnalysis.Companion> ("io/jalralio/medkit/api/models/analyzes/BodyWeightAnalysis").Serializer ()!.ToString ());
		Assert.Contains ("UrineStripAnalysis", Companion<UrineStripAnalysis.Companion> ("io/jalralio/medkit/api/models/analyzes/UrineStripAnalysis").Serializer ()!.ToString ());
		Assert.NotNull (Companion<Analysis.Companion> ("io/jalralio/medkit/api/models/Analysis").Serializer ());
	}

	// As a Xamarin user reaches a Kotlin companion: its static field, then GetObject.
	static T Companion<T> (string jniClass) where T : Java.Lang.Object
	{
		var cls = JNIEnv.FindClass (jniClass);
		// The field signature names the nested companion class with a $ after the slash-separated
		// class name.
		var field = JNIEnv.GetStaticFieldID (cls, "Companion", $"L{jniClass}$Companion;");
		// TransferLocalRef hands the local reference from GetStaticObjectField to the new wrapper,
		// which then owns it.
		return Java.Lang.Object.GetObject<T> (JNIEnv.GetStaticObjectField (cls, field), JniHandleOwnership.TransferLocalRef)!;
	}

	[Fact]
	public void KotlinNullCheckSurfacesAsThrowable ()
	{
		// A null source fails Kotlin's non-null parameter check, and the Java exception reaches C#
		// as a Throwable whose message names the parameter.
		var e = Assert.Throws<Java.Lang.Throwable> (() => new BodyWeightAnalysis (0, 0, null, 80, null, null, null, null, null, null));
		Assert.Contains ("source", e.Message);
		// Copy checks its non-null parameters the same way.
		Assert.Throws<Java.Lang.Throwable> (() => Strip ().Copy (0, 0, null, null, null, null, null, null, null, 0, null, null, null, null));
	}
}
