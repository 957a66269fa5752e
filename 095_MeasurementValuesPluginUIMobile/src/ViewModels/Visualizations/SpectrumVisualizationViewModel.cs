/*
 * Shows measurement spectra from the measurement values service as an interactive chart, with
 * on/off togglers for each series and a picker for choosing which annotations are drawn.
 * ViewAppearing activates the chart data providers and subscribes to measurement events, and
 * ViewDissapearing undoes both. Each event passes its first chart data to
 * InitializeOrUpdateSpectrums, on the main thread. The first snapshot builds the togglers and the
 * active annotation list and zooms to fit. Later snapshots redraw only the series and annotations
 * whose data changed since the stored snapshot. The toolbar command, the togglers and the chart
 * taps then change what is shown, using that stored snapshot and the active annotation list.
 */
using CommunityToolkit.Mvvm.Input;
using HMI.Controls.Mobile.Components.ChartData;
using HMI.Controls.Mobile.Controls.Popup.ViewModels.Picker;
using HMI.Controls.Mobile.Controls.Toolbar;
using HMI.Controls.Mobile.Extensions;
using HMI.Controls.Mobile.Navigation;
using HMI.Controls.Mobile.Services;
using HMI.Core.ChartData;
using HMI.Core.IoCContainer;
using HMI.Core.Services.Events;
using HMI.Core.Services.Events.Measurements;
using HMI.Runtime.DeviceModel.Services;
using HMI.Runtime.Mobile.Services;
using MeasurementValuesPlugin.UI.Mobile.Extensions;
using MeasurementValuesPlugin.UI.Mobile.Internationalization;
using MeasurementValuesPlugin.UI.Mobile.ViewModels.Items;
using MeasurementValuesService.Contract.ServiceModel;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;
using OxyPlot;
using System.Collections.ObjectModel;
using System.Windows.Input;

namespace MeasurementValuesPlugin.UI.Mobile.ViewModels.Visualizations
{
    internal class SpectrumVisualizationViewModel : MobileViewModel<MeasurementValuesPluginUIMobileTexts>
    {
        /// <summary>
        /// Annotation ids drawn by default, kept only if the first snapshot contains them.
        /// </summary>
        private static readonly string[] DefaultActiveAnnotationsId = new string[] { "ZeroOffset", "DeadBand", "BlockingDistance", "Threshold", "CorrectedPeakDistance", "TankHeight" };
        /// <summary>
        /// Series ids whose togglers start switched on; every other series starts hidden.
        /// </summary>
        private static readonly string[] DefaultActiveSeriesId = new string[] { "CorrectedSpectrum" };

        private readonly IMeasurementValuesService service;
        private readonly IPopupService popupService;
        private readonly INotificationService notificationService;
        /// <summary>
        /// Read once here, so a later change to the decimals setting is not seen by this view
        /// model.
        /// </summary>
        private readonly int displayPrecision;
        private readonly ChartDataResources chartDataResources;
        /// <summary>
        /// Last snapshot passed to InitializeOrUpdateSpectrums; null until the first one, and
        /// compared against every newer one.
        /// </summary>
        private IChartData chartData;
        private IAsyncRelayCommand addAnnotationCommand;
        private ICommand toggleSpectrumCommand;
        private bool canExecuteAddAnnotation;

        public SpectrumVisualizationViewModel(MobilePlugin plugin, MeasurementValuesPluginUIMobileTexts texts, IMeasurementValuesService service) : base(plugin, texts)
        {
            this.service = service ?? throw new ArgumentNullException(nameof(service));
            popupService = Plugin.Context.IoCContainer.Resolve<IPopupService>();
            notificationService = Plugin.Context.IoCContainer.Resolve<INotificationService>();
            // Number of decimals used for the value ranges shown in the annotation picker.
            displayPrecision = Plugin.Context.IoCContainer.Resolve<IAppSettingsService>().FloatingPointDecimals;
            chartDataResources = Plugin.Context.IoCContainer.Resolve<ChartDataResources>();
            Togglers = new ObservableCollection<TogglerViewModel>();
            ChartModel = plugin.Context.IoCContainer.Resolve<ChartModel>();
            ChartModel.TextColor = ChartDataResources.ColorResource("textColor").ToOxy();
            ChartModel.IsLegendVisible = false;
            ChartController = plugin.Context.IoCContainer.Resolve<ChartController>();
            ActiveAnnotationsId = new List<string>();
        }

