// Stand-in for the Xamarin bindings of kotlinx.serialization's KSerializer and Json.
using Android.Runtime;
using Java.Interop;

namespace KotlinX.Serialization {
	/// <summary>
	/// Declares none of KSerializer's descriptor, serialize or deserialize members, unlike the real
	/// binding.
	/// </summary>
	[Register ("kotlinx/serialization/KSerializer", "", "KotlinX.Serialization.IKSerializerInvoker")]
	[global::Java.Interop.JavaTypeParameters (new string [] {"T"})]
	public interface IKSerializer : IJavaObject, IJavaPeerable {
	}

	[Register ("kotlinx/serialization/KSerializer", DoNotGenerateAcw=true)]
	internal class IKSerializerInvoker : global::Java.Lang.Object, IKSerializer {
		public IKSerializerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
	}
}

namespace KotlinX.Serialization.Json {
	[Register ("kotlinx/serialization/json/Json", DoNotGenerateAcw=true)]
	public class Json : global::Java.Lang.Object {
		protected Json (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
