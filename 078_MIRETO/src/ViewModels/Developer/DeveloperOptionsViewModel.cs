/*
 * Developer options page that shows a caller-supplied title and offers two commands, each pushing
 * a new page through the injected navigation service.
 */
using System.Windows.Input;
using HMI.Controls.Xamarin.Controls.Popup.ViewModels.Picker;
using HMI.Controls.Xamarin.Services;
using MIRETO.Services;
using MIRETO.Services.Infrastructure;
using MIRETO.ViewModels.Base;
using MIRETO.Views;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace MIRETO.ViewModels.Developer
{
    internal class DeveloperOptionsViewModel : BasePageViewModel
    {
        private readonly INavigationService navigationService;

        public DeveloperOptionsViewModel(string title, INavigationService navigationService)
        {
            this.navigationService = navigationService;
            ToolbarConfig.TitleText = title;
        }

        /// <summary>
        /// Each read of the property builds a new Command, and each execution pushes a fresh page
        /// instance rather than reusing one.
        /// </summary>
        public ICommand BlackBoxTestsCommand => new Command(async () => await navigationService.PushAsync(new BlackBoxTestsPage()));

        public ICommand DeveloperToolsCommand => new Command(async () => await navigationService.PushAsync(new DeveloperToolsPage()));
    }
}
