/*
 * Backs a developer options page whose toolbar shows the given title and whose commands push new
 * black-box test or developer tools pages through the injected navigation service.
 */
using System.Windows.Input;
using HMI.Controls.Mobile.Controls.Popup.ViewModels;
using HMI.Base;
using Microsoft.Maui.Controls;
using OpticheckMobile.Services.Infrastructure;
using OpticheckMobile.ViewModels.Base;
using OpticheckMobile.Views;
using HMI.Controls.Mobile.Services;
using HMI.Controls.Mobile.Utils;

namespace OpticheckMobile.ViewModels.Developer;

internal class DeveloperOptionsViewModel : BasePageViewModel
{
    private readonly INavigationService navigationService;

    public DeveloperOptionsViewModel(string title, INavigationService navigationService)
    {
        this.navigationService = navigationService;
        ToolbarConfig.Title = title;
    }

    public ICommand BlackBoxTestsCommand
    {
        get
        {
            // A new Command is built on every read of this property, and each run pushes a freshly
            // created page instead of reusing one.
            return new Command(async () =>
                    await navigationService.PushAsync(new BlackBoxTestsPage(), true, true, false));
        }
    }

    public ICommand DeveloperToolsCommand
    {
        get { return new Command(async () => await navigationService.PushAsync(new DeveloperToolsPage(), true, true, false)); }
    }
}
