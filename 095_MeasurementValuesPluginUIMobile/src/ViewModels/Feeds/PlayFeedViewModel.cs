namespace MeasurementValuesPlugin.UI.Mobile.ViewModels.Feeds
{
    using System;
    using System.Threading.Tasks;
    using MeasurementValuesPlugin.UI.Mobile.Internationalization;
    using MeasurementValuesPlugin.UI.Mobile.ViewModels.Items;
    using MeasurementValuesPlugin.UI.Mobile.ViewModels.Visualizations;
    using MeasurementValuesPlugin.UI.Mobile.Views.Visualizations;
    using HMI.Controls.Mobile.Controls.Content.ViewModels;
    using HMI.Controls.Mobile.Navigation;
    using MeasurementValuesService.Contract.ServiceModel;

    /// <summary>
    /// The 'FeedViewModel' for playback feed.
    /// </summary>
    /// <seealso cref="LiveFeedViewModel" />
    internal class PlayFeedViewModel : LiveFeedViewModel
    {
        #region Fields

        /// <summary>
        /// The player control view model.
        /// </summary>
        private readonly PlayerControlViewModel playerControl;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="PlayFeedViewModel"/> class.
        /// </summary>
        /// <param name="plugin">The instance of the plug-in.</param>
        /// <param name="texts">The service to access to texts.</param>
        /// <param name="measurementsService">The measurement values service.</param>
        /// <param name="totalizersService">The totalizers service.</param>
        /// <param name="qualityStatusFactory">The factory of <see cref="QualityStatusViewModel"/>.</param>
        /// <param name="playerControl">The player control view model.</param>
        /// <exception cref="ArgumentNullException">If the given object is null.</exception>
        public PlayFeedViewModel(MobilePlugin plugin, MeasurementValuesPluginUIMobileTexts texts, IMeasurementValuesService measurementsService, ITotalizersService totalizersService, QualityStatusViewModelFactory qualityStatusFactory, PlayerControlViewModel playerControl)
            : base(plugin, texts, measurementsService, totalizersService, qualityStatusFactory)
        {
            // Fails at construction rather than at the first navigation, since both navigation
            // overrides hand this same player control to the visualization they open.
            this.playerControl = playerControl ?? throw new ArgumentNullException(nameof(playerControl));
        }

        #endregion

        /// <inheritdoc/>
        public override Task NavigateToMeasurementVisualization(MeasurementViewModel measurement, bool clearHistory)
        {
            // The playback visualization shares the feed's player control, so play, pause and
            // position stay with the current playback instead of starting a new one per view.
            var view = new PlaybackVisualizationView(new PlaybackVisualizationViewModel(this.Plugin, this.Texts, this.MeasurementsService, measurement, this.playerControl));
            return this.Plugin.NavigateToAsync(view, clearHistory);
        }

        /// <inheritdoc/>
        public override Task NavigateToSpectrumVisualization(bool clearHistory)
        {
            // Uses the same player control as the single-measurement view, so both visualizations
            // are driven by one playback state.
            var view = new SpectrumPlaybackVisualizationView(new SpectrumPlaybackVisualizationViewModel(this.Plugin, this.Texts, this.MeasurementsService, this.playerControl));
            return this.Plugin.NavigateToAsync(view, clearHistory);
        }
    }
}
