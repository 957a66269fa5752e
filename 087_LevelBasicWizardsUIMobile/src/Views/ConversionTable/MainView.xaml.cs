/*
 * Code-behind for a build-time-compiled XAML page that passes its view model to the MobileView
 * base.
 */
using HMI.Controls.Mobile.Navigation;
using Microsoft.Maui.Controls.Xaml;

namespace LevelBasicWizards.UI.Mobile.Views.ConversionTable
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainView : MobileView<MobileViewModel>
    {
        public MainView(MobileViewModel vm) : base(vm)
        {
            // Named XAML elements stay null until this call builds them.
            InitializeComponent();
        }
    }
}
