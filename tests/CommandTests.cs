/*
 * Drives the bound command classes from C#. Fn wraps C# lambdas as Kotlin two-argument functions
 * for content and handlers, and Outcome waits, with a time bound, for onSuccess or onError.
 * Content receives the scope and the artifacts map, so tests pass values through that map and read
 * results from the handlers. The tests cover Extract and Start, chaining with Next, suspending
 * start through a hand-written continuation, and streaming with OnEach. They also cover C#
 * subclasses of BaseCommand and Analysis whose overrides Kotlin calls back into.
 */
using Android.Runtime;
using IO.Jalralio.Medkit.Api.Models;
using IO.Jalralio.Medkit.Api.Models.Analyzes;
using IO.Jalralio.Medkit.Api.Utils;
using IO.Jalralio.Medkit.Base.Extensions;
using Kotlin.Coroutines;
using Kotlin.Jvm.Functions;
using Xamarin.KotlinX.Coroutines;

namespace JalraLio.Medkit.Api.Android.Tests;

public class CommandTests {
	/// <summary>
	/// The cast gives ToDictionary the nullable value type that the Command constructor takes.
	/// </summary>
	static Dictionary<string, Java.Lang.Object?> Artifacts (params (string key, Java.Lang.Object value) [] items)
		=> items.ToDictionary (i => i.key, i => (Java.Lang.Object?) i.value);

	/// <summary>
	/// Boxed numbers come back as Java objects, and parsing their text avoids depending on the
	/// exact wrapper type.
	/// </summary>
	static int Int (Java.Lang.Object? o) => int.Parse (o!.ToString ()!);

	[Fact]
	public void ContentComputesFromArtifactsAndEveryHandlerGetsTheResult ()
	{
		var content = new Fn ((scope, artifacts) => {
			// Map wraps the same Java map, so the write below is seen by later reads of these
			// artifacts.
			var map = Java2.Map (artifacts);
			map ["doubled"] = new Java.Lang.Integer (Int (map ["base"]) * 2);
			// With base 20, doubled is 40 and the result is 41.
			return new Java.Lang.Integer (Int (map ["doubled"]) + 1);
		});
		var (first, second, started) = (new Outcome (), new Outcome (), new Outcome ());
		var command = new Command (Artifacts (("base", new Java.Lang.Integer (20))), null, content);
		// Extract returns the command itself, so handler pairs chain. Both extracted pairs and the
		// pair given to Start all receive the same result, 41.
		Assert.Same (command, command.Extract (first.OnSuccess, first.OnError)!.Extract (second.OnSuccess, second.OnError));
		command.Start (null, started.OnSuccess, started.OnError);
		Assert.Equal ((41, 41, 41), (Int (first.Result), Int (second.Result), Int (started.Result)));
	}

	[Fact]
	public void FailingContentReachesOnErrorOnly ()
	{
		var managed = new Outcome ();
		// The C# exception thrown inside content reaches onError with its message. Error's
		// Assert.Throws would fail if onSuccess had been called instead.
		new Command (Artifacts (), null, new Fn ((_, _) => throw new InvalidOperationException ("scale asleep")))
			.Extract (managed.OnSuccess, managed.OnError)!.Start (null, null, null);
		Assert.Contains ("scale asleep", managed.Error);

		// A Java exception met by C# code goes back to Kotlin as itself.
		var java = new Outcome ();
		// The null source makes the Kotlin constructor throw IllegalArgumentException inside this
		// C# lambda.
		new Command (Artifacts (), null, new Fn ((_, _) => new BodyWeightAnalysis (0, 0, null, 1, null, null, null, null, null, null)))
			.Start (null, java.OnSuccess, java.OnError);
		Assert.Contains ("IllegalArgumentException", java.Error);
	}

	[Fact]
	public void NextRunsCommandsInOrderSharingArtifacts ()
	{
		var order = new List<string> ();
		// The first step only writes into its artifacts. The second reads step from its own
		// artifacts, so Next must carry the first command's artifacts over: 1 + 1 gives 2.
		var first = new Command (Artifacts (), null, new Fn ((_, a) => { order.Add ("first"); Java2.Map (a) ["step"] = new Java.Lang.Integer (1); return null; }));
		var second = new Command (Artifacts (), null, new Fn ((_, a) => { order.Add ("second"); return new Java.Lang.Integer (Int (Java2.Map (a) ["step"]) + 1); }));
		var done = new Outcome ();
		// Next returns the command it was given, and starting that one runs the first command
		// before it.
		var last = (Command) first.Next (second);
		Assert.Same (second, last);
		last.Start (null, done.OnSuccess, done.OnError);
		Assert.Equal (2, Int (done.Result));
		Assert.Equal (new [] { "first", "second" }, order);
	}

	[Fact]
	public void AnErrorStopsTheChain ()
	{
		bool secondRan = false;
		var first = new Command (Artifacts (), null, new Fn ((_, _) => throw new InvalidOperationException ("first failed")));
		var second = new Command (Artifacts (), null, new Fn ((_, _) => { secondRan = true; return null; }));
		var done = new Outcome ();
		((Command) first.Next (second)).Start (null, done.OnSuccess, done.OnError);
		Assert.Contains ("first failed", done.Error);
		Assert.False (secondRan);
	}