        /// <summary>
        /// The view only reads measurement data.
        /// </summary>
        public override bool NeedsWriteAccess => false;
        public ObservableCollection<TogglerViewModel> Togglers { get; }
        public ChartModel ChartModel { get; }
        public ChartController ChartController { get; }
        /// <summary>
        /// Created on first use; its can-execute state comes from CanExecuteAddAnnotation, whose
        /// setter raises the change notification.
        /// </summary>
        public IAsyncRelayCommand AddAnnotationCommand => addAnnotationCommand ??= new AsyncRelayCommand(AddAnnotation, () => CanExecuteAddAnnotation);
        public ICommand ToggleSpectrumCommand => toggleSpectrumCommand ??= new Command<TogglerViewModel>(ToggleSpectrum);
        /// <summary>
        /// Ids of the annotations currently drawn; the picker and the update logic both read and
        /// change this list.
        /// </summary>
        private IList<string> ActiveAnnotationsId { get; }
        /// <summary>
        /// Rebuilt from the togglers on every read, so it always matches the switches the user
        /// currently has on.
        /// </summary>
        private IEnumerable<string> ActiveSeriesId => Togglers.Where(t => t.IsToggled).Select(t => t.Id).ToArray();

        public bool CanExecuteAddAnnotation
        {
            get => canExecuteAddAnnotation;
            set
            {
                if (canExecuteAddAnnotation != value)
                {
                    canExecuteAddAnnotation = value;
                    // Without this notification the toolbar button would keep its old enabled
                    // state.
                    AddAnnotationCommand.NotifyCanExecuteChanged();
                }
            }
        }

        public override Task ViewAppearing(bool refresh)
        {
            IsBusy = true;
            // Stays disabled until OnMeasurementsAvailable has received chart data, because the
            // picker is built from that data.
            CanExecuteAddAnnotation = false;
            service.ActivateChartDataProviders();
            eventManager.OnDemandSubscribe();
            // These handlers are detached in ViewDissapearing, so repeated appear and disappear
            // cycles do not attach them twice.
            ChartController.SingleTap += OnSingleTap;
            ChartController.DoubleTap += OnDoubleTap;

            if (service.Recorder.IsRecording)
            {
                notificationService.ShowNotification(Texts.SpectrumVisualizationNotification.Value);
            }

            return base.ViewAppearing(refresh);
        }

        public override Task ViewDissapearing()
        {
            service.DeactivateChartDataProviders();
            eventManager.OnDemandUnsubscribe();
            ChartController.SingleTap -= OnSingleTap;
            ChartController.DoubleTap -= OnDoubleTap;

            return base.ViewDissapearing();
        }

        [EventSubscription(typeof(MeasurementsAvailableEvent), OnDemandSubscription = true)]
        public void OnMeasurementsAvailable(MeasurementsAvailablePayload payload)
        {
            // Null or empty payloads leave the chart and the busy state unchanged; only the first
            // chart data of a payload is used.
            if (payload.ChartsData == null || !payload.ChartsData.Any())
            {
                return;
            }

            IChartData chartData = payload.ChartsData.First();

            // The chart and the bound Togglers collection are changed on the main thread. The
            // update runs at once when already there, otherwise it is queued.
            if (MainThread.IsMainThread)
            {
                InitializeOrUpdateSpectrums(chartData);
            }
            else
            {
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    InitializeOrUpdateSpectrums(chartData);
                });
            }

