namespace IO.Jalralio.Medkit.Api.Models {
	/// <summary>
	/// <para>Capability abstraction `DeleteAllAbility`</para>
	/// </summary>
	/// <remarks>
	/// <para>Capability abstraction `DeleteAllAbility`</para>
	/// </remarks>
	[global::Android.Runtime.Register ("io/jalralio/medkit/api/models/DeleteAllAbility", "", "IO.Jalralio.Medkit.Api.Models.IDeleteAllAbilityInvoker")]
	public interface IDeleteAllAbility : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <java-name>
		/// deleteAllData ()Lio/jalralio/medkit/api/utils/Command;
		/// </java-name>
		[global::Android.Runtime.Register ("deleteAllData", "()Lio/jalralio/medkit/api/utils/Command;", "GetDeleteAllDataHandler:IO.Jalralio.Medkit.Api.Models.IDeleteAllAbilityInvoker, JalraLio.Medkit.Api.Android")]
		global::IO.Jalralio.Medkit.Api.Utils.Command? DeleteAllData ();
	}
}
