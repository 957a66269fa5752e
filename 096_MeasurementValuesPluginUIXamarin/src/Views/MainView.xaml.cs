/*
 * Code-behind for a XAML page compiled at build time, which hands the view model to its base class
 * before building the markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using HMI.Controls.Xamarin.Navigation;
using MeasurementValuesPlugin.UI.Xamarin.ViewModels;
using Sharpnado.Tabs;

namespace MeasurementValuesPlugin.UI.Xamarin.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MainView : MobileView<MobileViewModel> 
    {
        public MainView(MobileViewModel viewModel) : base(viewModel)
        {
            // Creates the controls declared in the paired XAML file.
            this.InitializeComponent();
        }
    }
}
