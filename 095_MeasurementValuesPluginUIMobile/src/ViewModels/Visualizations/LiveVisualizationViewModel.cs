/*
 * Drives a live measurement screen with three chart views, trend, bar and gauge, which all track
 * the same set of measurement ids, while SelectedChartIndex picks which one is shown. When the
 * view appears, the service is asked to activate every id the charts hold, and the on-demand event
 * subscription is switched on, so incoming measurement payloads reach every chart on the main
 * thread. Disappearing reverses both steps. A picker popup lets the user change the tracked set:
 * ids that were dropped are deactivated at the service and removed from each chart, and new ids
 * are activated and added. A toolbar button cycles the visible chart type.
 */
using CommunityToolkit.Mvvm.Input;
using HMI.Controls.Mobile.Controls.Content.ViewModels;
using HMI.Controls.Mobile.Controls.Popup.ViewModels.Picker;
using HMI.Controls.Mobile.Controls.Toolbar;
using HMI.Controls.Mobile.Navigation;
using HMI.Controls.Mobile.Services;
using HMI.Core.ChartData;
using HMI.Core.IoCContainer;
using HMI.Core.Services;
using HMI.Core.Services.Events;
using HMI.Core.Services.Events.Measurements;
using HMI.Core.Services.Measurements;
using HMI.Runtime.DeviceModel.Services;
using HMI.Runtime.Mobile.Services;
using MeasurementValuesPlugin.UI.Mobile.Internationalization;
using MeasurementValuesPlugin.UI.Mobile.ViewModels.Charts;
using MeasurementValuesPlugin.UI.Mobile.ViewModels.Items;
using MeasurementValuesService.Contract.ServiceModel;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Command = Microsoft.Maui.Controls.Command;

namespace MeasurementValuesPlugin.UI.Mobile.ViewModels.Visualizations
{
    internal class LiveVisualizationViewModel : MobileViewModel<MeasurementValuesPluginUIMobileTexts>
    {
        #region Public Properties

        public override bool NeedsWriteAccess => false;

        public IList<BaseChartViewModel> Charts { get; }

        /// <summary>
        /// Casts straight to and from the index, so the enum order Trend, Bar, Gauge has to match
        /// the order in which the constructor fills Charts (Trend is 0, which is
        /// TrendChartViewModel).
        /// </summary>
        public ChartType SelectedChartType
        {
            get => (ChartType)SelectedChartIndex;
            set => SelectedChartIndex = (int)value;
        }

        public int SelectedChartIndex
        {
            get => selectedChartIndex;
            set => SetProperty(ref selectedChartIndex, value);
        }

        /// <summary>
        /// Created on first read and kept in the field, so every binding that reads the property
        /// gets the same command instance.
        /// </summary>
        public ICommand AddMeasurementCommand => addMeasurementCommand
               ??= new AsyncRelayCommand(AddMeasurement);

        public ICommand ToggleChartCommand => toggleChartCommand
               ??= new Command(ToggleChart);

        /// <summary>
        /// Takes the union of ids across all charts with duplicates removed; if all three charts
        /// hold [a, b], the result is [a, b]. ToArray takes a snapshot, so a value captured earlier
        /// does not change when charts are edited later.
        /// </summary>
        private IEnumerable<string> ActiveMeasurementsId => Charts.SelectMany(chart => chart.MeasurementIds).Distinct().ToArray();

        #endregion

        #region Construction

        /// <summary>
        /// Every chart starts with the single measurement passed in, and all of them use the
        /// decimal-place count read from the app settings.
        /// </summary>
        public LiveVisualizationViewModel(MobilePlugin plugin, MeasurementValuesPluginUIMobileTexts texts, IMeasurementValuesService service, MeasurementViewModel measurement) : base(plugin, texts)
        {
            this.service = service ?? throw new ArgumentNullException(nameof(service));
            popupService = Plugin.Context.IoCContainer.Resolve<IPopupService>();
            displayPrecision = Plugin.Context.IoCContainer.Resolve<IAppSettingsService>().FloatingPointDecimals;

            var qualityStatusViewModelFactory = new QualityStatusViewModelFactory(Plugin.Context.IoCContainer.Resolve<IResourceResolverService>());
            Charts = new List<BaseChartViewModel>
            {
                new TrendChartViewModel(measurement, qualityStatusViewModelFactory,  displayPrecision),
                new BarChartViewModel(measurement, qualityStatusViewModelFactory,  displayPrecision),
                new GaugeChartViewModel(measurement, qualityStatusViewModelFactory,  displayPrecision)
            };
            // Starts on the trend chart, which matches the "trend" icon that SetupToolbar puts in
            // the third slot.
            SelectedChartType = ChartType.Trend;
        }

        #endregion

        #region Public Methods

        public override async Task ViewAppearing(bool refresh)
        {
            await base.ViewAppearing(refresh);
            // Activates the ids first and only then switches on the on-demand subscription that
            // feeds OnMeasurementsAvailable.
            await service.ActivateMeasurements(Plugin.PluginId, ActiveMeasurementsId);
            eventManager.OnDemandSubscribe();
        }

        public override async Task ViewDissapearing()
        {
            // Runs the steps of ViewAppearing in reverse: deactivate, unsubscribe, then let the
            // base class finish.
            await service.DeactivateMeasurements(Plugin.PluginId, ActiveMeasurementsId);
            eventManager.OnDemandUnsubscribe();
            await base.ViewDissapearing();
        }

