namespace MeasurementValuesPlugin.UI.Xamarin.Views.Visualizations
{
    using HMI.Controls.Xamarin.Navigation;
    using MeasurementValuesPlugin.UI.Xamarin.ViewModels.Visualizations;
    using global::Xamarin.Forms;

    // -- CLASS ------------------------------------------------------------------------

    public partial class SpectrumVisualizationView : MobileView<MobileViewModel>
    {
        #region CONSTANTS

        private const double ROW_OPTIONS_HEIGHT = 55d;
        private const double PLOT_BOTTOM_MARGIN = 4d;

        #endregion // CONSTANTS

        #region CONSTRUCTORS

        /// <summary>Initializes a new instance of the <see cref="SpectrumVisualizationView"/> class.</summary>
        /// <param name="viewModel">ViewModel to be used by this view.</param>
        public SpectrumVisualizationView(MobileViewModel viewModel) : base(viewModel) => this.InitializeComponent();

        #endregion // CONSTRUCTORS

        #region METHODS

        // XF PATCH // Need to be done on iOS, as Grid or StackLayout not respecting view's size
        protected override void OnSizeAllocated(double width, double height)
        {
            // The base allocation runs before the requests are changed.
            base.OnSizeAllocated(width, height);
            // Sizes are forced only on iOS, and never when width equals height.
            if ( Device.RuntimePlatform == Device.iOS && width != height )
            {
                this.collectionView.WidthRequest = width;
                // This replaces the XAML HeightRequest of 40 with 55 on iOS.
                this.collectionView.HeightRequest = ROW_OPTIONS_HEIGHT;
                this.plotView.WidthRequest = width;
                // The plot gets the height left after the toggle row and bottom margin, so the two
                // together fill the view; for example, 600 - 55 - 4 = 541. Heights under 59 give a
                // negative request.
                this.plotView.HeightRequest = height - ROW_OPTIONS_HEIGHT - PLOT_BOTTOM_MARGIN;
            }
        } // OnSizeAllocated

        #endregion // METHODS
    } // SpectrumVisualizationView
} // MeasurementValuesPlugin.UI.Xamarin.Views.Visualizations
