using System;
using Android.Runtime;
using Java.Interop;
using System.Diagnostics.CodeAnalysis;

namespace IO.Jalralio.Medkit.Api.Utils {
	/// <summary>
	/// <para><c>C# Doc:</c></para><para>Specialized implementation of <c>IO.Jalralio.Medkit.Api.Utils.BaseCommand</c> which are only capable of being chained to another child command. See <c> Optional input argument</c> in the first last with <c> SocketCommand </c> in example on <see cref="T:IO.Jalralio.Medkit.Api.Utils.BaseCommand`1" />.</para>
	/// </summary>
	/// <remarks>
	/// <para tool="javadoc-to-mdoc">Specialized implementation of <see cref="T:IO.Jalralio.Medkit.Api.Utils.BaseCommand" /> which are only capable of being chained to another child command. See <c> optional input argument </c> in the first last with <c> SocketCommand </c> in example on <see cref="T:IO.Jalralio.Medkit.Api.Utils.BaseCommand`1" />.</para>
	/// <para tool="javadoc-to-mdoc">Block Diagram<p style="white-space: pre;">
	///                    ┌─────────────────────────────────────┐
	///                    │             ┌────────────────────┐  │
	///                    │             │   Next Command     │  │
	///                    │             └───────┬────────────┘  │
	///            ┌───────┼─────────────────────┘               │
	/// Command────► ┌────────────┐ ┌────────────┐ ┌──────────┐  │
	///            │OnSuccess   ├─► processBody   ├─► onSuccess│  │
	///            └────────────┘ └────────────┘ └──────────┘  │
	///                    │ If exception occured ┌──────────┐  │
	///                    │  - parent onError   ─► onError   │  │
	///                    │                     └──────────┘  │
	///                    └─────────────────────────────────────┘
	/// <br /></p></para>
	/// <para tool="javadoc-to-mdoc">Usage:<code>StreamCommand&lt;E&gt;(mapValueToString, case2)</code>.<p>
	/// ┬<br />
	/// └ chained in a line inside artifacts<p>
	/// </p>
	/// ┬<br />
	/// └ commandArtifacts is a set to share common variables between command chain.<p>
	/// </p></p></para>
	/// </remarks>
	/// <include file="../../../Documentation/io/jalralio/medkit/api/utils/StreamCommand.xml" path="/map/class[@name='StreamCommand']/doc" />
	[global::Android.Runtime.Register ("io/jalralio/medkit/api/utils/StreamCommand", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"E"})]
	public sealed class StreamCommand : global::IO.Jalralio.Medkit.Api.Utils.BaseCommand {
		// All lookups below resolve against this JNI class name, which must match the Java class
		// the library provides.
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/jalralio/medkit/api/utils/StreamCommand", typeof (StreamCommand));

		// Hides the base class_ref so that code using this type gets the JNI class of
		// StreamCommand itself.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification="Type is preserved via Android.Runtime.Register(\"io/jalralio/medkit/api/utils/StreamCommand\", DoNotGenerateAcw=true) referenced by managed code.")]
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
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Members annotated with 'RequiresUnreferencedCodeAttribute' require dynamic access otherwise can break functionality when trimming application code", Justification="Type is preserved via Android.Runtime.Register(\"io/jalralio/medkit/api/utils/StreamCommand\", DoNotGenerateAcw=true) referenced by managed code.")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Used when a Java StreamCommand reaches managed code. The transfer argument states
		// whether this wrapper takes ownership of the given reference.
		internal StreamCommand (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Ljava/util/Map;Lkotlinx/coroutines/CoroutineScope;Lkotlin/jvm/functions/Function2;)V", "")]
		public unsafe StreamCommand (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> artifacts, global::Xamarin.KotlinX.Coroutines.ICoroutineScope? forcedScope, global::Kotlin.Jvm.Functions.IFunction2? content) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means this object is being activated for an existing Java
			// instance, so a second Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// Builds a Java map from the dictionary as a local reference. That reference belongs
			// to this method and is deleted in the finally block whether or not construction
			// succeeds.
			IntPtr native_artifacts = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (artifacts);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_artifacts);
				// A null scope or content is passed to Java as null.
				__args [1] = new JniArgumentValue ((forcedScope == null) ? IntPtr.Zero : ((global::Java.Lang.Object) forcedScope).Handle);
				__args [2] = new JniArgumentValue ((content == null) ? IntPtr.Zero : ((global::Java.Lang.Object) content).Handle);
				// Allocation and construction are split so that the Java handle is attached to
				// this instance between them. A call from the Java constructor back into managed
				// code then finds this object instead of creating a second peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/Map;Lkotlinx/coroutines/CoroutineScope;Lkotlin/jvm/functions/Function2;)V", ((object) this).GetType (), __args);
				// TransferLocalRef hands the local reference to this instance, which takes over
				// managing it, so it must not be deleted here.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/Map;Lkotlinx/coroutines/CoroutineScope;Lkotlin/jvm/functions/Function2;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_artifacts);
				// Keeps the managed wrappers reachable until the JNI call has returned. Only their
				// raw handles were passed, so their Java peers could otherwise be released
				// mid-call.
				global::System.GC.KeepAlive (artifacts);
				global::System.GC.KeepAlive (forcedScope);
				global::System.GC.KeepAlive (content);
			}
		}

		/// <summary>
		/// <para><c>C# Doc:</c></para><para>Set command handler as an extended class to split larger function. See <c>IO.Jalralio.Medkit.Api.Utils.BaseCommand.Adapter</c> to create your extended class.</para>
		/// </summary>
		/// <remarks>
		/// <para tool="javadoc-to-mdoc">Set command handler called <c>onSuccess</c> as an extended class to split larger function.
		/// See <see cref="T:IO.Jalralio.Medkit.Api.Utils.BaseCommand.Adapter" /> to create your extended class</para>
		/// </remarks>
		/// <summary>
		/// <para tool="javadoc-to-mdoc">Set command handler called <c>onSuccess</c> as an extended class to split larger function.
		/// See <see cref="T:IO.Jalralio.Medkit.Api.Utils.BaseCommand.Adapter" /> to create your extended class</para>
		/// <para tool="javadoc-to-mdoc"> Example:<code language="kotlin">val responseDataAdapter =
		/// object : BaseCommand&lt;ResponseData<!--$<!-- -->?<!-- -->$-->&gt;.Adapter() {
		///    override fun onSuccess(scope: CoroutineScope, body: String) {
		///        val jsonSerializer = Json {
		///            isLenient = true
		///            coerceInputValues = true
		///            ignoreUnknownKeys = true
		///        }
		///        if (body == "" || body == null) {
		///            onError(scope, BaseCommandException.noBody)
		///        } else {
		///            onSuccess(scope, jsonSerializer.decodeFromString(ResponseData.serializer(), body))
		///        }
		///    }
		/// <!-- -->}<!-- --></code></para>
		/// </summary>
		/// <returns>
		/// <para tool="javadoc-to-mdoc">Returns the <c>StreamCommand</c>.</para>
		/// </returns>
		/// <param name="onSuccess">
		/// <para tool="javadoc-to-mdoc">Handler of commands, on success.</para>
		/// </param>
		/// <param name="onError">
		/// <para tool="javadoc-to-mdoc">Handler of commands, on error.</para>
		/// </param>
		/// <since version="3.3.0; Version 3.4.0 option to set more than one handler" />
		/// <altmember cref="T:IO.Jalralio.Medkit.Api.Utils.BaseCommand.Adapter" />
		[Register ("extract", "(Lkotlin/jvm/functions/Function2;Lkotlin/jvm/functions/Function2;)Lio/jalralio/medkit/api/utils/StreamCommand;", "")]
		public unsafe global::IO.Jalralio.Medkit.Api.Utils.StreamCommand? Extract (global::Kotlin.Jvm.Functions.IFunction2? onSuccess, global::Kotlin.Jvm.Functions.IFunction2? onError)
		{
			// Method name plus JNI signature. It must match the Java method exactly, or the lookup
			// fails at run time.
			const string __id = "extract.(Lkotlin/jvm/functions/Function2;Lkotlin/jvm/functions/Function2;)Lio/jalralio/medkit/api/utils/StreamCommand;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((onSuccess == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onSuccess).Handle);
				__args [1] = new JniArgumentValue ((onError == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onError).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				// Takes over the returned local reference. The result is null when Java returns
				// null.
				return global::Java.Lang.Object.GetObject<global::IO.Jalralio.Medkit.Api.Utils.StreamCommand> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (onSuccess);
				global::System.GC.KeepAlive (onError);
			}
		}

		// Records the Java type parameters R and S of this generic method; C# sees only their
		// erased form.
		[global::Java.Interop.JavaTypeParameters (new string [] {"R","S extends io.jalralio.medkit.api.utils.BaseCommand<R>"})]
		[Register ("next", "(Lio/jalralio/medkit/api/utils/BaseCommand;)Lio/jalralio/medkit/api/utils/BaseCommand;", "")]
		public override unsafe global::Java.Lang.Object? Next (global::Java.Lang.Object? nextCommand)
		{
			const string __id = "next.(Lio/jalralio/medkit/api/utils/BaseCommand;)Lio/jalralio/medkit/api/utils/BaseCommand;";
			// Converts the next command to a local reference owned by this method and released in
			// the finally block.
			IntPtr native_nextCommand = JNIEnv.ToLocalJniHandle (nextCommand);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_nextCommand);
				// Next overrides a base member, so it is the one call here that goes through Java
				// virtual lookup. The other methods call this class's Java code directly, which
				// the sealed class allows.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The Java return type is the erased type parameter S, so the caller gets a plain
				// Java object and must cast it to the expected command type.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_nextCommand);
				global::System.GC.KeepAlive (nextCommand);
			}
		}

		/// <summary>
		/// <para><c>C# Doc:</c></para><para>The set the handler each time item emits with the next command.</para>
		/// </summary>
		/// <remarks>
		/// <para tool="javadoc-to-mdoc">The set the handler each time item emits with the next command.
		/// Example<code language="kotlin">StreamCommand(artifacts, function(content) {
		///         channelFlow &lt; String &gt; {
		///             withContext(Dispatchers.IO) {
		///                 while (false) {
		///                     send("hello world")
		///                     delay(1000)
		///                 }
		///             }
		///         }
		/// <!-- -->}<!-- -->.onEach(function(result) {
		///     print(result)
		///     Log.e("out", "we are out: " + result)
		/// <!-- -->}<!-- --></code></para>
		/// </remarks>
		/// <summary>
		/// <para tool="javadoc-to-mdoc">Set the function to iterate each emission item.
		/// Example<code language="kotlin">&lt;caller&gt;.onEach(function(result) {
		///     print(result)
		///     Log.e("out", "we are out: " + result)
		/// <!-- -->}<!-- --></code></para>
		/// </summary>
		/// <returns>
		/// <para tool="javadoc-to-mdoc">Returns the <c>StreamCommand</c>.</para>
		/// </returns>
		/// <param name="onEach">
		/// <para tool="javadoc-to-mdoc">Handler of each item result.</para>
		/// </param>
		/// <since version="3.3.0" />
		/// <altmember cref="T:IO.Jalralio.Medkit.Api.Utils.StreamCommand" />
		[Register ("onEach", "(Lkotlin/jvm/functions/Function2;)Lio/jalralio/medkit/api/utils/StreamCommand;", "")]
		public unsafe global::IO.Jalralio.Medkit.Api.Utils.StreamCommand? OnEach (global::Kotlin.Jvm.Functions.IFunction2? onEach)
		{
			const string __id = "onEach.(Lkotlin/jvm/functions/Function2;)Lio/jalralio/medkit/api/utils/StreamCommand;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((onEach == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onEach).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::IO.Jalralio.Medkit.Api.Utils.StreamCommand> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (onEach);
			}
		}

		// Void Java call. A null scope or a null handler is passed through to Java as null.
		[Register ("start", "(Lkotlinx/coroutines/CoroutineScope;Lkotlin/jvm/functions/Function2;Lkotlin/jvm/functions/Function2;)V", "")]
		public unsafe void Start (global::Xamarin.KotlinX.Coroutines.ICoroutineScope? commandScope, global::Kotlin.Jvm.Functions.IFunction2? onSuccess, global::Kotlin.Jvm.Functions.IFunction2? onError)
		{
			const string __id = "start.(Lkotlinx/coroutines/CoroutineScope;Lkotlin/jvm/functions/Function2;Lkotlin/jvm/functions/Function2;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((commandScope == null) ? IntPtr.Zero : ((global::Java.Lang.Object) commandScope).Handle);
				__args [1] = new JniArgumentValue ((onSuccess == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onSuccess).Handle);
				__args [2] = new JniArgumentValue ((onError == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onError).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (commandScope);
				global::System.GC.KeepAlive (onSuccess);
				global::System.GC.KeepAlive (onError);
			}
		}

		// Kotlin suspend entry point. The continuation is the hidden last parameter, and the
		// returned object is either the result or Kotlin's suspension marker; in the latter case
		// the result is delivered to the continuation later.
		[Register ("startWithReturn", "(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "")]
		public unsafe global::Java.Lang.Object? StartWithReturn (global::Kotlin.Coroutines.IContinuation? _completion)
		{
			const string __id = "startWithReturn.(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((_completion == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _completion).Handle);
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_completion);
			}
		}

	}
}
