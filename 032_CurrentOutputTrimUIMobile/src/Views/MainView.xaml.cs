/*
 * Main mobile view that takes its view model in the constructor and passes it to the base class.
 */
using CurrentOutputTrim.UI.Mobile.ViewModels;
using HMI.Controls.Mobile.Navigation;

namespace CurrentOutputTrim.UI.Mobile.Views;

public partial class MainView : MobileView<MainViewModel>
{
    public MainView(MainViewModel viewModel)
        : base(viewModel)
    {
        // Loads the XAML layout after the base constructor has run.
        InitializeComponent();
    }
}
