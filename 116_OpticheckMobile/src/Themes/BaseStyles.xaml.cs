using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace OpticheckMobile.Themes {
	[XamlFilePath("Themes\\BaseStyles.xaml")]
	public partial class BaseStyles : ResourceDictionary {

		/// <summary>
		/// Markup-built dictionary; resources exist only after the constructor runs.
		/// </summary>
		public BaseStyles() {
			// Loads the styles defined in BaseStyles.xaml into this dictionary.
			InitializeComponent();
		}
	}
}
