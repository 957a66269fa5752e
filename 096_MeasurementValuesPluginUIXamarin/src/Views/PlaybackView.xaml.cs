/*
 * A XAML-compiled playback page that passes the MobileViewModel it is given to its MobileView base
 * class.
 */
using MeasurementValuesPlugin.UI.Xamarin.ViewModels;

using HMI.Controls.Xamarin.Navigation;


using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace MeasurementValuesPlugin.UI.Xamarin.Views {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PlaybackView : MobileView<MobileViewModel> {

        public PlaybackView(MobileViewModel viewModel) : base(viewModel) {
            // Builds the controls declared in the paired XAML; the base constructor has already
            // run with the view model.
            InitializeComponent();
        }
    }
}
