namespace IO.Jalralio.Medkit.Api.Models {
	/// <summary>
	/// <para>Capability abstraction `LoadAllStreamedAbility`</para>
	/// </summary>
	/// <remarks>
	/// <para>Capability abstraction `LoadAllStreamedAbility`</para>
	/// </remarks>
	[global::Android.Runtime.Register ("io/jalralio/medkit/api/models/LoadAllStreamedAbility", "", "IO.Jalralio.Medkit.Api.Models.ILoadAllStreamedAbilityInvoker")]
	public interface ILoadAllStreamedAbility : global::IO.Jalralio.Medkit.Api.Models.ILoadAllAbility, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <java-name>
		/// loadAllStreamed ()Lio/jalralio/medkit/api/utils/StreamCommand;
		/// </java-name>
		[global::Android.Runtime.Register ("loadAllStreamed", "()Lio/jalralio/medkit/api/utils/StreamCommand;", "GetLoadAllStreamedHandler:IO.Jalralio.Medkit.Api.Models.ILoadAllStreamedAbilityInvoker, JalraLio.Medkit.Api.Android")]
		global::IO.Jalralio.Medkit.Api.Utils.StreamCommand? LoadAllStreamed ();
	}
}
