/*
 * Exposes a Java interface from the medkit API to managed code, letting callers get a readiness
 * check and a preparation step, each as a Command object.
 */
using System;
using System.CodeDom.Compiler;

using Android.Runtime;
using Java.Interop;

namespace IO.Jalralio.Medkit.Api.Models {
    // Metadata.xml XPath interface reference: path="/api/package[@name='io.jalralio.medkit.api.models']/interface[@name='PrepareAbility']"
    [Register ("io/jalralio/medkit/api/models/PrepareAbility", "", "IO.Jalralio.Medkit.Api.Models.IPrepareAbilityInvoker")]
    public interface IPrepareAbility : IJavaObject, System.IDisposable, IJavaPeerable {
        /// <summary>
        /// Maps to Java isReady, which takes no arguments and returns a Command; the named handler
        /// on the invoker type connects the two sides.
        /// </summary>
        [global::Android.Runtime.Register ("isReady", "()Lio/jalralio/medkit/api/utils/Command;", "GetIsReadyHandler:IO.Jalralio.Medkit.Api.Models.IPrepareAbilityInvoker, JalraLio.Medkit.Api.Android")]
        global::IO.Jalralio.Medkit.Api.Utils.Command IsReady ();

        /// <summary>
        /// Same binding shape as IsReady, but for the Java prepare method.
        /// </summary>
        [global::Android.Runtime.Register ("prepare", "()Lio/jalralio/medkit/api/utils/Command;", "GetPrepareHandler:IO.Jalralio.Medkit.Api.Models.IPrepareAbilityInvoker, JalraLio.Medkit.Api.Android")]
        global::IO.Jalralio.Medkit.Api.Utils.Command Prepare ();
    }
}
