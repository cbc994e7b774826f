// Uses the binding as an app would, on the stand-in body scale.
using Android.Runtime;
using IO.Jalralio.Medkit.Api.Models;
using IO.Jalralio.Medkit.Api.Models.Analyzes;
using IO.Jalralio.Medkit.Api.Utils;
using Kotlin.Jvm.Functions;

// The host's part: the SDK hands the app its devices; here the stand-in scale is made by raw JNI.
var handle = JNIEnv.CreateInstance ("standin/device/StandInScale", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V",
	new JValue (JNIEnv.NewString ("Bathroom scale")), new JValue (JNIEnv.NewString ("C4:7C:8D:6A:10:01")), new JValue (JNIEnv.NewString ("BS-440")));
// TransferLocalRef gives the local reference returned by CreateInstance to the peer, which takes
// its own reference and releases the local one, so the raw handle must not be used or deleted
// after this line.
var scale = Java.Lang.Object.GetObject<MedDevice> (handle, JniHandleOwnership.TransferLocalRef)!;
Console.WriteLine ($"device: {scale.Name} at {scale.Address}, model {scale.Model}");

// Each ability is reached by casting the same Java object to its interface. Run starts the
// returned command and blocks until it calls back, so these steps run strictly in order, with the
// connection made first.
Console.WriteLine ($"connect: {Run (scale.JavaCast<IDefaultConnection> ()!.Connect ())}");
Console.WriteLine ($"prepare: {Run (scale.JavaCast<IPrepareAbility> ()!.Prepare ())}, ready: {Run (scale.JavaCast<IPrepareAbility> ()!.IsReady ())}");
Console.WriteLine ($"sync time: {Run (scale.JavaCast<ISyncTimeAbility> ()!.SyncTime ())}");

var measure = scale.JavaCast<IManualMeasureAbility> ()!;
foreach (var (weight, fat) in new [] { (81.4, 22.5), (80.9, 22.1) }) {
	// Each pass stores its readings in the device's advertisement data as boxed Java doubles
	// before the measurement starts: first 81.4 and 22.5, then 80.9 and 22.1.
	scale.AdvertismentData = new Dictionary<string, Java.Lang.Object> { ["weight"] = new Java.Lang.Double (weight), ["fat"] = new Java.Lang.Double (fat) };
	Run (measure.StartMeasure ());
	// StopMeasure's result comes back as a plain Java object and is cast here, so a result of any
	// other class throws InvalidCastException.
	var analysis = (BodyWeightAnalysis) Run (measure.StopMeasure ())!;
	Console.WriteLine ($"measured: {analysis.Weight} kg, fat {analysis.Fat}, id {analysis.Id}");
}

var last = (BodyWeightAnalysis) Run (scale.JavaCast<ILoadLastAbility> ()!.LoadLastData ())!;
Console.WriteLine ($"load last: {last.ToJson ()}");
Console.WriteLine ($"load all: {Run (scale.JavaCast<ILoadAllAbility> ()!.LoadAllData ())}");
var streamed = scale.JavaCast<ILoadAllStreamedAbility> ()!.LoadAllStreamed ()!;
// The handler has to be attached before Run starts the stream, because Run returns only after the
// stream has finished. The handler's null return is what Fn passes back to Kotlin.
streamed.OnEach (new Fn ((_, item) => { Console.WriteLine ($"  streamed: {((BodyWeightAnalysis) item!).Weight} kg"); return null; }));
Console.WriteLine ($"load all streamed: {Run (streamed)}");
Console.WriteLine ($"default load: {Run (scale.JavaCast<IDefaultLoadAbility> ()!.RunDefaultLoad ())}");
Console.WriteLine ($"default load again: {Run (scale.JavaCast<IDefaultLoadAbility> ()!.RunDefaultLoad ())}");
Console.WriteLine ($"delete last: {Run (scale.JavaCast<IDeleteLastAbility> ()!.DeleteLastData ())}");
Console.WriteLine ($"delete all: {Run (scale.JavaCast<IDeleteAllAbility> ()!.DeleteAllData ())}");
Console.WriteLine ($"disconnect: {Run (scale.JavaCast<IDefaultConnection> ()!.Disconnect ())}");
try {
	// After Disconnect this load is expected to fail. Run turns onError into an Exception whose
	// Message is the Java error's toString, and a timeout would also land in this catch.
	Run (scale.JavaCast<ILoadAllAbility> ()!.LoadAllData ());
} catch (Exception e) {
	Console.WriteLine ($"load all when disconnected: {e.Message}");
}

var strip = new UrineStripAnalysis (DateTimeOffset.UtcNow.ToUnixTimeMilliseconds (), 3_600_000, AnalysisSource.User,
	"Normal", "Unmodified", "Negative", "Negative", "Normal", "Negative", 6, "Negative", "Negative", "1.015", "Negative");
Console.WriteLine ($"urine strip: {strip.ToJson ()}");

// Starts a command and waits for its onSuccess or onError, which Kotlin calls on its own threads.
static Java.Lang.Object? Run (BaseCommand? command)
{
	// Whichever callback runs first completes this source, with either the result or the error.
	var done = new TaskCompletionSource<Java.Lang.Object?> ();
	var onSuccess = new Fn ((_, result) => { done.SetResult (result); return null; });
	var onError = new Fn ((_, error) => { done.SetException (new Exception (error?.ToString ())); return null; });
	if (command is StreamCommand stream)
		stream.Start (null, onSuccess, onError);
	else
		((Command) command!).Start (null, onSuccess, onError);
	// After 30 seconds WaitAsync throws TimeoutException. GetResult rethrows an onError exception
	// as it is, not wrapped in an AggregateException.
	return done.Task.WaitAsync (TimeSpan.FromSeconds (30)).GetAwaiter ().GetResult ();
}

/// <summary>
/// Adapts a C# lambda to Kotlin's two-argument function interface. Deriving from Java.Lang.Object
/// gives it a Java peer, so it can be handed to Start and OnEach.
/// </summary>
sealed class Fn (Func<Java.Lang.Object?, Java.Lang.Object?, Java.Lang.Object?> body) : Java.Lang.Object, IFunction2 {
	public Java.Lang.Object? Invoke (Java.Lang.Object? p1, Java.Lang.Object? p2) => body (p1, p2);
}
