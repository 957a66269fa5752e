using System;
using System.Threading.Tasks;

using HMI.Controls.Xamarin.Navigation;
using MeasurementValuesPlugin.UI.Xamarin.Internationalization;
using MeasurementValuesPlugin.UI.Xamarin.Views;
using MeasurementValuesPlugin.UI.Xamarin.Views.Visualizations;
using MeasurementValuesPlugin.UI.Xamarin.ViewModels.Items;
using MeasurementValuesPlugin.UI.Xamarin.ViewModels.Visualizations;
using MeasurementValuesService.Contract.ServiceModel;

namespace MeasurementValuesPlugin.UI.Xamarin.ViewModels.Feeds
{
    /// <summary>
    /// Implements the <see cref="LiveFeedViewModel" /> for measurement data.
    /// <code>HMI.MVVM.Design</code> uses this class as Data Context whenever the user control <see cref="BaseFeedView"/> is displayed.
    /// </summary>
    /// <seealso cref="BaseFeedViewModel{TModel,TItem}" />
    internal class PlayFeedViewModel : LiveFeedViewModel
    {
        /// <summary>
        /// Shared with every playback visualization opened from this feed, so their charts follow
        /// the same playback position.
        /// </summary>
        private readonly PlayerControlViewModel playerControl;

        /// <summary>
        /// Initializes a new instance of the <see cref="PlayFeedViewModel" /> class.
        /// </summary>
        /// <param name="plugin">The plug-in, which provides services to access the IoC Container (<see cref="HMI.Core.IoCContainer.IIoCContainer" />).</param>
        /// <param name="texts">The texts resource for internationalization (i18n).</param>
        /// <param name="measurementsService">The measurements service.</param>
        /// <param name="totalizersService">The totalizers service.</param>
        /// <param name="qualityStatusFactory">The view model factory for <see cref="QualityStatusViewModel"/>.</param>
        /// <param name="playerControl">The associated player control.</param>
        public PlayFeedViewModel(MobilePlugin plugin, MeasurementValuesPluginUIXamarinTexts texts, IMeasurementValuesService measurementsService, ITotalizersService totalizersService, QualityStatusViewModelFactory qualityStatusFactory, PlayerControlViewModel playerControl)
            : base(plugin, texts, measurementsService, totalizersService, qualityStatusFactory)
        {
            // Checked at construction because both overrides pass it on unconditionally.
            this.playerControl = playerControl ?? throw new ArgumentNullException(nameof(playerControl));
        }

        /// <summary>
        /// Replaces the live chart with a playback chart. Totalizer navigation is not overridden
        /// and still opens the live totalizer view.
        /// </summary>
        public override Task NavigateToMeasurementVisualization(MeasurementViewModel measurement, bool clearHistory)
        {
            var view = new PlaybackVisualizationView(new PlaybackVisualizationViewModel(Plugin, Texts, MeasurementsService, measurement, playerControl));
            return Plugin.NavigateToAsync(view, clearHistory);
        }

        /// <summary>
        /// Opens spectrum playback driven by the same player control instead of live spectrum data.
        /// </summary>
        public override Task NavigateToSpectrumVisualization(bool clearHistory)
        {
            var view = new SpectrumPlaybackVisualizationView(new SpectrumPlaybackVisualizationViewModel(Plugin, Texts, MeasurementsService, playerControl));
            return Plugin.NavigateToAsync(view, clearHistory);
        }
    }
}
