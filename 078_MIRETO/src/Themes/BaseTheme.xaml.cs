/*
 * Backs a XAML resource dictionary; constructing it loads the resources declared in its markup.
 */
using Xamarin.Forms;

namespace MIRETO.Themes
{
	public partial class BaseTheme : ResourceDictionary
	{
		public BaseTheme()
		{
			// Without this call, the resources declared in the XAML are not added to the
			// dictionary.
			InitializeComponent();
		}
	}
}
