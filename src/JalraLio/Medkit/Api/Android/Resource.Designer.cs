namespace JalraLio.Medkit.Api.Android {
	public class Resource : global::_Microsoft.Android.Resource.Designer.Resource {}
}
