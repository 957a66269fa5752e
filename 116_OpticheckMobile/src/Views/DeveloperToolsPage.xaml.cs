using OpticheckMobile.UI.Pages.Base;
using OpticheckMobile.ViewModels.Developer;
using OpticheckMobile.Services;
using Microsoft.Maui.Controls;
using HMI.Controls.Mobile.Services;

namespace OpticheckMobile.Views
{
    public partial class DeveloperToolsPage : BasePage
    {	
        /// <summary>
        /// Its XAML binds the recorder button's colour and text to recorder state.
        /// </summary>
        public DeveloperToolsPage ()
        {
			InitializeComponent ();
            // The page builds its own view model from globally registered services, so they must
            // be registered before this page is constructed.
            BindingContext = new DeveloperToolsViewModel(DependencyService.Resolve<DeveloperToolsService>(DependencyFetchTarget.GlobalInstance), DependencyService.Resolve<IPopupService>(DependencyFetchTarget.GlobalInstance), DependencyService.Resolve<INotificationService>(DependencyFetchTarget.GlobalInstance));
        }
	}
}