        /// <summary>
        /// Marked as an on-demand subscription, so it is switched on and off with OnDemandSubscribe
        /// and OnDemandUnsubscribe in the appearing and disappearing methods.
        /// </summary>
        [EventSubscription(typeof(MeasurementsAvailableEvent), OnDemandSubscription = true)]
        public void OnMeasurementsAvailable(MeasurementsAvailablePayload payload)
        {
            var measurementsData = payload.MeasurementsData;
            // Chart view models are bound to the UI, so the payload is applied at once when
            // already on the main thread and queued to it otherwise.
            if (MainThread.IsMainThread)
                foreach (var c in Charts)
                    c.UpdateMeasurements(measurementsData);
            else
                MainThread.BeginInvokeOnMainThread(() => 
                {
                    foreach (var c in Charts)
                        c.UpdateMeasurements(measurementsData);
                });
        }

        #endregion

        #region Protected Methods

        protected override void SetupToolbar()
        {
            ToolbarConfig.ConfigureSlot(ToolbarSlot.Second, AddMeasurementCommand, ToolbarItemType.Common, ImageSource.FromFile("add"));
            // ToggleChart changes this slot's icon whenever the visible chart changes.
            ToolbarConfig.ConfigureSlot(ToolbarSlot.Third, ToggleChartCommand, ToolbarItemType.Common, ImageSource.FromFile("trend"));
            ToolbarConfig.NavigationItem = NavigationItemType.Back;
        }

        #endregion

        #region Private Methods

        private async Task AddMeasurement()
        {
            // Snapshot taken before the popup opens; it is later compared with the user's choice
            // to work out what changed.
            var activeItemsId = ActiveMeasurementsId;
            // Offers only visible measurements that are not totalizers, and pre-checks those that
            // some chart already shows.
            var pickerItems = service.AllMeasurements
                                     .Where(m => m.IsVisible && !m.IsTotalizer)
                                     .Select(m => new StringPickerViewModelItem
                                     {
                                         Key = m.Id,
                                         Text = m.Name.Value,
                                         IsEnabled = true,
                                         IsTextVisible = true,
                                         IsCheckboxVisible = true,
                                         IsChecked = activeItemsId.Any(id => m.Id == id)
                                     })
                                     .ToArray();
            var popupResult = await popupService.ShowPickerPopup(new SelectionViewModel(pickerItems)
            {
                DialogTitle = Texts.AddMeasurement.Value,
                PositiveButtonText = Texts.DialogPositiveButtonText.Value,
                CancelButtonText = Texts.DialogNegativeButtonText.Value
            });
            // Any result other than Yes leaves both the service and the charts unchanged.
            if (popupResult.Result is PopupResult.Yes)
            {
                var selectedItemsId = popupResult.Data.Items.Where(item => item.IsChecked).Select(item => item.Key).ToArray();
                // Example: active [a, b] and checked [b, c] give removed [a] and added [c]; b is
                // left alone.
                var removedItemsId = activeItemsId.Where(activeId => !selectedItemsId.Any(selectedId => selectedId == activeId)).ToArray();
                var addedItemsId = selectedItemsId.Where(selectedId => !activeItemsId.Any(activeId => activeId == selectedId)).ToArray();
                // The service is updated first, and the charts are changed only after both calls
                // have completed.
                await service.DeactivateMeasurements(Plugin.PluginId, removedItemsId);
                await service.ActivateMeasurements(Plugin.PluginId, addedItemsId);
                RemoveMeasurements(removedItemsId);
                AddMeasurements(addedItemsId);
            }
        }

        /// <summary>
        /// Cycles Trend to Bar to Gauge and back to Trend, setting the third slot's icon to match
        /// the new chart.
        /// </summary>
        private void ToggleChart()
        {
            switch (SelectedChartType)
            {
                case ChartType.Trend:
                    SelectedChartType = ChartType.Bar;
                    ToolbarConfig.UpdateToolbarSlotIcon(ToolbarSlot.Third, ImageSource.FromFile("bars"));
                    break;
                case ChartType.Bar:
                    SelectedChartType = ChartType.Gauge;
                    ToolbarConfig.UpdateToolbarSlotIcon(ToolbarSlot.Third, ImageSource.FromFile("gauge"));
                    break;
                case ChartType.Gauge:
                    SelectedChartType = ChartType.Trend;
                    ToolbarConfig.UpdateToolbarSlotIcon(ToolbarSlot.Third, ImageSource.FromFile("trend"));
                    break;
            }
        }

        private void AddMeasurements(IEnumerable<string> measurementsId)
        {
            foreach (var measurementId in measurementsId)
            {
                // An id with no match in AllMeasurements is skipped, and no chart gets it.
                var measurementData = service.AllMeasurements.FirstOrDefault(m => m.Id == measurementId);
                if (measurementData is not null)
                    foreach (var c in Charts)
                        c.AddMeasurement(measurementData);
            }
        }

        private void RemoveMeasurements(IEnumerable<string> measurementsId)
        {
            // Each id is removed from every chart, not only from the visible one.
            foreach (var measurementId in measurementsId)
                foreach (var c in Charts)
                    c.RemoveMeasurement(measurementId);
        }

        #endregion

        #region Public Types

        /// <summary>
        /// The enum values are used as indexes into Charts, so reordering them changes which chart
        /// is shown.
        /// </summary>
        public enum ChartType
        {
            Trend,
            Bar,
            Gauge
        }

        #endregion

        #region Fields

        private readonly IMeasurementValuesService service;
        private readonly IPopupService popupService;
        private readonly int displayPrecision;

        private int selectedChartIndex;

        private ICommand addMeasurementCommand;
        private ICommand toggleChartCommand;

        #endregion
    }
}
