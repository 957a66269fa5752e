/*
 * Drives the main measurement screen, which holds a live feed of current measurement values, a
 * feed of saved recordings, and a recorder run from a toolbar button. Initialize loads both feeds.
 * ViewAppearing and ViewDissapearing activate and deactivate the live feed's measurements and the
 * on-demand event subscription, so incoming measurement events reach the live feed, on the main
 * thread, only while the view is shown. Recording state lives in the recorder. StartRecording and
 * StopRecording keep the chart data providers, the once-per-second elapsed-time label and the
 * toolbar icon in step with it. Closing, back navigation and the toggle command all end a
 * recording through StopRecording.
 */
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using HMI.Controls.Mobile.Controls.Content.ViewModels;
using HMI.Controls.Mobile.Controls.Popup.ViewModels;
using HMI.Controls.Mobile.Controls.Popup.ViewModels.Picker;
using HMI.Controls.Mobile.Controls.Toolbar;
using HMI.Controls.Mobile.Navigation;
using HMI.Controls.Mobile.Services;
using HMI.Controls.Mobile.Utils;
using HMI.Core.IoCContainer;
using HMI.Core.Services.Events;
using HMI.Core.Services.Events.Measurements;
using HMI.Core.Services.PluginNavigation.Messages;
using HMI.Core.Utils;
using HMI.Runtime.Mobile.Services;
using MeasurementValuesPlugin.UI.Mobile.Internationalization;
using MeasurementValuesPlugin.UI.Mobile.ViewModels.Feeds;
using MeasurementValuesPlugin.UI.Mobile.ViewModels.Items;
using MeasurementValuesService.Contract.ServiceModel;
using Microsoft.Maui.Controls;
using Microsoft.Maui.ApplicationModel;

namespace MeasurementValuesPlugin.UI.Mobile.ViewModels
{
    internal class MainViewModel : MobileViewModel<MeasurementValuesPluginUIMobileTexts>
    {
        private readonly IMeasurementValuesService measurementsService;
        private readonly IRecordingLoader recordingLoader;
        private readonly IRecorder recorder;
        private readonly IPopupService popupService;
        private readonly QualityStatusViewModelFactory qualityStatusFactory;

        /// <summary>
        /// Cancels the once-per-second toolbar label update. StartRecording creates it, and
        /// StopRecording cancels, disposes and nulls it, so it is null outside a recording started
        /// here.
        /// </summary>
        private CancellationTokenSource stopRecordingTimer;
        private ICommand toggleRecorderCommand;
        private ICommand showQualityStatusInfoCommand;

        public MainViewModel(MobilePlugin plugin, MeasurementValuesPluginUIMobileTexts texts, IMeasurementValuesService measurementsService, ITotalizersService totalizersService)
            : base(plugin, texts)
        {
            // Throws ArgumentNullException for a null service, or for a null RecordingLoader or
            // Recorder on it. The nameof expressions yield only the property name, such as
            // RecordingLoader.
            this.measurementsService = measurementsService ?? throw new ArgumentNullException(nameof(measurementsService));
            this.recordingLoader = measurementsService.RecordingLoader ?? throw new ArgumentNullException(nameof(measurementsService.RecordingLoader));
            this.recorder = measurementsService.Recorder ?? throw new ArgumentNullException(nameof(measurementsService.Recorder));

            this.popupService = Plugin.Context.IoCContainer.Resolve<IPopupService>();
            var visualizationEngineService = plugin.Context.IoCContainer.Resolve<IResourceResolverService>();
            // One factory instance is shared by both feeds and by the quality status popup.
            this.qualityStatusFactory = new QualityStatusViewModelFactory(visualizationEngineService);

            this.LiveFeed = new LiveFeedViewModel(plugin, texts, measurementsService, totalizersService, qualityStatusFactory);
            this.RecsFeed = new RecsFeedViewModel(plugin, texts, measurementsService, totalizersService, qualityStatusFactory);
        }

        public override bool NeedsWriteAccess => false;

        public LiveFeedViewModel LiveFeed { get; }

        public RecsFeedViewModel RecsFeed { get; }

        /// <summary>
        /// The command is created on first access and cached, so bindings always get the same
        /// instance.
        /// </summary>
        public ICommand ToggleRecorderCommand => toggleRecorderCommand ?? (toggleRecorderCommand = new AsyncRelayCommand(ToggleRecorder));

