/*
 * Pairs the compiled XAML layout of this quick-setup page with the view model its caller supplies,
 * passing that model straight to the base view.
 */
using HMI.Controls.Mobile.Controls.Content.Views;
using HMI.Controls.Mobile.Navigation;
using LevelBasicWizards.UI.Mobile.ViewModels.QuickSetup;
using Microsoft.Maui.Controls.Xaml;

// ReSharper disable InconsistentNaming

namespace LevelBasicWizards.UI.Mobile.Views.QuickSetup
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainView : MobileView<MobileViewModel>
    {
        public MainView(MobileViewModel vm) : base(vm)
        {
            // Builds the XAML-declared controls, which runs only after the base constructor has
            // already received the view model.
            InitializeComponent();
        }
    }
}