	// A managed subclass of the bound BaseCommand, created through its own callable wrapper.
	sealed class Probe : BaseCommand {
		/// <summary>
		/// The artifact map is empty; the protected ForcedScope and Content are exposed below for
		/// reading.
		/// </summary>
		public Probe (ICoroutineScope scope, IFunction2 content) : base (new Dictionary<string, Java.Lang.Object?> (), scope, content) {}

		public ICoroutineScope? Scope => ForcedScope;
		public IFunction2? Body => Content;

		public override Java.Lang.Object Next (Java.Lang.Object nextCommand) => nextCommand;
	}

	[Fact]
	public void ForcedScopeAndContentReadBackWhatWasGiven ()
	{
		var scope = new ReusableScope ();
		var content = new Fn ((_, _) => null);
		var probe = new Probe (scope, content);
		Assert.Same (scope, probe.Scope);
		Assert.Same (content, probe.Body);
	}

	sealed class Continuation : Java.Lang.Object, IContinuation {
		/// <summary>
		/// RunContinuationsAsynchronously keeps the waiting test code from running on the thread
		/// that calls ResumeWith.
		/// </summary>
		readonly TaskCompletionSource<Java.Lang.Object?> resumed = new (TaskCreationOptions.RunContinuationsAsynchronously);

		public ICoroutineContext Context => EmptyCoroutineContext.Instance;

		/// <summary>
		/// TrySetResult ignores any second resume.
		/// </summary>
		public void ResumeWith (Java.Lang.Object result) => resumed.TrySetResult (result);

		// What the suspend call returned, or, when it suspended, what it resumed with.
		public string? Outcome (Java.Lang.Object? returned)
			=> (returned?.ToString () == "COROUTINE_SUSPENDED" ? resumed.Task.WaitAsync (TimeSpan.FromSeconds (30)).GetAwaiter ().GetResult () : returned)?.ToString ();
	}

	[Fact]
	public void StartWithReturnDeliversTheResultOrTheFailure ()
	{
		var ok = new Continuation ();
		// StartWithReturn is the suspend form called directly: it returns either the value or the
		// suspended marker, and Outcome handles both.
		Assert.Equal ("42", ok.Outcome (new Command (Artifacts (), null, new Fn ((_, _) => new Java.Lang.Integer (42))).StartWithReturn (ok)));

		var failing = new Continuation ();
		var failure = failing.Outcome (new Command (Artifacts (), null, new Fn ((_, _) => throw new InvalidOperationException ("no reading"))).StartWithReturn (failing));
		// On failure, the continuation receives a Kotlin Result failure whose text contains
		// Failure and the message.
		Assert.Contains ("Failure", failure);
		Assert.Contains ("no reading", failure);
	}

	[Fact]
	public void StreamCommandHandsEachItemOnInOrder ()
	{
		var seen = new List<string> ();
		var done = new Outcome ();
		// Content returns a whole list. OnEach gets each element, while onSuccess still receives
		// the full list.
		var stream = new StreamCommand (new Dictionary<string, Java.Lang.Object> (), null, new Fn ((_, _) => new JavaList (new [] { "a", "b", "c" })));
		// The lock guards seen because item handlers may run on other threads.
		stream.OnEach (new Fn ((_, item) => { lock (seen) seen.Add (item!.ToString ()!); return null; }))!.Start (null, done.OnSuccess, done.OnError);
		// DoNotTransfer leaves ownership of the handle with the result's existing wrapper.
		var all = JavaList.FromJniHandle (done.Result!.Handle, JniHandleOwnership.DoNotTransfer)!;
		Assert.Equal (new [] { "a", "b", "c" }, all.Select (i => i!.ToString ()));
		// Comparing in order requires the items to be handed on in list order.
		Assert.Equal (new [] { "a", "b", "c" }, seen);
	}

	// A managed analysis: Kotlin derives its id from the HashingData it overrides.
	sealed class Reading : Analysis {
		readonly string data, json;

		public Reading (string data, string json)
		{
			this.data = data;
			this.json = json;
		}

		public override AnalysisSource Source => AnalysisSource.User;
		public override long TimeLocalOffset => 0;
		public override long TimeUTC => 1;
		public override AnalysisType Type => AnalysisType.BodyWeight;
		/// <summary>
		/// Only this data feeds the id; the first check below changes the JSON without changing the
		/// id.
		/// </summary>
		protected override string HashingData => data;
		public override string ToJson () => json;
	}

	[Fact]
	public void ManagedAnalysisIdFollowsItsHashingData ()
	{
		Assert.Equal (new Reading ("72.4 kg", "{}").Id, new Reading ("72.4 kg", "{\"x\":1}").Id);
		Assert.NotEqual (new Reading ("72.4 kg", "{}").Id, new Reading ("72.5 kg", "{}").Id);
	}
}
