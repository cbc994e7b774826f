namespace IO.Jalralio.Medkit.Api.Models {
	/// <summary>
	/// <para>Capability abstraction `DefaultLoadAbility`</para>
	/// </summary>
	/// <remarks>
	/// <para>Capability abstraction `DefaultLoadAbility`</para>
	/// </remarks>
	[global::Android.Runtime.Register ("io/jalralio/medkit/api/models/DefaultLoadAbility", "", "IO.Jalralio.Medkit.Api.Models.IDefaultLoadAbilityInvoker")]
	public interface IDefaultLoadAbility : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <java-name>
		/// runDefaultLoad ()Lio/jalralio/medkit/api/utils/Command;
		/// </java-name>
		[global::Android.Runtime.Register ("runDefaultLoad", "()Lio/jalralio/medkit/api/utils/Command;", "GetRunDefaultLoadHandler:IO.Jalralio.Medkit.Api.Models.IDefaultLoadAbilityInvoker, JalraLio.Medkit.Api.Android")]
		global::IO.Jalralio.Medkit.Api.Utils.Command? RunDefaultLoad ();
	}
}
