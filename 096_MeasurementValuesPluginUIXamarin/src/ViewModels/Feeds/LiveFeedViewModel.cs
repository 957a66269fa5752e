using System;
using System.Threading.Tasks;
using System.Linq;
using System.Windows.Input;
using System.Collections.Generic;

using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms.Internals;

using HMI.Core;
using HMI.Core.IoCContainer;
using HMI.Core.Services.Measurements;
using HMI.Controls.Xamarin.Navigation;
using HMI.Runtime.Xamarin.Services;
using HMI.Runtime.DeviceModel.Services;
using MeasurementValuesService.Contract.ServiceModel;
using MeasurementValuesPlugin.UI.Xamarin.Views;
using MeasurementValuesPlugin.UI.Xamarin.Views.Visualizations;
using MeasurementValuesPlugin.UI.Xamarin.Internationalization;
using MeasurementValuesPlugin.UI.Xamarin.ViewModels.Items;
using MeasurementValuesPlugin.UI.Xamarin.ViewModels.Visualizations;

namespace MeasurementValuesPlugin.UI.Xamarin.ViewModels.Feeds
{
    /// <summary>
    /// Implements the <see cref="BaseFeedViewModel{TModel,TItem}" /> for measurement data.
    /// <code>HMI.MVVM.Design</code> uses this class as Data Context whenever the user control <see cref="BaseFeedView"/> is displayed.
    /// </summary>
    /// <seealso cref="BaseFeedViewModel{TModel,TItem}" />
    internal class LiveFeedViewModel : BaseFeedViewModel<MeasurementData, IMeasurement>
    {
        /// <summary>
        /// Number of decimals passed to every item view model created here; read once, so a later
        /// change to the app setting applies only to feeds built afterwards.
        /// </summary>
        private readonly int displayPrecision;
        /// <summary>
        /// The command fields start null and are created on first access, so each property returns
        /// the same command instance from then on.
        /// </summary>
        private ICommand selectMeasurementCommand;
        private ICommand selectTotalizerCommand;
        private ICommand selectSpectrumCommand;

        /// <summary>
        /// Initializes a new instance of the <see cref="LiveFeedViewModel" /> class.
        /// </summary>
        /// <param name="plugin">The plug-in, which provides services to access the IoC Container (<see cref="HMI.Core.IoCContainer.IIoCContainer" />).</param>
        /// <param name="texts">The texts resource for internationalization (i18n).</param>
        /// <param name="measurementsService">The measurements service.</param>
        /// <param name="totalizersService">The totalizers service.</param>
        /// <param name="qualityStatusFactory">The view model factory for <see cref="QualityStatusViewModel"/>.</param>
        public LiveFeedViewModel(MobilePlugin plugin, MeasurementValuesPluginUIXamarinTexts texts, IMeasurementValuesService measurementsService, ITotalizersService totalizersService, QualityStatusViewModelFactory qualityStatusFactory)
            : base(plugin, texts, measurementsService, totalizersService, qualityStatusFactory)
        {
            // Resolved in the constructor, so an IAppSettingsService must already be registered
            // when this view model is created.
            displayPrecision = Plugin.Context.IoCContainer.Resolve<IAppSettingsService>().FloatingPointDecimals;
        }

        /// <summary>
        /// The select measurement command.
        /// </summary>
        /// <value>The select measurement command.</value>
        public ICommand SelectMeasurementCommand => selectMeasurementCommand ?? (selectMeasurementCommand = new AsyncCommand<MeasurementViewModel>(SelectMeasurement));

        /// <summary>
        /// The select totalizer command.
        /// </summary>
        /// <value>The select totalizer command.</value>
        public ICommand SelectTotalizerCommand => selectTotalizerCommand ?? (selectTotalizerCommand = new AsyncCommand<TotalizerViewModel>(SelectTotalizer));

        /// <summary>
        /// The select spectrum command.
        /// </summary>
        /// <value>The select spectrum command.</value>
        public ICommand SelectSpectrumCommand => selectSpectrumCommand ?? (selectSpectrumCommand = new AsyncCommand<SpectrumViewModel>(SelectSpectrum));

        /// <summary>
        /// Initializes items.
        /// </summary>
        /// <param name="measurementsData">List of measurement data</param>
        public override void Initialize(IEnumerable<MeasurementData> measurementsData)
        {
            // Items are added grouped by category; OrderBy is a stable sort, so within a category
            // the incoming order is kept. Items added later by UpdateMeasurements go to the end
            // and do not keep this grouping.
            foreach (var m in measurementsData.OrderBy(md => md.Category).ToList())
            {
                // Hidden measurements get no item, so they cannot be selected or found by
                // NavigateToMeasurementVisualization.
                if (m.IsVisible)
                {
                    Items.Add(CreateMeasurement(m));
                }
            }

            // Data for spectrum visualization is available
            if (MeasurementsService.ChartDataProviders.Any())
            {
                // A single spectrum entry stands for all chart data providers and is always placed
                // after the measurements.
                Items.Add(new SpectrumViewModel(Texts.SpectrumHeader.Value, Texts.Spectrums.Value, Texts.Spectrums.Value));
            }
        }

