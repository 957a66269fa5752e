/*
 * Drives the main measurements screen. It owns a live feed of current measurement values and a
 * feed of stored recordings, and it controls the recorder from a toolbar button. Initialize fills
 * the live feed from the service's measurement list, prepares the recorder and loads the existing
 * recordings into the recordings feed. While the view is visible, the live-feed measurement ids
 * are activated and MeasurementsAvailable events are routed to the live feed on the main thread.
 * Starting a recording turns the toolbar slot into a running timer, and stopping it from the
 * toolbar exports the recording and reloads the recordings feed.
 */
using HMI.Controls.Xamarin.Controls.Popup.ViewModels;
using HMI.Controls.Xamarin.Controls.Popup.ViewModels.Picker;
using HMI.Controls.Xamarin.Controls.Toolbar;
using HMI.Controls.Xamarin.Navigation;
using HMI.Controls.Xamarin.Services;
using HMI.Core;
using HMI.Core.IoCContainer;
using HMI.Core.Services.Events.Measurements;
using HMI.Core.Services.PluginNavigation.Messages;
using HMI.Core.Utils;
using HMI.Runtime.Xamarin.Services;
using MeasurementValuesPlugin.UI.Xamarin.Internationalization;
using MeasurementValuesPlugin.UI.Xamarin.Resources;
using MeasurementValuesPlugin.UI.Xamarin.ViewModels.Feeds;
using MeasurementValuesPlugin.UI.Xamarin.ViewModels.Items;
using MeasurementValuesService.Contract.ServiceModel;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace MeasurementValuesPlugin.UI.Xamarin.ViewModels
{
    internal class MainViewModel : MobileViewModel<MeasurementValuesPluginUIXamarinTexts>
    {
        private readonly IMeasurementValuesService measurementsService;
        private readonly IRecorder recorder;
        private readonly IPopupService popupService;
        private readonly QualityStatusViewModelFactory qualityStatusFactory;

        /// <summary>
        /// Created in StartRecording and cancelled, disposed and cleared in StopRecording. Its
        /// token ends the periodic task that refreshes the elapsed-time label, so it is non-null
        /// only while a recording started here is running.
        /// </summary>
        private CancellationTokenSource? stopRecordingTimer;
        private int selectedViewIndex;
        private ICommand? toggleRecorderCommand;
        private ICommand? showQualityStatusInfoCommand;

        public MainViewModel(MobilePlugin plugin, MeasurementValuesPluginUIXamarinTexts texts,
            IMeasurementValuesService measurementsService, ITotalizersService totalizersService)
            : base(plugin, texts)
        {
            this.measurementsService = measurementsService ?? throw new ArgumentNullException(nameof(measurementsService));
            // The recorder is read once here, and every later recording check and call in this
            // class goes through this same instance.
            this.recorder = measurementsService.Recorder ?? throw new ArgumentNullException(nameof(measurementsService.Recorder));
            this.popupService = Plugin.Context.IoCContainer.Resolve<IPopupService>();
            IResourceResolverService resourceResolverService = Plugin.Context.IoCContainer.Resolve<IResourceResolverService>();
            this.qualityStatusFactory = new QualityStatusViewModelFactory(resourceResolverService);

            // Both feeds share one QualityStatusViewModelFactory, which is also the one
            // ShowQualityStatusInfo uses, so quality status names and icons come from a single
            // source.
            LiveFeed = new LiveFeedViewModel(plugin, texts, measurementsService, totalizersService, qualityStatusFactory);
            RecsFeed = new RecsFeedViewModel(plugin, texts, measurementsService, totalizersService, qualityStatusFactory);

            SelectedViewIndex = 0;
        }

        public override bool NeedsWriteAccess => false;

        public LiveFeedViewModel LiveFeed { get; }
        public RecsFeedViewModel RecsFeed { get; }

        public int SelectedViewIndex
        {
            get => selectedViewIndex;
            set => SetProperty(ref selectedViewIndex, value);
        }

        /// <summary>
        /// Commands are created lazily on first access and then reused, so the toolbar slots set up
        /// in SetupToolbar keep the same command instances.
        /// </summary>
        public ICommand ToggleRecorderCommand => toggleRecorderCommand ??= new AsyncCommand(ToggleRecorder);

        public ICommand ShowQualityStatusInfoCommand => showQualityStatusInfoCommand ??= new AsyncCommand(ShowQualityStatusInfo);

        public override async Task Initialize()
        {
            await base.Initialize();

            // The live feed is filled first, and recordings are imported only after
            // SetupRecorderCompatibility has completed, so RecsFeed is built from the recorder's
            // state after that call.
            LiveFeed.Initialize(measurementsService.AllMeasurements);

            await measurementsService.SetupRecorderCompatibility();

            RecsFeed.Initialize(recorder.ImportRecordings());
        }

        public override async Task ViewAppearing(bool refresh)
        {
            await base.ViewAppearing(refresh);

            // While a recording runs, the chart data providers are activated again on every
            // appearance, matching the deactivation in ViewDissapearing and StopRecording. When no
            // recording runs they are left alone.
            if (recorder.IsRecording)
            {
                measurementsService.ActivateChartDataProviders(Array.Empty<string>());
            }
            // Only the ids currently in the live feed are activated, under this plugin's id, and
            // ViewDissapearing deactivates the same set.
            await measurementsService.ActivateMeasurements(Plugin.PluginId, LiveFeed.Items.Select(m => m.Id).ToArray(), true);

            // OnMeasurementsAvailable is marked for on-demand subscription, so it receives events
            // only between this call and OnDemandUnsubscribe in ViewDissapearing.
            eventManager.OnDemandSubscribe();
        }

        public override async Task ViewDissapearing()
        {
            if (recorder.IsRecording)
            {
                measurementsService.DeactivateChartDataProviders(Array.Empty<string>());
            }
            // Deactivation runs before the base disappearing logic, which reverses the order used
            // in ViewAppearing.
            await measurementsService.DeactivateMeasurements(Plugin.PluginId, LiveFeed.Items.Select(m => m.Id).ToArray());

            eventManager.OnDemandUnsubscribe();

            await base.ViewDissapearing();
        }

        /// <summary>
        /// Close only ends a running recording and does nothing when idle. Unlike the toolbar path,
        /// it neither exports the recording nor refreshes RecsFeed.
        /// </summary>
        public async Task Close()
        {
            await StopRecording();
        }

        [HMI.Core.Services.Events.EventSubscription(typeof(MeasurementsAvailableEvent), OnDemandSubscription = true)]
        public void OnMeasurementsAvailable(MeasurementsAvailablePayload payload)
        {
            var measurementsData = payload.MeasurementsData;
            // Updates are always applied on the main thread. They run inline when the event
            // already arrives there; otherwise they are queued with BeginInvokeOnMainThread, which
            // returns before the update runs.
            if (MainThread.IsMainThread)
            {
                LiveFeed.UpdateMeasurements(measurementsData);
            }
            else
            {
                MainThread.BeginInvokeOnMainThread(() => LiveFeed.UpdateMeasurements(measurementsData));
            }
        }

        public Task NavigateToMeasurementWithMessage(MeasurementValuesMessage message)
        {
            return LiveFeed.NavigateToMeasurementVisualization(message.MeasurementId, true);
        }

        protected override void SetupToolbar()
        {
            // Slot3 shows the quality status legend. Slot4 is the recorder button, and its initial
            // no_rec icon and Rec text are the same values StopRecording restores.
            ToolbarConfig.ConfigureSlot(ToolbarSlot.Slot3, ShowQualityStatusInfoCommand, ToolbarItemType.Icon, null, ToolbarItemIconSize.Large);
            ToolbarConfig.ConfigureSlot(ToolbarSlot.Slot4, ToggleRecorderCommand, ToolbarItemType.Icon2, ResourceResolver.Svg("no_rec"), ToolbarItemIconSize.Medium, "Rec");
        }

        /// <summary>
        /// Stopping needs confirmation through a popup, but starting does not. On a positive answer
        /// the recording is stopped, then exported, and the recordings are imported again so
        /// RecsFeed shows the new one. Any other result leaves the recording running.
        /// </summary>
        private async Task ToggleRecorder()
        {
            if (recorder.IsRecording)
            {
                var result = await ShowStopRecordingPopup();
                if (result == PopupResult.Positive)
                {
                    await StopRecording();
                    recorder.ExportCurrentRecording();
                    RecsFeed.Update(recorder.ImportRecordings());
                }
            }
            else
            {
                StartRecording();
            }
        }

        private Task<PopupResult> ShowStopRecordingPopup()
        {
            PopupViewModel popupVM = new()
            {
                DialogTitle = Texts.DialogRecordingInProgressKey.Value,
                PositiveButtonText = Texts.DialogRecordingInProgressStopKey.Value,
                NegativeButtonText = Texts.DialogRecordingInProgressContinueKey.Value,
                PositiveButtonTextColor = ResourceResolver.Color("redTextColor2"),
            };

            return popupService.ShowPopup(popupVM);
        }

        /// <summary>
        /// Guarded so that a second start while recording does nothing. Chart data providers are
        /// activated before the recorder starts, and StopRecording deactivates them before the
        /// recorder stops.
        /// </summary>
        private void StartRecording()
        {
            if (recorder.IsRecording)
            {
                return;
            }

            measurementsService.ActivateChartDataProviders(Array.Empty<string>());

            recorder.StartRecording();

            // Each recording gets a fresh token source. The label starts at 00:00:00, and the
            // periodic task below rewrites it once a second in hh:mm:ss, so 75 seconds shows
            // 00:01:15. This continues until StopRecording cancels the token.
            stopRecordingTimer = new CancellationTokenSource();
            ToolbarConfig.UpdateToolbarSlotIcon(ToolbarSlot.Slot4, ResourceResolver.Svg("rec"));
            ToolbarConfig.UpdateToolbarSlotText(ToolbarSlot.Slot4, $"{TimeSpan.FromSeconds(0):hh\\:mm\\:ss}");
            PeriodicTask.Run((TimeSpan elapsed) =>
            {
                ToolbarConfig.UpdateToolbarSlotText(ToolbarSlot.Slot4, $"{elapsed:hh\\:mm\\:ss}");
            }, TimeSpan.FromSeconds(1), stopRecordingTimer.Token);
        }

        private async Task StopRecording()
        {
            // Returns early when nothing is recording, so calling it from Close while idle changes
            // nothing.
            if (!recorder.IsRecording)
            {
                return;
            }

            measurementsService.DeactivateChartDataProviders(Array.Empty<string>());

            await recorder.StopRecording();

            // The timer is cancelled only after the recorder has stopped. It is then disposed and
            // set to null, so the next StartRecording creates a new one.
            stopRecordingTimer?.Cancel();
            stopRecordingTimer?.Dispose();
            stopRecordingTimer = null;

            ToolbarConfig.UpdateToolbarSlotIcon(ToolbarSlot.Slot4, ResourceResolver.Svg("no_rec"));
            ToolbarConfig.UpdateToolbarSlotText(ToolbarSlot.Slot4, "Rec");
        }

        private Task ShowQualityStatusInfo()
        {
            // Turns every quality status the service supports into a view model and drops those
            // without an icon or a name, which is what makes the ! operators below hold. Each
            // remaining status becomes an icon-only picker row without a checkbox, and the popup
            // offers only a close button.
            var items = qualityStatusFactory
                .CreateQualityStatusViewModels(measurementsService.SupportedQualityStatuses)
                .Where(qs => qs.Icon is not null && qs.Name is not null)
                .Select(qs => new StringPickerViewModelItem
                {
                    Text = qs.Name!.Value,
                    Icon = qs.Icon!,
                    IsIconVisible = true,
                    IsCheckboxVisible = false,
                })
                .ToArray();

            var popupVM = new PickerViewModel<PickerViewModelItem<string>>(items)
            {
                DialogTitle = Texts.QualityStatusInfoTitle.Value,
                PositiveButtonText = Texts.CloseKeyText.Value
            };

            return popupService.ShowPickerPopup<PickerViewModel<PickerViewModelItem<string>>>(popupVM);
        }
    }
}
