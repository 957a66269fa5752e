/*
 * Loads the main view's XAML layout and makes the injected view model its binding source.
 */
using HMI.Controls.Mobile.Navigation;
using Spectrums.UI.Mobile.ViewModels;

namespace Spectrums.UI.Mobile.Views;

public partial class MainView : MobileView<MobileViewModel>
{
    public MainView(MobileViewModel viewModel) : base(viewModel)
    {
        InitializeComponent();
        
        // Bindings declared in the XAML resolve against this view model.
        BindingContext = viewModel;
    }
}
