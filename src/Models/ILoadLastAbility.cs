namespace IO.Jalralio.Medkit.Api.Models {
	/// <summary>
	/// <para>Capability abstraction `LoadLastAbility`</para>
	/// </summary>
	/// <remarks>
	/// <para>Capability abstraction `LoadLastAbility`</para>
	/// </remarks>
	[global::Android.Runtime.Register ("io/jalralio/medkit/api/models/LoadLastAbility", "", "IO.Jalralio.Medkit.Api.Models.ILoadLastAbilityInvoker")]
	public interface ILoadLastAbility : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <java-name>
		/// loadLastData ()Lio/jalralio/medkit/api/utils/Command;
		/// </java-name>
		[global::Android.Runtime.Register ("loadLastData", "()Lio/jalralio/medkit/api/utils/Command;", "GetLoadLastDataHandler:IO.Jalralio.Medkit.Api.Models.ILoadLastAbilityInvoker, JalraLio.Medkit.Api.Android")]
		global::IO.Jalralio.Medkit.Api.Utils.Command? LoadLastData ();
	}
}
