/*
 * Code-behind for a live visualization page, passing its view model to the MobileView base.
 */
using HMI.Controls.Xamarin.Navigation;
using MeasurementValuesPlugin.UI.Xamarin.ViewModels.Visualizations;
using Xamarin.Forms;

namespace MeasurementValuesPlugin.UI.Xamarin.Views.Visualizations
{
    public partial class LiveVisualizationView : MobileView<MobileViewModel>
    {
        public LiveVisualizationView(MobileViewModel viewModel) : base(viewModel)
        {
            // Builds the controls declared in the page's XAML markup.
            InitializeComponent();
        }
    }
}
