/*
 * On iOS only, the page resizes its XAML-built collection view and plot view whenever it gets a
 * new size, giving the collection view a fixed 55-unit strip and the plot view the remaining
 * height minus a 4-unit gap.
 */
using HMI.Controls.Xamarin.Controls.Cards;
using HMI.Controls.Xamarin.Navigation;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using MeasurementValuesPlugin.UI.Xamarin.ViewModels.Items;
using MeasurementValuesPlugin.UI.Xamarin.ViewModels.Visualizations;

namespace MeasurementValuesPlugin.UI.Xamarin.Views.Visualizations
{
    public partial class SpectrumPlaybackVisualizationView : MobileView<MobileViewModel>
    {
        /// <summary>
        /// Erstellt neue Controllerview zur Ansicht SpectrumPlaybackVisualizationView mit in Klasse übergebenen ViewModel
        /// </summary>
        /// <param name="viewModel"></param>
        public SpectrumPlaybackVisualizationView(MobileViewModel viewModel) : base(viewModel)
        {
            // Creates the named collectionView and plotView from the XAML, which OnSizeAllocated
            // later resizes.
            InitializeComponent();
        }

        protected override void OnSizeAllocated(double width, double height)
        {
            base.OnSizeAllocated(width, height);

            if (global::Xamarin.Forms.Device.RuntimePlatform == "iOS")
            {
                // Equal width and height leave the earlier size requests unchanged.
                if (width != height)
                {
                    collectionView.WidthRequest = width;
                    collectionView.HeightRequest = 55;

                    plotView.WidthRequest = width;
                    // For a 600-unit-high page the plot requests 600 - 55 - 4 = 541 units.
                    plotView.HeightRequest = height - 55 - 4;
                }
            }
        }
    }
}
