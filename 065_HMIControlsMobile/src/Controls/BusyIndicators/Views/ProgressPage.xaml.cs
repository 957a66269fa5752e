/*
 * Builds the XAML layout, hides the navigation bar when shown inside a NavigationPage, then binds
 * the page to the injected view model.
 */
using HMI.Controls.Mobile.Controls.BusyIndicators.ViewModels;

namespace HMI.Controls.Mobile.Controls.BusyIndicators.Views;

public partial class ProgressPage : ContentPage
{
    public ProgressPage(BusyPageViewModel vm)
    {
        InitializeComponent();

        NavigationPage.SetHasNavigationBar(this, false);

        BindingContext = vm;
    }
}
