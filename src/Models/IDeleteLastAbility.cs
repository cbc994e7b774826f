namespace IO.Jalralio.Medkit.Api.Models {
	/// <summary>
	/// <para>Capability abstraction `DeleteLastAbility`</para>
	/// </summary>
	/// <remarks>
	/// <para>Capability abstraction `DeleteLastAbility`</para>
	/// </remarks>
	[global::Android.Runtime.Register ("io/jalralio/medkit/api/models/DeleteLastAbility", "", "IO.Jalralio.Medkit.Api.Models.IDeleteLastAbilityInvoker")]
	public interface IDeleteLastAbility : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <java-name>
		/// deleteLastData ()Lio/jalralio/medkit/api/utils/Command;
		/// </java-name>
		[global::Android.Runtime.Register ("deleteLastData", "()Lio/jalralio/medkit/api/utils/Command;", "GetDeleteLastDataHandler:IO.Jalralio.Medkit.Api.Models.IDeleteLastAbilityInvoker, JalraLio.Medkit.Api.Android")]
		global::IO.Jalralio.Medkit.Api.Utils.Command? DeleteLastData ();
	}
}
