/*
 * Code-behind for a mobile view that hands its view model to the base class, then builds its
 * XAML-declared layout.
 */
namespace MeasurementValuesPlugin.UI.Xamarin.Views.Visualizations {
    
    
    public partial class PlaybackVisualizationView : HMI.Controls.Xamarin.Navigation.MobileView<HMI.Controls.Xamarin.Navigation.MobileViewModel> {
        
        public PlaybackVisualizationView(HMI.Controls.Xamarin.Navigation.MobileViewModel viewModel) : 
                base(viewModel) {
            // Creates the controls declared in the paired XAML markup.
            this.InitializeComponent();
        }
    }
}
