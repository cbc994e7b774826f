namespace IO.Jalralio.Medkit.Api.Models {
	/// <summary>
	/// <para>Capability abstraction `ManualMeasureAbility`</para>
	/// </summary>
	/// <remarks>
	/// <para>Capability abstraction `ManualMeasureAbility`</para>
	/// </remarks>
	[global::Android.Runtime.Register ("io/jalralio/medkit/api/models/ManualMeasureAbility", "", "IO.Jalralio.Medkit.Api.Models.IManualMeasureAbilityInvoker")]
	public interface IManualMeasureAbility : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <java-name>
		/// startMeasure ()Lio/jalralio/medkit/api/utils/Command;
		/// </java-name>
		[global::Android.Runtime.Register ("startMeasure", "()Lio/jalralio/medkit/api/utils/Command;", "GetStartMeasureHandler:IO.Jalralio.Medkit.Api.Models.IManualMeasureAbilityInvoker, JalraLio.Medkit.Api.Android")]
		global::IO.Jalralio.Medkit.Api.Utils.Command? StartMeasure ();

		/// <java-name>
		/// stopMeasure ()Lio/jalralio/medkit/api/utils/Command;
		/// </java-name>
		[global::Android.Runtime.Register ("stopMeasure", "()Lio/jalralio/medkit/api/utils/Command;", "GetStopMeasureHandler:IO.Jalralio.Medkit.Api.Models.IManualMeasureAbilityInvoker, JalraLio.Medkit.Api.Android")]
		global::IO.Jalralio.Medkit.Api.Utils.Command? StopMeasure ();
	}
}
