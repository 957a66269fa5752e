using Microsoft.Maui.Controls;
using OpticheckMobile.ViewModels;

namespace OpticheckMobile.UI.Pages;

public partial class MainMenuPage : ContentPage
{
    /// <summary>
    /// The view model is supplied by the container.
    /// </summary>
    public MainMenuPage(MainMenuPageViewModel viewModel)
    {
       InitializeComponent();
       // BindingContext is set after InitializeComponent, so the page's bindings resolve against
       // this view model.
       BindingContext = viewModel;
    }

    protected override void OnAppearing()
    {
        base.OnAppearing();
    }
}
