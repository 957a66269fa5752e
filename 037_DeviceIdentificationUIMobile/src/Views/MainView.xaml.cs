/*
 * Code-behind for a compiled XAML page that takes its view model through the constructor and
 * passes it to the MobileView base.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using DeviceIdentification.UI.Mobile.ViewModels;
using HMI.Controls.Mobile.Navigation;

namespace DeviceIdentification.UI.Mobile.Views;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class MainView : MobileView<MainViewModel>
{
    #region public methods

    public MainView(MainViewModel viewModel) : base(viewModel)
    {
        // Builds the controls declared in the XAML; they exist only after this call.
        InitializeComponent();
    }

    #endregion public methods
}
