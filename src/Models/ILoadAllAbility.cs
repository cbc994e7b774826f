namespace IO.Jalralio.Medkit.Api.Models {
	/// <summary>
	/// <para>Capability abstraction `LoadAllAbility`</para>
	/// </summary>
	/// <remarks>
	/// <para>Capability abstraction `LoadAllAbility`</para>
	/// </remarks>
	[global::Android.Runtime.Register ("io/jalralio/medkit/api/models/LoadAllAbility", "", "IO.Jalralio.Medkit.Api.Models.ILoadAllAbilityInvoker")]
	public interface ILoadAllAbility : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <java-name>
		/// loadAllData ()Lio/jalralio/medkit/api/utils/Command;
		/// </java-name>
		[global::Android.Runtime.Register ("loadAllData", "()Lio/jalralio/medkit/api/utils/Command;", "GetLoadAllDataHandler:IO.Jalralio.Medkit.Api.Models.ILoadAllAbilityInvoker, JalraLio.Medkit.Api.Android")]
		global::IO.Jalralio.Medkit.Api.Utils.Command? LoadAllData ();
	}
}