        public ICommand ShowQualityStatusInfoCommand => showQualityStatusInfoCommand ?? (showQualityStatusInfoCommand = new AsyncRelayCommand(ShowQualityStatusInfo));

        public override async Task Initialize()
        {
            await base.Initialize();
            // The live feed is filled before recorder compatibility is set up, and recordings are
            // imported only after that setup has completed.
            LiveFeed.Initialize(this.measurementsService.AllMeasurements);
            await measurementsService.SetupRecorderCompatibility();
            RecsFeed.Initialize(recordingLoader.ImportRecordings(null));
        }

        public override async Task ViewAppearing(bool refresh)
        {
            await base.ViewAppearing(refresh);

            // StartRecording switches the chart data providers on, and ViewDissapearing switches
            // them off. A recording that is still running when the view comes back therefore needs
            // them switched on again.
            if (recorder.IsRecording)
            {
                measurementsService.ActivateChartDataProviders();
            }

            // Activates exactly the measurements shown in the live feed, under this plugin's id,
            // adding them to any already active. ViewDissapearing deactivates the same id set.
            var measurementIds = LiveFeed.Items.Select(m => m.Id).ToArray();
            await measurementsService.ActivateMeasurements(this.Plugin.PluginId, measurementIds, addToExisting: true);

            // Refreshes the feed from the values the service already holds, without waiting for
            // the next measurement event.
            LiveFeed.UpdateMeasurements(measurementsService.AllMeasurements);

            // Starts the on-demand subscriptions, which include OnMeasurementsAvailable per its
            // attribute. ViewDissapearing undoes this.
            eventManager.OnDemandSubscribe();
        }

        public override async Task ViewDissapearing()
        {
            if (recorder.IsRecording)
            {
                measurementsService.DeactivateChartDataProviders();
            }

            // Deactivation also stops totalizer sync for these ids, because
            // keepTotalizerSyncActive is false.
            var measurementIds = LiveFeed.Items.Select(m => m.Id).ToArray();
            await measurementsService.DeactivateMeasurements(this.Plugin.PluginId, measurementIds, keepTotalizerSyncActive: false);

            eventManager.OnDemandUnsubscribe();

            await base.ViewDissapearing();
        }

        /// <summary>
        /// A running recording is stopped, and so exported, before the view model closes. The
        /// recordings feed is not reimported on this path.
        /// </summary>
        protected override async Task OnClosing() 
        {
            if (recorder.IsRecording)
            {
                await StopRecording();
            }

            await base.OnClosing();
        }

        [EventSubscription(typeof(MeasurementsAvailableEvent), OnDemandSubscription = true)]
        public void OnMeasurementsAvailable(MeasurementsAvailablePayload payload)
        {
            // The payload data is read once into a local, so the deferred main-thread call updates
            // the feed with this event's data. When the event already arrives on the main thread,
            // the update runs at once.
            var data = payload.MeasurementsData;
            if (MainThread.IsMainThread)
            {
                LiveFeed.UpdateMeasurements(data);
            }
            else
            {
                MainThread.BeginInvokeOnMainThread(() => LiveFeed.UpdateMeasurements(data));
            }
        }

        public Task NavigateToMeasurementWithMessage(MeasurementValuesMessage message)
        {
            return LiveFeed.NavigateToMeasurementVisualization(message.MeasurementId, true);
        }

        protected override void SetupToolbar()
        {
            if(measurementsService.SupportedQualityStatuses != null)
            {
                // The quality status info button is offered only when the service reports
                // supported statuses, which ShowQualityStatusInfo reads.
                this.ToolbarConfig.ConfigureSlot(ToolbarSlot.Third, ShowQualityStatusInfoCommand, ToolbarItemType.Common, null, ToolbarItemIconSize.Small, null);
            }
            // The no_rec icon and Rec label form the idle state that StopRecording restores.
            this.ToolbarConfig.ConfigureSlot(ToolbarSlot.Options, ToggleRecorderCommand, ToolbarItemType.Common, ImageSource.FromFile("no_rec"), ToolbarItemIconSize.Small, "Rec");
        }

