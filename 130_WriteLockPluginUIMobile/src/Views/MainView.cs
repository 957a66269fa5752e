/*
 * Mobile screen whose constructor gives its MainViewModel to the MobileView base, then initializes
 * its components.
 */
using HMI.Controls.Mobile.Navigation;
using WriteLockPlugin.UI.Mobile.ViewModels;

namespace WriteLockPlugin.UI.Mobile.Views;

public partial class MainView : MobileView<MainViewModel>
{
    public MainView(MainViewModel viewModel)
        : base(viewModel)
    {
        InitializeComponent();
    }
}