            // These are set right away, even when the update above is still queued.
            IsBusy = false;
            CanExecuteAddAnnotation = true;
        }

        protected override void SetupToolbar()
        {
            ToolbarConfig.NavigationItem = NavigationItemType.Home;
            ToolbarConfig.ConfigureSlot(
                ToolbarSlot.Second,
                AddAnnotationCommand,
                ToolbarItemType.Common,
                ImageSource.FromFile("add"),
                ToolbarItemIconSize.Standard,
                null);
        }

        protected void InitializeOrUpdateSpectrums(IChartData chartData)
        {
            // Togglers, active annotations and auto zoom are set up only for the first snapshot.
            // Later updates keep the user's zoom; a double tap resets it.
            if (this.chartData == null)
            {
                InitializeSpectrums(chartData);
                AutoZoom(chartData);
            }

            // this.chartData is assigned only after this call, so the comparisons inside
            // UpdateSpectrums see the previous snapshot, which is null on the first call.
            UpdateSpectrums(chartData);
            this.chartData = chartData;
        }

        protected void OnSingleTap(object sender, OxyTouchEventArgs args)
        {
            // Tracker info is built from the tap position and passed to ToggleTracker on the chart
            // model.
            TrackerInfo trackerInfo = new TrackerInfo(args.Position, 10);
            ChartModel.ToggleTracker(trackerInfo);
        }

        protected void OnDoubleTap(object sender, OxyTouchEventArgs args)
        {
            // Before any data arrives there is nothing to fit, so a double tap does nothing.
            if (chartData != null)
            {
                AutoZoom(chartData);
            }
        }

        private void InitializeSpectrums(IChartData chartData)
        {
            foreach (var (seriesId, chartSeriesData) in chartData.Series)
            {
                string seriesTitle = chartSeriesData.SeriesTitle.Value;
                Color seriesColor = chartDataResources.GetCommonSeriesColor(seriesId);
                // For example, a series with id "CorrectedSpectrum" starts toggled on, while any
                // other id starts off.
                TogglerViewModel toggler = new(seriesId, seriesTitle, seriesColor) { IsToggled = DefaultActiveSeriesId.Contains(seriesId) };

                Togglers.Add(toggler);
            }

            // Only default ids that this snapshot really contains are recorded as active.
            foreach (IChartAnnotation annotation in chartData.Annotations)
            {
                if (DefaultActiveAnnotationsId.Contains(annotation.Id))
                {
                    ActiveAnnotationsId.Add(annotation.Id);
                }
            }
        }

        private void UpdateSpectrums(IChartData chartData)
        {
            // Update spectrum if not equals between last update
            foreach (var (seriesId, chartSeriesData) in chartData.Series)
            {
                if (!this.chartData.EqualPoints(chartData, seriesId))
                {
                    // A changed series is replaced by removing it and adding a new one built from
                    // the new points.
                    ChartModel.RemoveSeries(seriesId);

                    SeriesInfo seriesInfo = new SeriesInfo(seriesId, chartSeriesData, chartDataResources);
                    ChartModel.AddSeries(seriesInfo);
                    // Reapplies the toggler state to the replacement, so a series the user hid
                    // stays hidden after its data changes.
                    if (!ActiveSeriesId.Contains(seriesId))
                    {
                        ChartModel.DeactivateSeries(seriesId);
                    }
                }
            }

            // Computed from the new data only to place annotations; the chart's zoom itself is not
            // changed here.
            ZoomInfo zoomInfo = ZoomInfo.AutoZoom(chartData);
            List<string> additionalInformations = new();

            foreach (IChartAnnotation annotation in chartData.Annotations)
            {
                // Collected from every annotation, active or not. An item named "Level" with value
                // 2.5 and unit "m" becomes "Level: 2.5 m". ToList keeps the Select from running
                // twice.
                IEnumerable<string> aides = annotation.AdditionalInformation.Select(cai => $"{cai.Name.Value}: {cai.Value} {cai.Unit}").ToList();
                if (aides.Any())
                {
                    additionalInformations.AddRange(aides);
                }

                // Update annotation if present and not equals between last update
                if (ActiveAnnotationsId.Contains(annotation.Id) && !this.chartData.EqualAnnotation(chartData, annotation.Id))
                {
                    // Removed first so the annotation is not drawn twice when it is added again.
                    ChartModel.RemoveAnnotation(annotation.Id);

                    AnnotationInfo annotationInfo = new(annotation, chartDataResources);
                    ChartModel.AddAnnotation(annotationInfo, zoomInfo);
                }
            }

            // Replaces the tracker's extra lines with the ones from this snapshot.
            ChartModel.SetTrackerAdditionalInformation(additionalInformations);
            ChartModel.SafeInvalidatePlot(true);
        }

        private void AutoZoom(IChartData chartData)
        {
            ZoomInfo zoomInfo = ZoomInfo.AutoZoom(chartData);
            ChartModel.Zoom(zoomInfo);
        }

        private async Task AddAnnotation()
        {
            // Same list object as ActiveAnnotationsId, not a copy. Both id arrays below are built
            // with ToArray before any add or remove, so the difference is taken against the state
            // from before the popup.
            IList<string> defaultActiveAnnotations = ActiveAnnotationsId;
            List<StringDetailedPickerViewModelItem> items = new List<StringDetailedPickerViewModelItem>();
            // Every annotation in the stored snapshot is offered. An item is checked when its id
            // is currently active.
            foreach (IChartAnnotation annotation in chartData.Annotations)
            {
                AnnotationInfo annotationInfo = new(annotation, chartDataResources);
                StringDetailedPickerViewModelItem item = new()
                {
                    Key = annotationInfo.Id,
                    Text = annotationInfo.Title,
                    DetailsText = $"({annotationInfo.GetFormattedValueRange(displayPrecision)})",
                    IsChecked = defaultActiveAnnotations.Any(id => annotationInfo.Id == id),
                    IsEnabled = true,
                    IsTextVisible = true,
                    IsDetailsTextVisible = true,
                    IsCheckboxVisible = true,
                    IsIconVisible = true,
                    IconColor = annotationInfo.Color
                };

                items.Add(item);
            }

            PopupResult<StringDetailedPickerViewModel> buttontask = await popupService.ShowPickerPopup(new StringDetailedPickerViewModel(items)
            {
                DialogTitle = Texts.AddAnnotation.Value,
                PositiveButtonText = Texts.DialogPositiveButtonText.Value,
                CancelButtonText = Texts.DialogNegativeButtonText.Value
            });

            if (buttontask.Result == PopupResult.Yes)
            {
                // Example: active ids {A, B} and checked ids {B, C} give removeAnnotationsId {A}
                // and addAnnotationsId {C}; B is left as it is.
                string[] selectedItemsId = buttontask.Data.Items.Where(item => item.IsChecked).Select(item => item.Key).ToArray();
                string[] removeAnnotationsId = defaultActiveAnnotations.Where(activeId => !selectedItemsId.Any(selectedId => selectedId == activeId)).ToArray();
                string[] addAnnotationsId = selectedItemsId.Where(selectedId => !defaultActiveAnnotations.Any(activeId => activeId == selectedId)).ToArray();

                // Only annotations whose state changed are touched; unchanged ones keep their
                // drawn elements.
                RemoveAnnotations(removeAnnotationsId);
                AddAnnotations(addAnnotationsId);
                ChartModel.InvalidatePlot(false);
            }
        }

        private void AddAnnotations(IEnumerable<string> annotationsId)
        {
            // Annotations added here are placed using the auto zoom of the stored snapshot, as in
            // UpdateSpectrums.
            ZoomInfo zoomInfo = ZoomInfo.AutoZoom(chartData);

            foreach (string annotationId in annotationsId)
            {
                IChartAnnotation annotation = chartData.Annotations.FirstOrDefault(a => a.Id == annotationId);
                // Ids not found in the stored snapshot are skipped and are not marked active.
                if (annotation != null)
                {
                    AnnotationInfo annotationInfo = new(annotation, chartDataResources);
                    ChartModel.AddAnnotation(annotationInfo, zoomInfo);
                    ActiveAnnotationsId.Add(annotationId);
                }
            }
        }

        private void RemoveAnnotations(IEnumerable<string> annotationsId)
        {
            foreach (string annotationId in annotationsId)
            {
                ChartModel.RemoveAnnotation(annotationId);
                // Removing an id that is not in the list has no effect on it.
                ActiveAnnotationsId.Remove(annotationId);
            }
        }

        private void ToggleSpectrum(TogglerViewModel toggler)
        {
            // Sets the chart series to match the toggler's current IsToggled value.
            if (toggler.IsToggled)
            {
                ChartModel.ActivateSeries(toggler.Id);
            }
            else
            {
                ChartModel.DeactivateSeries(toggler.Id);
            }
        }
    }
}
