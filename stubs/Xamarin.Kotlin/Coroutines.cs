// Stand-in for the Xamarin bindings of kotlin.coroutines (Continuation, CoroutineContext,
// EmptyCoroutineContext) and kotlinx.coroutines.CoroutineScope.
using Android.Runtime;
using Java.Interop;

namespace Kotlin.Coroutines {
	/// <summary>
	/// Declares none of CoroutineContext's members (fold, get, minusKey, plus), which the real
	/// binding exposes.
	/// </summary>
	[Register ("kotlin/coroutines/CoroutineContext", "", "Kotlin.Coroutines.ICoroutineContextInvoker")]
	public interface ICoroutineContext : IJavaObject, IJavaPeerable {
	}

	[Register ("kotlin/coroutines/CoroutineContext", DoNotGenerateAcw=true)]
	internal class ICoroutineContextInvoker : global::Java.Lang.Object, ICoroutineContext {
		public ICoroutineContextInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}

	[Register ("kotlin/coroutines/EmptyCoroutineContext", DoNotGenerateAcw=true)]
	public sealed class EmptyCoroutineContext : global::Java.Lang.Object, ICoroutineContext {
		static readonly JniPeerMembers _members = new XAPeerMembers ("kotlin/coroutines/EmptyCoroutineContext", typeof (EmptyCoroutineContext));

		internal EmptyCoroutineContext (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[Register ("INSTANCE")]
		public static EmptyCoroutineContext Instance {
			get {
				const string __id = "INSTANCE.Lkotlin/coroutines/EmptyCoroutineContext;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<EmptyCoroutineContext> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}

	[Register ("kotlin/coroutines/Continuation", "", "Kotlin.Coroutines.IContinuationInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public interface IContinuation : IJavaObject, IJavaPeerable {
		ICoroutineContext Context {
			[Register ("getContext", "()Lkotlin/coroutines/CoroutineContext;", "GetGetContextHandler:Kotlin.Coroutines.IContinuationInvoker, Xamarin.Kotlin")]
			get;
		}

		[Register ("resumeWith", "(Ljava/lang/Object;)V", "GetResumeWith_Ljava_lang_Object_Handler:Kotlin.Coroutines.IContinuationInvoker, Xamarin.Kotlin")]
		void ResumeWith (global::Java.Lang.Object result);
	}

	[Register ("kotlin/coroutines/Continuation", DoNotGenerateAcw=true)]
	internal class IContinuationInvoker : global::Java.Lang.Object, IContinuation {
		static readonly JniPeerMembers _members = new XAPeerMembers ("kotlin/coroutines/Continuation", typeof (IContinuationInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		public IContinuationInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		static Delegate? cb_getContext;
#pragma warning disable 0169
		static Delegate GetGetContextHandler ()
		{
			if (cb_getContext == null)
				cb_getContext = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContext);
			return cb_getContext;
		}

		static IntPtr n_GetContext (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<IContinuation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Context);
		}

		static Delegate? cb_resumeWith_Ljava_lang_Object_;
		static Delegate GetResumeWith_Ljava_lang_Object_Handler ()
		{
			if (cb_resumeWith_Ljava_lang_Object_ == null)
				cb_resumeWith_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ResumeWith_Ljava_lang_Object_);
			return cb_resumeWith_Ljava_lang_Object_;
		}

		static void n_ResumeWith_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_result)
		{
			var __this = global::Java.Lang.Object.GetObject<IContinuation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var result = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_result, JniHandleOwnership.DoNotTransfer)!;
			__this.ResumeWith (result);
		}
#pragma warning restore 0169

		public unsafe ICoroutineContext Context {
			get {
				const string __id = "getContext.()Lkotlin/coroutines/CoroutineContext;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<ICoroutineContext> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public unsafe void ResumeWith (global::Java.Lang.Object result)
		{
			const string __id = "resumeWith.(Ljava/lang/Object;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((result == null) ? IntPtr.Zero : result.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (result);
			}
		}
	}
}

namespace Xamarin.KotlinX.Coroutines {
	/// <summary>
	/// Lacks the CoroutineContext property that the real binding of CoroutineScope declares.
	/// </summary>
	[Register ("kotlinx/coroutines/CoroutineScope", "", "Xamarin.KotlinX.Coroutines.ICoroutineScopeInvoker")]
	public interface ICoroutineScope : IJavaObject, IJavaPeerable {
	}

	[Register ("kotlinx/coroutines/CoroutineScope", DoNotGenerateAcw=true)]
	internal class ICoroutineScopeInvoker : global::Java.Lang.Object, ICoroutineScope {
		public ICoroutineScopeInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}
