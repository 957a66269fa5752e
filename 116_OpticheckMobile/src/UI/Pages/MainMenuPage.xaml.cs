/*
 * Main menu page: builds its view model from services resolved through DependencyService, binds
 * the XAML to it, and passes back-press handling straight to it.
 */
#nullable enable

using HMI.Base;
using HMI.Controls.Mobile.Services;
using HMI.Controls.Mobile.Controls.NE107;
using HMI.Core.Services;
using HMI.Core.Services.Events;
using HMI.Runtime.DeviceModel;
using HMI.Runtime.Mobile.Contracts;
using LogLibrary;


using Microsoft.Maui.Controls;
using Microsoft.Maui.Layouts;

using NE107.Lib;

using OpticheckMobile.Services;
using OpticheckMobile.Services.Infrastructure;
using OpticheckMobile.ViewModels;
using TextResources;

namespace OpticheckMobile.UI.Pages;

public partial class MainMenuPage : ContentPage
{
    /// <summary>
    /// Field initializers run before the constructor body, so every service is resolved when the
    /// page is created, before InitializeComponent.
    /// </summary>
    private readonly MainMenuPageViewModel viewModel = new MainMenuPageViewModel(
        DependencyService.Resolve<MainService>(),
        DependencyService.Resolve<MenuService>(),
        DependencyService.Resolve<IAppOptions>(),
        DependencyService.Resolve<ISessionService>(),
        DependencyService.Resolve<INavigationService>(),
        DependencyService.Resolve<LocalizationService>(),
        DependencyService.Resolve<EventManager>(),
        DependencyService.Resolve<DeviceStatusIconResolver>());

    public MainMenuPage()
    {
        this.InitializeComponent();
        // Set after InitializeComponent so the bindings declared in the XAML resolve against this
        // view model.
        BindingContext = viewModel;
    }

    /// <summary>
    /// Returns the view model's result unchanged.
    /// </summary>
    public async Task<bool> HandleBackPress()
    {
        return await viewModel.HandleBackPress();
    }
}
