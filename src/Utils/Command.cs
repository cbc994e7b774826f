/*
 * Wraps the sealed Java class io/jalralio/medkit/api/utils/Command, a concrete BaseCommand, with
 * its own static _members table, so JNI lookups use Command's class and not the base's.
 * Construction follows BaseCommand: the three arguments become JNI references, the Java
 * constructor runs, and this object takes ownership of the resulting handle. Each method packs its
 * arguments into a stack array of JNI values and calls the Java method on this instance. Any
 * returned reference is wrapped as a managed object, and GC.KeepAlive holds the argument wrappers
 * alive until the call ends.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace IO.Jalralio.Medkit.Api.Utils {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.jalralio.medkit.api.utils']/class[@name='Command']"
	[global::Android.Runtime.RegisterAttribute ("io/jalralio/medkit/api/utils/Command", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public sealed partial class Command : global::IO.Jalralio.Medkit.Api.Utils.BaseCommand {

		// Hides the base class_ref, so code inside Command gets Command's Java class handle rather
		// than BaseCommand's.
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		// Used when wrapping an existing Java Command, such as the one Extract returns. It adopts
		// the handle under the given ownership rule instead of creating a new Java object.
		internal Command (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// A separate table from BaseCommand's, so the nonvirtual calls below resolve against
		// Command's own Java methods.
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/jalralio/medkit/api/utils/Command", typeof (Command));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.jalralio.medkit.api.utils']/class[@name='Command']/constructor[@name='Command' and count(parameter)=3 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[2][@type='kotlinx.coroutines.CoroutineScope'] and parameter[3][@type='kotlin.jvm.functions.Function2']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/util/Map;Lkotlinx/coroutines/CoroutineScope;Lkotlin/jvm/functions/Function2;)V", "")]
		public unsafe Command (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? artifacts, global::Xamarin.KotlinX.Coroutines.ICoroutineScope? forcedScope, global::Kotlin.Jvm.Functions.IFunction2? content) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// As in BaseCommand, a handle that is already set means the Java object exists, so
			// nothing more is created.
			if (Handle != IntPtr.Zero)
				return;

			// A local JNI reference to a Java Map built from the dictionary. It is deleted in the
			// finally block once the constructor call is done.
			global::System.IntPtr local_artifacts = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.ToLocalJniHandle (artifacts);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (local_artifacts);
				__args [1] = new JniArgumentValue ((forcedScope == null) ? IntPtr.Zero : ((global::Java.Lang.Object) forcedScope).Handle);
				__args [2] = new JniArgumentValue ((content == null) ? IntPtr.Zero : ((global::Java.Lang.Object) content).Handle);
				// Even though Command is sealed, the runtime type is passed so that _members can
				// pick the matching Java class and constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/Map;Lkotlinx/coroutines/CoroutineScope;Lkotlin/jvm/functions/Function2;)V", this.GetType (), __args);
				// Ownership of the new local reference moves to this object before the Java
				// constructor is finished.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/Map;Lkotlinx/coroutines/CoroutineScope;Lkotlin/jvm/functions/Function2;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_artifacts);
				global::System.GC.KeepAlive (artifacts);
				global::System.GC.KeepAlive (forcedScope);
				global::System.GC.KeepAlive (content);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.jalralio.medkit.api.utils']/class[@name='Command']/method[@name='extract' and count(parameter)=2 and parameter[1][@type='kotlin.jvm.functions.Function2'] and parameter[2][@type='kotlin.jvm.functions.Function2']]"
		[Register ("extract", "(Lkotlin/jvm/functions/Function2;Lkotlin/jvm/functions/Function2;)Lio/jalralio/medkit/api/utils/Command;", "")]
		public unsafe global::IO.Jalralio.Medkit.Api.Utils.Command? Extract (global::Kotlin.Jvm.Functions.IFunction2? onSuccess, global::Kotlin.Jvm.Functions.IFunction2? onError)
		{
			// A try/finally with no local references to free; it exists so the two callbacks are
			// kept alive through the Java call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Null callbacks reach Java as null references; what Java does with them is up to
				// the Java method.
				__args [0] = new JniArgumentValue ((onSuccess == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onSuccess).Handle);
				__args [1] = new JniArgumentValue ((onError == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onError).Handle);
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("extract.(Lkotlin/jvm/functions/Function2;Lkotlin/jvm/functions/Function2;)Lio/jalralio/medkit/api/utils/Command;", this, __args);
				// The returned Java Command is wrapped as a managed Command, through the internal
				// handle constructor if no wrapper exists yet. A null result gives null.
				return global::Java.Lang.Object.GetObject<global::IO.Jalralio.Medkit.Api.Utils.Command> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (onSuccess);
				global::System.GC.KeepAlive (onError);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.jalralio.medkit.api.utils']/class[@name='Command']/method[@name='next' and count(parameter)=1 and parameter[1][@type='io.jalralio.medkit.api.utils.BaseCommand&lt;T&gt;']]"
		[Register ("next", "(Lio/jalralio/medkit/api/utils/BaseCommand;)Lio/jalralio/medkit/api/utils/BaseCommand;", "")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"R", "S extends io.jalralio.medkit.api.utils.BaseCommand<R>"})]
		public override unsafe global::Java.Lang.Object Next (global::Java.Lang.Object nextCommand)
		{
			const string __id = "next.(Lio/jalralio/medkit/api/utils/BaseCommand;)Lio/jalralio/medkit/api/utils/BaseCommand;";
			IntPtr native_nextCommand = JNIEnv.ToLocalJniHandle (nextCommand);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_nextCommand);
				// An abstract-method invoke dispatches through Java's virtual lookup, so the
				// actual Java object's next runs, not a fixed implementation.
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The Java result is wrapped as a plain Java.Lang.Object, because the Java type
				// parameters R and S are not kept in the managed signature.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_nextCommand);
				global::System.GC.KeepAlive (nextCommand);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.jalralio.medkit.api.utils']/class[@name='Command']/method[@name='start' and count(parameter)=3 and parameter[1][@type='kotlinx.coroutines.CoroutineScope'] and parameter[2][@type='kotlin.jvm.functions.Function2'] and parameter[3][@type='kotlin.jvm.functions.Function2']]"
		[Register ("start", "(Lkotlinx/coroutines/CoroutineScope;Lkotlin/jvm/functions/Function2;Lkotlin/jvm/functions/Function2;)V", "")]
		public unsafe void Start (global::Xamarin.KotlinX.Coroutines.ICoroutineScope? commandScope, global::Kotlin.Jvm.Functions.IFunction2? onSuccess, global::Kotlin.Jvm.Functions.IFunction2? onError)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				// Each of the three arguments is either the object's JNI handle or IntPtr.Zero for
				// null.
				__args [0] = new JniArgumentValue ((commandScope == null) ? IntPtr.Zero : ((global::Java.Lang.Object) commandScope).Handle);
				__args [1] = new JniArgumentValue ((onSuccess == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onSuccess).Handle);
				__args [2] = new JniArgumentValue ((onError == null) ? IntPtr.Zero : ((global::Java.Lang.Object) onError).Handle);
				// A void invoke, so nothing comes back to managed code; any result reaches the
				// caller only through onSuccess or onError on the Java side.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("start.(Lkotlinx/coroutines/CoroutineScope;Lkotlin/jvm/functions/Function2;Lkotlin/jvm/functions/Function2;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (commandScope);
				global::System.GC.KeepAlive (onSuccess);
				global::System.GC.KeepAlive (onError);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='io.jalralio.medkit.api.utils']/class[@name='Command']/method[@name='startWithReturn' and count(parameter)=1 and parameter[1][@type='kotlin.coroutines.Continuation']]"
		[Register ("startWithReturn", "(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", "")]
		public unsafe global::Java.Lang.Object? StartWithReturn (global::Kotlin.Coroutines.IContinuation? _completion)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The Continuation parameter follows Kotlin's form for suspend functions. The
				// returned object is therefore either the result or the marker that the call
				// suspended and will finish through _completion.
				__args [0] = new JniArgumentValue ((_completion == null) ? IntPtr.Zero : ((global::Java.Lang.Object) _completion).Handle);
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("startWithReturn.(Lkotlin/coroutines/Continuation;)Ljava/lang/Object;", this, __args);
				// Whatever Java returns, a value or that marker, is wrapped without conversion, so
				// the caller must tell the two apart.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (_completion);
			}
		}

	}
}
