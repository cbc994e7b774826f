namespace IO.Jalralio.Medkit.Api.Models;

// Metadata.xml XPath interface reference: path="/api/package[@name='io.jalralio.medkit.api.models']/interface[@name='SyncTimeAbility']"
[global::Android.Runtime.Register ("io/jalralio/medkit/api/models/SyncTimeAbility", "", "IO.Jalralio.Medkit.Api.Models.ISyncTimeAbilityInvoker")]
public interface ISyncTimeAbility : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
{
	// Metadata.xml XPath method reference: path="/api/package[@name='io.jalralio.medkit.api.models']/interface[@name='SyncTimeAbility']/method[@name='syncTime' and count(parameter)=0]"
	[global::Android.Runtime.Register ("syncTime", "()Lio/jalralio/medkit/api/utils/Command;", "GetSyncTimeHandler:IO.Jalralio.Medkit.Api.Models.ISyncTimeAbilityInvoker, JalraLio.Medkit.Api.Android")]
	global::IO.Jalralio.Medkit.Api.Utils.Command? SyncTime ();
}