        /// <summary>
        /// Clear old items and initializes items.
        /// </summary>
        /// <param name="measurementsData">List of measurement data</param>
        public override void Update(IEnumerable<MeasurementData> measurementsData)
        {
            // Initialize only appends, so clearing first keeps a rebuild from duplicating every
            // item.
            Items.Clear();
            Initialize(measurementsData);
        }

        /// <summary>
        /// Updates the measurements. It updates an existing item instead of creating a new item.
        /// </summary>
        /// <param name="measurementsData">Measurement data.</param>
        public void UpdateMeasurements(IEnumerable<MeasurementData> measurementsData)
        {
            // A null sequence is ignored. Each entry is updated in place, removed when it became
            // hidden, or appended when it is new and visible.
            measurementsData?.ForEach(m => UpdateMeasurement(m));
        }

        /// <summary>
        /// Creates the <see cref="MeasurementViewModel"/> and opens the measurement visualization for it.
        /// </summary>
        /// <param name="measurementId">The measurement identifier.</param>
        /// <param name="clearHistory">if set to <c>true</c> [clear history].</param>
        public virtual async Task NavigateToMeasurementVisualization(string measurementId, bool clearHistory)
        {
            // Returns without navigating when no item has this id, or when the match is not a
            // MeasurementViewModel (for example a totalizer).
            if (Items.FirstOrDefault(m => m.Id == measurementId) is MeasurementViewModel md)
            {
                await NavigateToMeasurementVisualization(md, clearHistory);
            }
        }

        /// <summary>
        /// Opens the measurement visualization.
        /// </summary>
        /// <param name="measurement">The selected measurement.</param>
        /// <param name="clearHistory">if set to <c>true</c> [clear history].</param>
        public virtual Task NavigateToMeasurementVisualization(MeasurementViewModel measurement, bool clearHistory)
        {
            // A new visualization view model is built on each navigation; it receives the selected
            // item itself, not a copy of its data.
            var view = new LiveVisualizationView(new LiveVisualizationViewModel(Plugin, Texts, MeasurementsService, measurement));
            return Plugin.NavigateToAsync(view, clearHistory);
        }

        /// <summary>
        /// Opens the totalizer visualization.
        /// </summary>
        /// <param name="totalizer">The  totalizer.</param>
        /// <param name="clearHistory">if set to <c>true</c> [clear history].</param>
        public virtual Task NavigateToTotalizerVisualization(TotalizerViewModel totalizer, bool clearHistory)
        {
            var view = new TotalizerVisualizationView(new TotalizerVisualizationViewModel(Plugin, Texts, TotalizersService, totalizer));
            return Plugin.NavigateToAsync(view, clearHistory);
        }

        /// <summary>
        /// Opens the spectrum visualization.
        /// </summary>
        /// <param name="clearHistory">if set to <c>true</c> [clear history].</param>
        public virtual Task NavigateToSpectrumVisualization(bool clearHistory)
        {
            var view = new SpectrumVisualizationView(new SpectrumVisualizationViewModel(Plugin, Texts, MeasurementsService));
            return Plugin.NavigateToAsync(view, clearHistory);
        }

        /// <summary>
        /// Unknown categories fall back to a plain measurement with the measurement header. Only
        /// totalizers get a TotalizerViewModel, which needs no quality status factory.
        /// </summary>
        private IMeasurement CreateMeasurement(MeasurementData measurementData)
        {
            switch (measurementData.Category)
            {
                case MeasurementCategory.Measurement:
                    return new MeasurementViewModel(Texts.MeasurementHeader.Value, measurementData, QualityStatusFactory, displayPrecision);
                case MeasurementCategory.Diagnostic:
                    return new MeasurementViewModel(Texts.DiagnosticHeader.Value, measurementData, QualityStatusFactory, displayPrecision);
                case MeasurementCategory.Totalizer:
                    return new TotalizerViewModel(Texts.TotalizerHeader.Value, measurementData, displayPrecision);
                default:
                    return new MeasurementViewModel(Texts.MeasurementHeader.Value, measurementData, QualityStatusFactory, displayPrecision);
            }
        }

        private void UpdateMeasurement(MeasurementData measurementData)
        {
            // Lookup by Id assumes ids are unique within Items; with duplicates only the first
            // match is updated or removed.
            var item = Items.FirstOrDefault(m => m.Id == measurementData.Id);

            // We must update the item
            if (item != null)
            {
                // We update the item
                if (measurementData.IsVisible)
                {
                    item.Update(measurementData);
                }

                // We remove the item
                else
                {
                    // Removing instead of updating keeps hidden measurements out of the list,
                    // matching what Initialize does.
                    Items.Remove(item);
                }
            }

            // We must insert the measurement
            else
            {
                // We add the item
                if (measurementData.IsVisible)
                {
                    Items.Add(CreateMeasurement(measurementData));
                }
            }
        }

        private Task SelectMeasurement(MeasurementViewModel measurement)
        {
            return NavigateToMeasurementVisualization(measurement, false);
        }

        private Task SelectTotalizer(TotalizerViewModel totalizer)
        {
            return NavigateToTotalizerVisualization(totalizer, false);
        }

        /// <summary>
        /// The spectrum argument is unused because there is only one spectrum entry, which opens
        /// the view for all providers.
        /// </summary>
        private Task SelectSpectrum(SpectrumViewModel spectrum)
        {
            return NavigateToSpectrumVisualization(false);
        }
    }
}
