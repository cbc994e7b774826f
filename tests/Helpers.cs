using Android.Runtime;
using Kotlin.Jvm.Functions;

namespace JalraLio.Medkit.Api.Android.Tests;

// A Kotlin lambda of two arguments written in C#: Kotlin calls it through its callable wrapper.
sealed class Fn : Java.Lang.Object, IFunction2 {
	readonly Func<Java.Lang.Object?, Java.Lang.Object?, Java.Lang.Object?> body;

	public Fn (Func<Java.Lang.Object?, Java.Lang.Object?, Java.Lang.Object?> body) => this.body = body;

	public Java.Lang.Object? Invoke (Java.Lang.Object? p1, Java.Lang.Object? p2) => body (p1, p2);
}

// An onSuccess/onError pair whose outcome a test waits for, bounded, on the handlers' own threads.
sealed class Outcome {
	readonly TaskCompletionSource<Java.Lang.Object?> done = new (TaskCreationOptions.RunContinuationsAsynchronously);

	public Outcome ()
	{
		OnSuccess = new Fn ((_, result) => { done.TrySetResult (result); return null; });
		OnError = new Fn ((_, error) => { done.TrySetException (new Exception (error?.ToString ())); return null; });
	}

	public Fn OnSuccess { get; }
	public Fn OnError { get; }

	public Java.Lang.Object? Result => done.Task.WaitAsync (TimeSpan.FromSeconds (30)).GetAwaiter ().GetResult ();

	// The error text the command failed with; fails the test when it succeeded.
	public string Error => Assert.Throws<Exception> (() => Result).Message;
}

static class Java2 {
	public static IDictionary<string, Java.Lang.Object> Map (Java.Lang.Object? map)
		=> JavaDictionary<string, Java.Lang.Object>.FromJniHandle (map!.Handle, JniHandleOwnership.DoNotTransfer)!;
}
