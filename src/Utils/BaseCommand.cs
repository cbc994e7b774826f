/*
 * Exposes the Java class io/jalralio/medkit/api/utils/BaseCommand to managed code as an abstract
 * peer. Every member goes through the shared static _members table, which holds the JNI class and
 * method lookups for this Java type. The public constructor builds the Java object from a map, a
 * coroutine scope and a two-argument function, then binds that object's handle to this managed
 * instance. The protected getters read the function and scope back from Java. Next is abstract on
 * both sides, and a static callback lets Java calls to next reach a managed override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace IO.Jalralio.Medkit.Api.Utils {
	// Metadata.xml XPath class reference: path="/api/package[@name='io.jalralio.medkit.api.utils']/class[@name='BaseCommand']"
	[global::Android.Runtime.RegisterAttribute ("io/jalralio/medkit/api/utils/BaseCommand", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public abstract partial class BaseCommand : global::Java.Lang.Object {

		// JNI handle of the Java class, taken from _members so every lookup in this type uses the
		// same class reference.
		internal static IntPtr class_ref {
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

		protected BaseCommand (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Static, so all instances share one set of cached JNI class and method lookups, keyed by
		// the Java class name and bound to this managed type.
		static readonly JniPeerMembers _members = new XAPeerMembers ("io/jalralio/medkit/api/utils/BaseCommand", typeof (BaseCommand));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='io.jalralio.medkit.api.utils']/class[@name='BaseCommand']/constructor[@name='BaseCommand' and count(parameter)=3 and parameter[1][@type='java.util.Map&lt;java.lang.String, java.lang.Object&gt;'] and parameter[2][@type='kotlinx.coroutines.CoroutineScope'] and parameter[3][@type='kotlin.jvm.functions.Function2']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/util/Map;Lkotlinx/coroutines/CoroutineScope;Lkotlin/jvm/functions/Function2;)V", "")]
		public unsafe BaseCommand (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? artifacts, global::Xamarin.KotlinX.Coroutines.ICoroutineScope? forcedScope, global::Kotlin.Jvm.Functions.IFunction2? content) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already non-zero when the Java object existed before this managed
			// constructor ran. Creating another Java object here would leave this peer tied to a
			// second instance.
			if (Handle != IntPtr.Zero)
				return;

			// The managed dictionary becomes a Java Map through a local JNI reference. That
			// reference is only needed during the constructor call, so the finally block deletes
			// it.
			global::System.IntPtr local_artifacts = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object?>.ToLocalJniHandle (artifacts);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (local_artifacts);
				// Interfaces are cast to Java.Lang.Object to get their JNI handle. A null argument
				// is passed to Java as a null reference (IntPtr.Zero).
				__args [1] = new JniArgumentValue ((forcedScope == null) ? IntPtr.Zero : ((global::Java.Lang.Object) forcedScope).Handle);
				__args [2] = new JniArgumentValue ((content == null) ? IntPtr.Zero : ((global::Java.Lang.Object) content).Handle);
				// Passing this.GetType() rather than BaseCommand lets a managed subclass create
				// the Java type registered for that subclass.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/Map;Lkotlinx/coroutines/CoroutineScope;Lkotlin/jvm/functions/Function2;)V", this.GetType (), __args);
				// The handle is attached before FinishCreateInstance, so the peer is already
				// linked when the Java constructor runs. TransferLocalRef makes this object the
				// owner of the returned reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/Map;Lkotlinx/coroutines/CoroutineScope;Lkotlin/jvm/functions/Function2;)V", this, __args);
			} finally {
				// This runs even when construction throws, so the Map's local reference never
				// outlives the call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_artifacts);
				// Holds the managed wrappers alive until the JNI calls return, so their handles
				// stay valid while Java uses them.
				global::System.GC.KeepAlive (artifacts);
				global::System.GC.KeepAlive (forcedScope);
				global::System.GC.KeepAlive (content);
			}
		}

		protected unsafe global::Kotlin.Jvm.Functions.IFunction2? Content {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.jalralio.medkit.api.utils']/class[@name='BaseCommand']/method[@name='getContent' and count(parameter)=0]"
			[Register ("getContent", "()Lkotlin/jvm/functions/Function2;", "")]
			get {
				// A nonvirtual call always runs BaseCommand's getContent, even on a Java subclass
				// that overrides it.
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getContent.()Lkotlin/jvm/functions/Function2;", this, null);
				// TransferLocalRef hands the returned local reference to the wrapper. A null Java
				// result comes back as null.
				return global::Java.Lang.Object.GetObject<global::Kotlin.Jvm.Functions.IFunction2> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		protected unsafe global::Xamarin.KotlinX.Coroutines.ICoroutineScope? ForcedScope {
			// Metadata.xml XPath method reference: path="/api/package[@name='io.jalralio.medkit.api.utils']/class[@name='BaseCommand']/method[@name='getForcedScope' and count(parameter)=0]"
			[Register ("getForcedScope", "()Lkotlinx/coroutines/CoroutineScope;", "")]
			get {
				// Same pattern as Content: a nonvirtual call to getForcedScope, with the result
				// wrapped and the local reference owned by the wrapper.
				global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getForcedScope.()Lkotlinx/coroutines/CoroutineScope;", this, null);
				return global::Java.Lang.Object.GetObject<global::Xamarin.KotlinX.Coroutines.ICoroutineScope> (__r.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Cached marshalling delegate for next. It is built on the first request and reused on
		// later ones.
		static Delegate? cb_next_Lio_jalralio_medkit_api_utils_BaseCommand_;
#pragma warning disable 0169
		// This method is named in the Register attribute on Next, which is how the runtime finds
		// the delegate to bind to Java's next.
		static Delegate GetNext_Lio_jalralio_medkit_api_utils_BaseCommand_Handler ()
		{
			if (cb_next_Lio_jalralio_medkit_api_utils_BaseCommand_ == null)
				cb_next_Lio_jalralio_medkit_api_utils_BaseCommand_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_Next_Lio_jalralio_medkit_api_utils_BaseCommand_);
			return cb_next_Lio_jalralio_medkit_api_utils_BaseCommand_;
		}

		// Entry point when Java calls next on an object whose peer is managed. The JNI pointers
		// are turned into managed objects, and the override's result goes back to Java.
		static IntPtr n_Next_Lio_jalralio_medkit_api_utils_BaseCommand_ (IntPtr jnienv, IntPtr native__this, IntPtr native_nextCommand)
		{
			// DoNotTransfer is used because the Java caller still owns these references; this
			// callback only borrows them.
			var __this = global::Java.Lang.Object.GetObject<global::IO.Jalralio.Medkit.Api.Utils.BaseCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var nextCommand = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_nextCommand, JniHandleOwnership.DoNotTransfer)!;
			// The result is returned as a new local reference, which the JNI caller then owns.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Next (nextCommand));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='io.jalralio.medkit.api.utils']/class[@name='BaseCommand']/method[@name='next' and count(parameter)=1 and parameter[1][@type='io.jalralio.medkit.api.utils.BaseCommand&lt;T&gt;']]"
		[Register ("next", "(Lio/jalralio/medkit/api/utils/BaseCommand;)Lio/jalralio/medkit/api/utils/BaseCommand;", "GetNext_Lio_jalralio_medkit_api_utils_BaseCommand_Handler")]
		[global::Java.Interop.JavaTypeParameters (new string [] {"R", "S extends io.jalralio.medkit.api.utils.BaseCommand<R>"})]
		public abstract unsafe global::Java.Lang.Object Next (global::Java.Lang.Object nextCommand);

	}
}
