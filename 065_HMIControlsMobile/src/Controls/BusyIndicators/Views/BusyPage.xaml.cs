/*
 * Shows a busy page without a navigation bar, bound to the given view model, and blocks back
 * navigation.
 */
using HMI.Controls.Mobile.Controls.BusyIndicators.ViewModels;

namespace HMI.Controls.Mobile.Controls.BusyIndicators.Views;

public partial class BusyPage : ContentPage
{
    public BusyPage(BusyPageViewModel vm)
    {
        InitializeComponent();
        NavigationPage.SetHasNavigationBar(this, false);

        BindingContext = vm;
    }

    protected override bool OnBackButtonPressed()
    {
        base.OnBackButtonPressed();

        // Returning true marks the back press as handled, so the page is not popped.
        return true;
    }
}
