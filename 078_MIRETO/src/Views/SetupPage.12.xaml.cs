using HMI.Base;
using MIRETO.UI.Pages.Base;
using MIRETO.ViewModels.Setup;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace MIRETO.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class SetupPage : BasePage
	{
	}
}
