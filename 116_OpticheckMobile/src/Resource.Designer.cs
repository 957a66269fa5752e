#pragma warning disable 1591

namespace OpticheckMobile {
	
	
	/// <summary>
	/// Fasst alle Ressourcen zusammen, die im Musterprojekt verwendet werden.
	/// </summary>
	public partial class Resource : _Microsoft.Android.Resource.Designer.Resource {
	}
}
#pragma warning restore 1591
