/*
 * Code-behind for a XAML page that loads its markup, then binds it to a developer-tools view model
 * built from globally shared services.
 */
using System.CodeDom.Compiler;
using MIRETO.UI.Pages.Base;
using MIRETO.ViewModels.Developer;
using MIRETO.Services;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using HMI.Controls.Xamarin.Services;

namespace MIRETO.Views
{
    public partial class DeveloperToolsPage : BasePage
    {	
        public DeveloperToolsPage ()
        {
			InitializeComponent ();
            // GlobalInstance makes each resolve return one shared instance, not a new one per
            // page.
            BindingContext = new DeveloperToolsViewModel(DependencyService.Resolve<DeveloperToolsService>(DependencyFetchTarget.GlobalInstance), DependencyService.Resolve<IPopupService>(DependencyFetchTarget.GlobalInstance));
        }
	}
}
