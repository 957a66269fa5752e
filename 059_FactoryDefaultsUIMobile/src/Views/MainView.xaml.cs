/*
 * Mobile view code-behind that builds its XAML layout, then binds it to the injected view model.
 */
using FactoryDefaults.UI.Mobile.ViewModels;
using HMI.Controls.Mobile.Navigation;

namespace FactoryDefaults.UI.Mobile.Views;

public partial class MainView : MobileView<MainViewModel>
{
    public MainView(MainViewModel viewModel) : base(viewModel)
    {
        InitializeComponent();
        // Bindings declared in the XAML resolve against this view model.
        BindingContext = viewModel;
    }
}