        protected override async Task<bool> PreviewBackPress(bool requestFullRewind)
        {
            // A back press during recording asks first. When the user chooses No, the method
            // returns true and the recording keeps running. Any other result, not only Yes, stops
            // the recording and returns false. Without a recording, false is returned at once.
            if (recorder.IsRecording)
            {
                var result = await ShowStopRecordingPopup();
                if (result == PopupResult.No)
                {
                    return true;
                }

                await StopRecording();
            }

            return false;
        }

        private async Task ToggleRecorder()
        {
            // Only Yes stops the recording here. The recordings feed is then reimported after the
            // export done by StopRecording.
            if (recorder.IsRecording)
            {
                var result = await ShowStopRecordingPopup();
                if (result == PopupResult.Yes)
                {
                    await StopRecording();
                    RecsFeed.Initialize(recordingLoader.ImportRecordings(null));
                }
            }
            else 
            {
                StartRecording();
            }
        }

        private Task<PopupResult> ShowStopRecordingPopup()
        {
            // The positive button uses the stop text in the redTextColor2 resource colour, and the
            // cancel button uses the continue text.
            return popupService.ShowPopup(new PopupViewModel
            {
                DialogTitle = Texts.DialogRecordingInProgressKey.Value,
                PositiveButtonText = Texts.DialogRecordingInProgressStopKey.Value,
                CancelButtonText = Texts.DialogRecordingInProgressContinueKey.Value,
                PositiveButtonTextColor = ResourceResolver.Color("redTextColor2"),
            });
        }

        private void StartRecording() 
        {
            // This guard prevents a double start, which would create a second timer and leave the
            // first token source uncancelled.
            if(recorder.IsRecording)
            {
                return;
            }
            measurementsService.ActivateChartDataProviders();
            recorder.StartRecording();
            stopRecordingTimer = new CancellationTokenSource();
            this.ToolbarConfig.UpdateToolbarSlotIcon(ToolbarSlot.Options, ImageSource.FromFile("rec"));
            this.ToolbarConfig.UpdateToolbarSlotText(ToolbarSlot.Options, $"{TimeSpan.FromSeconds(0):hh\\:mm\\:ss}");
            // Each one-second tick formats the callback's elapsed value, so 90 seconds shows as
            // 00:01:30. The hh part is the hours component only and does not include days.
            PeriodicTask.Run((elapsed) =>
            {
                this.ToolbarConfig.UpdateToolbarSlotText(ToolbarSlot.Options, $"{elapsed:hh\\:mm\\:ss}");
            }, TimeSpan.FromSeconds(1), stopRecordingTimer.Token);
        }

        private async Task StopRecording()
        {
            if (!recorder.IsRecording)
            {
                return;
            }
            // Providers are switched off and the recorder stop is awaited before the current
            // recording is exported. The label keeps ticking until the stop completes, and only
            // then is its token cancelled and disposed.
            measurementsService.DeactivateChartDataProviders();
            await recorder.StopRecording();
            recorder.ExportCurrentRecording(null);
            stopRecordingTimer?.Cancel();
            stopRecordingTimer?.Dispose();
            stopRecordingTimer = null;
            this.ToolbarConfig.UpdateToolbarSlotIcon(ToolbarSlot.Options, ImageSource.FromFile("no_rec"));
            this.ToolbarConfig.UpdateToolbarSlotText(ToolbarSlot.Options, "Rec");
        }

        private Task ShowQualityStatusInfo()
        {
            // Quality statuses are shown as a read-only list in which each item has an icon and no
            // checkbox, and the popup offers only a close button.
            var viewModelItems = qualityStatusFactory.CreateQualityStatusViewModels(measurementsService.SupportedQualityStatuses)
                .Where(qs => qs.Icon != null && qs.Name != null) // just to make sure
                .Select(qs => new StringPickerViewModelItem
                {
                    Text = qs.Name.Value,
                    Icon = qs.Icon,
                    IsIconVisible = true,
                    IsCheckboxVisible = false
                }).ToArray();
            var pickerModel = new PickerViewModel<PickerViewModelItem<string>>(viewModelItems)
            {
                DialogTitle = Texts.QualityStatusInfoTitle.Value,
                PositiveButtonText = Texts.CloseKeyText.Value,
            };
            return popupService.ShowPickerPopup(pickerModel);
        }
    }
}
