/*
 * Shows one measurement live through three chart view models (trend, bar, gauge), with one chart
 * visible at a time, chosen by index. When the view appears, the measurement service is told to
 * activate every id that any chart holds, and the on-demand subscription to
 * MeasurementsAvailableEvent is switched on. Disappearing undoes both. Incoming data is passed to
 * all three charts on the main thread, so the hidden charts stay current too. The add button opens
 * a checkbox picker, and its result is compared with the active ids to decide what to deactivate,
 * activate, remove and add; the other toolbar button cycles the chart type and its icon.
 */
using MeasurementValuesPlugin.UI.Xamarin.Internationalization;
using MeasurementValuesPlugin.UI.Xamarin.Resources;
using MeasurementValuesPlugin.UI.Xamarin.ViewModels.Charts;
using MeasurementValuesPlugin.UI.Xamarin.ViewModels.Items;
using MeasurementValuesService.Contract.ServiceModel;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms.Internals;
using HMI.Controls.Xamarin.Controls.Popup.ViewModels.Picker;
using HMI.Controls.Xamarin.Controls.Toolbar;
using HMI.Controls.Xamarin.Navigation;
using HMI.Controls.Xamarin.Services;
using HMI.Core.IoCContainer;
using HMI.Core.Services.Events;
using HMI.Core.Services.Events.Attributes;
using HMI.Core.Services.Measurements;
using HMI.Core.Services.Events.Measurements;
using HMI.Runtime.Xamarin.Services;
using HMI.Runtime.DeviceModel.Services;
using Xamarin.Essentials;
using Xamarin.Forms;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace MeasurementValuesPlugin.UI.Xamarin.ViewModels.Visualizations
{
    internal class LiveVisualizationViewModel : MobileViewModel<MeasurementValuesPluginUIXamarinTexts>
    {
        private readonly IMeasurementValuesService service;

        private readonly IPopupService popupService;

        /// <summary>
        /// Read once from app settings and handed to each chart, so a later change to the setting
        /// does not reach this view.
        /// </summary>
        private readonly int displayPrecision;

        /// <summary>
        /// One backing field serves both SelectedChartIndex and SelectedChartType; the index also
        /// positions the Charts list.
        /// </summary>
        private int selectedChartIndex;
        /// <summary>
        /// The underlying values 0, 1 and 2 must match the order of Charts built in the
        /// constructor, because the selected type is cast straight to and from the index.
        /// </summary>
        public enum ChartType
        {
            Trend, Bar, Gauge
        }

        /// <summary>
        /// Created lazily by AddMeasurementCommand and then reused, so bindings always get the same
        /// instance.
        /// </summary>
        private ICommand addMeasurementCommand;

        private ICommand toggleChartCommand;

        public LiveVisualizationViewModel(MobilePlugin plugin, MeasurementValuesPluginUIXamarinTexts texts, IMeasurementValuesService service, MeasurementViewModel measurement) : base(plugin, texts)
        {
            this.service = service ?? throw new System.ArgumentNullException(nameof(service));

            this.popupService = this.Plugin.Context.IoCContainer.Resolve<IPopupService>();

            this.displayPrecision = this.Plugin.Context.IoCContainer.Resolve<IAppSettingsService>().FloatingPointDecimals;

            QualityStatusViewModelFactory measurementQualityViewModelFactory = new QualityStatusViewModelFactory(this.Plugin.Context.IoCContainer.Resolve<IResourceResolverService>());

            // All three charts start from the same measurement, quality factory and precision;
            // reordering this list would desynchronize ChartType from the visible chart.
            this.Charts = new List<BaseChartViewModel>
            {
                new TrendChartViewModel(measurement, measurementQualityViewModelFactory, this.displayPrecision),
                new BarChartViewModel(measurement, measurementQualityViewModelFactory, this.displayPrecision),
                new GaugeChartViewModel(measurement, measurementQualityViewModelFactory, this.displayPrecision)
            };

            // Trend matches the "trend" icon that SetupToolbar puts in the tertiary slot.
            this.SelectedChartType = ChartType.Trend;
        }

        public override bool NeedsWriteAccess => false;

        public IList<BaseChartViewModel> Charts { get; }

        /// <summary>
        /// Setting the type only writes the index, so change notification goes through SetProperty
        /// on the index.
        /// </summary>
        public ChartType SelectedChartType { get => (ChartType)this.SelectedChartIndex; set => this.SelectedChartIndex = (int)value; }
        public int SelectedChartIndex { get => this.selectedChartIndex; set => this.SetProperty(ref this.selectedChartIndex, value); }

        /// <summary>
        /// AsyncCommand because AddMeasurement awaits the popup and the service calls.
        /// </summary>
        public ICommand AddMeasurementCommand => this.addMeasurementCommand ?? (this.addMeasurementCommand = new AsyncCommand(this.AddMeasurement));

        public ICommand ToggleChartCommand => this.toggleChartCommand ?? (this.toggleChartCommand = new Command(this.ToggleChart));

        /// <summary>
        /// The union of ids across all charts, with duplicates removed and copied into an array;
        /// for example, charts holding {a,b}, {a} and {b,c} give {a,b,c}.
        /// </summary>
        private IEnumerable<string> ActiveMeasurementsId => this.Charts.SelectMany(chart => chart.MeasurementIds).Distinct().ToArray();

        public override async Task ViewAppearing(bool refresh)
        {
            await base.ViewAppearing(refresh);

            // Activation runs after the base appearing logic and before the subscription is
            // switched on.
            await this.service.ActivateMeasurements(this.Plugin.PluginId, this.ActiveMeasurementsId, true);
            this.eventManager.OnDemandSubscribe();
        }

        public override async Task ViewDissapearing()
        {
            // Measurements are deactivated before unsubscribing, and the base disappearing logic
            // runs last.
            await this.service.DeactivateMeasurements(this.Plugin.PluginId, this.ActiveMeasurementsId);

            this.eventManager.OnDemandUnsubscribe();

            await base.ViewDissapearing();
        }

        /// <summary>
        /// Marked for on-demand subscription, so it receives payloads only after OnDemandSubscribe
        /// in ViewAppearing and stops after OnDemandUnsubscribe.
        /// </summary>
        [EventSubscription(typeof(MeasurementsAvailableEvent), OnDemandSubscription = true)]
        public void OnMeasurementsAvailable(MeasurementsAvailablePayload payload)
        {
            var measurementsData = payload.MeasurementsData;

            // Chart updates change bound UI state, so they run on the main thread; when already
            // there, the update runs at once instead of being queued.
            if(MainThread.IsMainThread)
            {
                this.Charts.ForEach(chart => chart.UpdateMeasurements(measurementsData));
            }
            else
            {
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    this.Charts.ForEach(chart => chart.UpdateMeasurements(measurementsData));
                });
            }
        }

        protected override void SetupToolbar()
        {
            // The add button goes in the secondary slot; the chart toggle goes in the tertiary
            // slot, whose icon ToggleChart replaces later.
            this.ToolbarConfig.ConfigureSlot(ToolbarSlot.Secondary, this.AddMeasurementCommand, ToolbarItemType.Default, ResourceResolver.Svg("add"), ToolbarItemIconSize.Twentyfour);

            this.ToolbarConfig.ConfigureSlot(ToolbarSlot.Tertiary, this.ToggleChartCommand, ToolbarItemType.Default, ResourceResolver.Svg("trend"), ToolbarItemIconSize.Twentyfour);

            this.ToolbarConfig.NavigationItem = NavigationItemType.Back;
        }

        private async Task AddMeasurement()
        {
            // A snapshot taken before the dialog opens; the diff after the dialog compares against
            // this set.
            var activeItemsId = this.ActiveMeasurementsId;

            // Only visible, non-totalizer measurements are offered, and those already shown are
            // pre-checked.
            var pickerItems = this.service.AllMeasurements
                .Where(m => m.IsVisible && !m.IsTotalizer)
                .Select(m => new StringPickerViewModelItem
            {
                Key = m.Id,
                Text = m.Name.Value,
                IsEnabled = true,
                IsTextVisible = true,
                IsCheckboxVisible = true,
                IsChecked = activeItemsId.Any(id => m.Id == id)
            }).ToArray();

            var dialog = new SelectionViewModel(pickerItems)
            {
                DialogTitle = Texts.AddMeasurement.Value,
                PositiveButtonText = Texts.DialogPositiveButtonText.Value,
                NegativeButtonText = Texts.DialogNegativeButtonText.Value
            };

            var popupResult = await this.popupService.ShowPickerPopup(dialog);

            // Any result other than Ok leaves activations and charts unchanged.
            if(popupResult.Result == PopupResult.Ok)
            {
                var selectedItemsId = popupResult.Data.Items.Where(item => item.IsChecked).Select(item => item.Key).ToArray();
                // Example: active {a,b} and checked {b,c} give removed {a} and added {c}; b is
                // left alone.
                var removedItemsId = activeItemsId.Where(activeId => !selectedItemsId.Any(selectedId => selectedId == activeId)).ToArray();
                var addedItemsId = selectedItemsId.Where(selectedId => !activeItemsId.Any(activeId => activeId == selectedId)).ToArray();

                // The service is updated first, then the charts are changed to match.
                await this.service.DeactivateMeasurements(this.Plugin.PluginId, removedItemsId);
                await this.service.ActivateMeasurements(this.Plugin.PluginId, addedItemsId, true);

                this.RemoveMeasurements(removedItemsId);
                this.AddMeasurements(addedItemsId);
            }
        }

        /// <summary>
        /// Cycles Trend, Bar, Gauge and back to Trend, setting the tertiary icon to the chart now
        /// shown.
        /// </summary>
        private void ToggleChart()
        {
            if(this.SelectedChartType == ChartType.Trend)
            {
                this.SelectedChartType = ChartType.Bar;
                this.ToolbarConfig.UpdateToolbarSlotIcon(ToolbarSlot.Tertiary, ResourceResolver.Svg("bars"));
            }
            else if(this.SelectedChartType == ChartType.Bar)
            {
                this.SelectedChartType = ChartType.Gauge;
                this.ToolbarConfig.UpdateToolbarSlotIcon(ToolbarSlot.Tertiary, ResourceResolver.Svg("gauge"));
            }
            else if(this.SelectedChartType == ChartType.Gauge)
            {
                this.SelectedChartType = ChartType.Trend;
                this.ToolbarConfig.UpdateToolbarSlotIcon(ToolbarSlot.Tertiary, ResourceResolver.Svg("trend"));
            }
        }

        private void AddMeasurements(IEnumerable<string> measurementsId)
        {
            foreach(string measurementId in measurementsId)
            {
                // An id missing from AllMeasurements is skipped, so no chart gets it.
                var measurementData = this.service.AllMeasurements.FirstOrDefault(m => m.Id == measurementId);
                if(measurementData != null)
                {
                    this.Charts.ForEach(chart => chart.AddMeasurement(measurementData));
                }
            }
        }

        private void RemoveMeasurements(IEnumerable<string> measurementsId)
        {
            foreach(string measurementId in measurementsId)
            {
                // Every chart is asked to remove every id, whether or not it holds it.
                this.Charts.ForEach(chart => chart.RemoveMeasurement(measurementId));
            }
        }
    }
}
