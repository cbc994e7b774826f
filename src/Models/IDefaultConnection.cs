namespace IO.Jalralio.Medkit.Api.Models {
	/// <summary>
	/// <para>Capability abstraction `DefaultConnection`</para>
	/// </summary>
	/// <remarks>
	/// <para>Capability abstraction `DefaultConnection`</para>
	/// </remarks>
	[global::Android.Runtime.Register ("io/jalralio/medkit/api/models/DefaultConnection", "", "IO.Jalralio.Medkit.Api.Models.IDefaultConnectionInvoker")]
	public interface IDefaultConnection : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {

		/// <java-name>
		/// connect ()Lio/jalralio/medkit/api/utils/Command;
		/// </java-name>
		[global::Android.Runtime.Register ("connect", "()Lio/jalralio/medkit/api/utils/Command;", "GetConnectHandler:IO.Jalralio.Medkit.Api.Models.IDefaultConnectionInvoker, JalraLio.Medkit.Api.Android")]
		global::IO.Jalralio.Medkit.Api.Utils.Command? Connect ();

		/// <java-name>
		/// disconnect ()Lio/jalralio/medkit/api/utils/Command;
		/// </java-name>
		[global::Android.Runtime.Register ("disconnect", "()Lio/jalralio/medkit/api/utils/Command;", "GetDisconnectHandler:IO.Jalralio.Medkit.Api.Models.IDefaultConnectionInvoker, JalraLio.Medkit.Api.Android")]
		global::IO.Jalralio.Medkit.Api.Utils.Command? Disconnect ();
	}
}
