namespace IO.Jalralio.Medkit.Api.Models;

// Metadata.xml XPath interface reference: path="/api/package[@name='io.jalralio.medkit.api.models']/interface[@name='StreamedDefaultLoadAbility']"
[global::Android.Runtime.Register ("io/jalralio/medkit/api/models/StreamedDefaultLoadAbility", "", "IO.Jalralio.Medkit.Api.Models.IStreamedDefaultLoadAbilityInvoker")]
public interface IStreamedDefaultLoadAbility : global::IO.Jalralio.Medkit.Api.Models.IDefaultLoadAbility, global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
{
	// Metadata.xml XPath method reference: path="/api/package[@name='io.jalralio.medkit.api.models']/interface[@name='StreamedDefaultLoadAbility']/method[@name='runDefaultLoadStreamed' and count(parameter)=0]"
	[global::Android.Runtime.Register ("runDefaultLoadStreamed", "()Lio/jalralio/medkit/api/utils/StreamCommand;", "GetRunDefaultLoadStreamedHandler:IO.Jalralio.Medkit.Api.Models.IStreamedDefaultLoadAbilityInvoker, JalraLio.Medkit.Api.Android")]
	global::IO.Jalralio.Medkit.Api.Utils.StreamCommand? RunDefaultLoadStreamed ();
}
