/*
 * A view model for a mobile spectrum chart page. It reads chart data from the spectrum service,
 * either on demand or from cyclic-read events. On the first data it builds the series togglers and
 * the default annotations and auto-zooms; after that it redraws only the series and annotations
 * whose data changed. The toolbar offers an annotation picker, a cyclic-read toggle and an actions
 * menu that dispatches by action type to handlers, which edit or confirm and then stage a
 * transaction that runs the action and reads again. The last applied data, the toggler list and
 * the active annotation ids are the state these methods share.
 */
using Spectrum.Service.API;
using CommunityToolkit.Mvvm.Input;
using HMI.Controls.Mobile.Components.ChartData;
using HMI.Controls.Mobile.Controls.Content.ViewModels.Parameters;
using HMI.Controls.Mobile.Controls.Popup.ViewModels;
using HMI.Controls.Mobile.Controls.Popup.ViewModels.Picker;
using HMI.Controls.Mobile.Controls.Toolbar;
using HMI.Controls.Mobile.Extensions;
using HMI.Controls.Mobile.Navigation;
using HMI.Controls.Mobile.Parameters;
using HMI.Controls.Mobile.Services;
using HMI.Controls.Mobile.Utils;
using HMI.Core;
using HMI.Core.ChartData;
using HMI.Core.IoCContainer;
using HMI.Core.Services;
using HMI.Core.Services.Events;
using HMI.Core.TransactionStaging;
using HMI.Core.Utils;
using HMI.Runtime.DeviceModel.Services;
using HMI.Runtime.Mobile.Services;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Controls;
using OxyPlot;
using Spectrums.UI.Mobile.Extensions;
using Spectrums.UI.Mobile.Internationalization;
using Spectrums.UI.Mobile.ViewModels.Items;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

namespace Spectrums.UI.Mobile.ViewModels;

internal class MainViewModel : MobileViewModel<SpectrumsUIMobileTexts>
{
    /// <summary>
    /// Annotation ids drawn when the first data arrives, but only those that also appear in that
    /// data.
    /// </summary>
    private static readonly string[] DefaultActiveAnnotationsId = ["ZeroOffset", "DeadBand", "BlockingDistance", "Threshold", "CorrectedPeakDistance", "TankHeight"];
    /// <summary>
    /// Series ids whose toggler starts switched on; every other series is added to the chart but
    /// deactivated.
    /// </summary>
    private static readonly string[] DefaultActiveSeriesId = ["CorrectedSpectrum"];
    private readonly ISpectrumService service;
    private readonly IAppSettingsService appSettingsService;
    private readonly IBusyPageService busyPageService;
    private readonly IPopupService popupService;
    private readonly INotificationService notificationService;
    private readonly ParameterViewModelFactory parameterFactory;
    private readonly ParameterEditor parameterEditor;
    /// <summary>
    /// Decimal count taken from app settings and used to format the value range shown for each
    /// annotation in the picker.
    /// </summary>
    private readonly int displayPrecision;
    /// <summary>
    /// Routes each supported action type to its handler; ExecuteSpectrumAction throws
    /// NotSupportedException for any type not listed here.
    /// </summary>
    private readonly IDictionary<SpectrumActionType, SpectrumActionDelegate> actionDelegatesByType;
    private readonly ChartDataResources chartDataResources;
    /// <summary>
    /// The last chart data applied to the chart, null until the first successful read or event. The
    /// null check picks setup versus update in InitializeOrUpdateSpectrums and keeps the toolbar
    /// commands disabled.
    /// </summary>
    private IChartData? chartData;
    private IAsyncRelayCommand? addAnnotationCommand;
    private IAsyncRelayCommand? toggleCyclicReadCommand;
    private IAsyncRelayCommand? executeSpectrumActionCommand;
    private ICommand? toggleSpectrumCommand;
    private bool canExecuteToolbarAction;
    private bool canExecuteSpectrumAction;

    public MainViewModel(MobilePlugin plugin, SpectrumsUIMobileTexts texts, ISpectrumService service) : base(plugin, texts)
    {
        this.service = service ?? throw new ArgumentNullException(nameof(service));
        appSettingsService = plugin.Context.IoCContainer.Resolve<IAppSettingsService>();
        busyPageService = plugin.Context.IoCContainer.Resolve<IBusyPageService>();
        popupService = plugin.Context.IoCContainer.Resolve<IPopupService>();
        notificationService = plugin.Context.IoCContainer.Resolve<INotificationService>();
        parameterFactory = plugin.Context.IoCContainer.Resolve<ParameterViewModelFactory>();
        parameterEditor = plugin.Context.IoCContainer.Resolve<ParameterEditor>();
        chartDataResources = plugin.Context.IoCContainer.Resolve<ChartDataResources>();
        displayPrecision = appSettingsService.FloatingPointDecimals;

        // Filled once, in InitializeSpectrums, with one toggler per series of the first data.
        Togglers = [];

        ChartModel = plugin.Context.IoCContainer.Resolve<ChartModel>();
        ChartModel.TextColor = ChartDataResources.ColorResource("textColor").ToOxy();
        ChartModel.IsLegendVisible = false;
        ChartController = plugin.Context.IoCContainer.Resolve<ChartController>();
        // Ids of the annotations currently drawn; InitializeSpectrums, AddAnnotations and
        // RemoveAnnotations keep it in step with the chart.
        ActiveAnnotationsId = new List<string>();
        actionDelegatesByType = new Dictionary<SpectrumActionType, SpectrumActionDelegate>
        {
            { SpectrumActionType.ReadFromDevice, ReadFromDevice },
            { SpectrumActionType.NewEmptySpectrum, NewEmptySpectrum },
            { SpectrumActionType.ExtendEmptySpectrum, ExtendEmptySpectrum },
            { SpectrumActionType.DeleteEmptySpectrumPart, DeleteEmptySpectrumPart },
            { SpectrumActionType.DeleteEmptySpectrumAll, DeleteEmptySpectrumAll },
        };
    }

    public ObservableCollection<TogglerViewModel> Togglers { get; }

    public ChartModel ChartModel { get; }

    public ChartController ChartController { get; }

    /// <summary>
    /// Created on first access; can-execute reads CanExecuteToolbarAction, so the command stays
    /// disabled until chart data exists.
    /// </summary>
    public IAsyncRelayCommand AddAnnotationCommand => addAnnotationCommand ??= new AsyncRelayCommand(AddAnnotation, () => CanExecuteToolbarAction);

    public IAsyncRelayCommand ToggleCyclicReadCommand => toggleCyclicReadCommand ??= new AsyncRelayCommand(ToggleCyclicRead, () => CanExecuteToolbarAction);

    public IAsyncRelayCommand ExecuteSpectrumActionCommand => executeSpectrumActionCommand ??= new AsyncRelayCommand(ExecuteSpectrumAction, () => CanExecuteSpectrumAction);

    /// <summary>
    /// Has no can-execute condition; ToggleSpectrum shows or hides the series by the toggler's
    /// IsToggled value at the moment the command runs.
    /// </summary>
    public ICommand ToggleSpectrumCommand => toggleSpectrumCommand ??= new Command<TogglerViewModel>(ToggleSpectrum);

    private IList<string> ActiveAnnotationsId { get; }
    /// <summary>
    /// Recomputed on every access from the togglers that are switched on, so it always reflects the
    /// current toggler state.
    /// </summary>
    private IEnumerable<string> ActiveSeriesId => [.. Togglers.Where(t => t.IsToggled).Select(t => t.SeriesId)];

    /// <summary>
    /// The getter also requires chart data, but the setter notifies only when the flag itself
    /// changes, so InitializeOrUpdateSpectrums raises the notifications again once chartData is
    /// set.
    /// </summary>
    public bool CanExecuteToolbarAction
    {
        get => canExecuteToolbarAction && chartData is not null;
        set
        {
            if (canExecuteToolbarAction != value)
            {
                canExecuteToolbarAction = value;
                AddAnnotationCommand.NotifyCanExecuteChanged();
                ToggleCyclicReadCommand.NotifyCanExecuteChanged();
            }
        }
    }

    /// <summary>
    /// Also false while the access mode is write-locked; OnAccessModeChanged re-queries the command
    /// when that lock changes.
    /// </summary>
    private bool CanExecuteSpectrumAction
    {
        get => canExecuteSpectrumAction && !AccessMode.IsWriteLocked();
        set
        {
            if (canExecuteSpectrumAction != value)
            {
                canExecuteSpectrumAction = value;
                ExecuteSpectrumActionCommand.NotifyCanExecuteChanged();
            }
        }
    }

    /// <summary>
    /// The first read runs after base initialization, so the page starts with data when the read
    /// succeeds.
    /// </summary>
    public override async Task Initialize()
    {
        await base.Initialize();
        await ReadSpectrums();
    }

    /// <summary>
    /// The tap subscriptions here are paired with the removals in ViewDissapearing, so each
    /// appear/disappear cycle leaves one handler of each. Cyclic reading is started without being
    /// awaited.
    /// </summary>
    public override Task ViewAppearing(bool refresh)
    {
        ChartController.SingleTap += OnSingleTap;
        ChartController.DoubleTap += OnDoubleTap;
        service.StartCyclicReading();
        return base.ViewAppearing(refresh);
    }

    /// <summary>
    /// Unsubscribes the tap handlers and waits for cyclic reading to stop before base teardown
    /// runs.
    /// </summary>
    public override async Task ViewDissapearing()
    {
        ChartController.SingleTap -= OnSingleTap;
        ChartController.DoubleTap -= OnDoubleTap;
        await service.StopCyclicReading();
        await base.ViewDissapearing();
    }

    /// <summary>
    /// Only the actions command depends on the access mode, through the write-lock check in
    /// CanExecuteSpectrumAction.
    /// </summary>
    protected override void OnAccessModeChanged(PluginAccessMode accessMode)
    {
        ExecuteSpectrumActionCommand.NotifyCanExecuteChanged();
    }

    /// <summary>
    /// The chart and the toggler collection are changed only on the main thread; an event arriving
    /// on another thread is queued there rather than applied directly.
    /// </summary>
    [EventSubscription(typeof(SpectrumChartAvailableEvent))]
    public void OnChartDataAvailable(IChartData chartData)
    {
        if (MainThread.IsMainThread)
        {
            InitializeOrUpdateSpectrums(chartData);
        }
        else
        {
            MainThread.BeginInvokeOnMainThread(() => { InitializeOrUpdateSpectrums(chartData); });
        }
    }

    /// <summary>
    /// The third slot starts with the stop icon because ViewAppearing starts cyclic reading.
    /// </summary>
    protected override void SetupToolbar()
    {
        ToolbarConfig.NavigationItem = NavigationItemType.Back;
        ToolbarConfig.ConfigureSlot(ToolbarSlot.Second, AddAnnotationCommand, ToolbarItemType.Common, ResourceResolver.Svg("add"));
        ToolbarConfig.ConfigureSlot(ToolbarSlot.Third, ToggleCyclicReadCommand, ToolbarItemType.Common, ResourceResolver.Svg("autostop"));
        ToolbarConfig.ConfigureSlot(ToolbarSlot.Options, ExecuteSpectrumActionCommand);
    }

    /// <summary>
    /// Disables both command groups while reading. On failure the previous chart data stays in
    /// place and the flags are still turned back on.
    /// </summary>
    private async Task ReadSpectrums()
    {
        IsBusy = true;
        CanExecuteToolbarAction = false;
        CanExecuteSpectrumAction = false;

        var operationResult = await service.ReadSpectrums();
        if (operationResult.IsSuccess)
        {
            // On success ExtendedStatus carries the chart data.
            var chartData = operationResult.ExtendedStatus!;
            InitializeOrUpdateSpectrums(chartData);
        }

        IsBusy = false;
        CanExecuteToolbarAction = true;
        CanExecuteSpectrumAction = true;
    }

    /// <summary>
    /// On the first data it builds the togglers and annotations and auto-zooms, then goes on to the
    /// update. UpdateSpectrums runs before this.chartData is replaced, so it compares the new data
    /// with the previous data, which is still null on the first call.
    /// </summary>
    private void InitializeOrUpdateSpectrums(IChartData chartData)
    {
        if (this.chartData is null)
        {
            InitializeSpectrums(chartData);
            AutoZoom(chartData);
        }

        UpdateSpectrums(chartData);

        this.chartData = chartData;
        AddAnnotationCommand.NotifyCanExecuteChanged();
        ToggleCyclicReadCommand.NotifyCanExecuteChanged();
    }

    /// <summary>
    /// Each series gets a toggler with its resource color. For example, if the data has annotations
    /// Threshold and Foo, ActiveAnnotationsId becomes [Threshold], because Foo is not a default id.
    /// </summary>
    private void InitializeSpectrums(IChartData chartData)
    {
        foreach (var (id, series) in chartData.Series)
        {
            var title = series.SeriesTitle.Value;
            var color = chartDataResources.GetCommonSeriesColor(id);
            var toggler = new TogglerViewModel(id, title, color)
            {
                IsToggled = DefaultActiveSeriesId.Contains(id)
            };
            Togglers.Add(toggler);
        }

        foreach (var annotation in chartData.Annotations)
        {
            if (DefaultActiveAnnotationsId.Contains(annotation.Id))
            {
                ActiveAnnotationsId.Add(annotation.Id);
            }
        }
    }

    /// <summary>
    /// A series is removed and re-added only when its points differ from the previous data. A
    /// re-added series is deactivated unless its toggler is on, so redraws never change what the
    /// user chose to see.
    /// </summary>
    private void UpdateSpectrums(IChartData chartData)
    {
        foreach (var (id, series) in chartData.Series)
        {
            if (!this.chartData.EqualPoints(chartData, id))
            {
                ChartModel.RemoveSeries(id);

                var seriesInfo = new SeriesInfo(id, series, chartDataResources);
                ChartModel.AddSeries(seriesInfo);

                if (!ActiveSeriesId.Contains(id))
                {
                    ChartModel.DeactivateSeries(id);
                }
            }
        }

        // Annotations are placed using zoom info computed from the new data; the chart's current
        // zoom is not changed here.
        var zoomInfo = ZoomInfo.AutoZoom(chartData);
        var additionals = new List<string>();

        // Tracker lines are gathered from every annotation, active or not, each formatted as
        // "Name: value unit", for example "Distance: 3.2 m".
        foreach (var annotation in chartData.Annotations)
        {
            var addInfos = annotation.AdditionalInformation.Select(cai => $"{cai.Name.Value}: {cai.Value} {cai.Unit}").ToList();
            if (addInfos.Any())
            {
                additionals.AddRange(addInfos);
            }

            // Only annotations that are both active and changed are redrawn; inactive ones stay
            // off the chart.
            if (ActiveAnnotationsId.Contains(annotation.Id) && !this.chartData!.EqualAnnotation(chartData, annotation.Id))
            {
                ChartModel.RemoveAnnotation(annotation.Id);

                var annotationInfo = new AnnotationInfo(annotation, chartDataResources);
                ChartModel.AddAnnotation(annotationInfo, zoomInfo);
            }
        }

        ChartModel.SetTrackerAdditionalInformation(additionals);
        ChartModel.SafeInvalidatePlot(true);
    }

    private void AutoZoom(IChartData chartData)
    {
        var zoomInfo = ZoomInfo.AutoZoom(chartData);
        ChartModel.Zoom(zoomInfo);
    }

    /// <summary>
    /// A single tap toggles the tracker at the touch position.
    /// </summary>
    private void OnSingleTap(object? sender, OxyTouchEventArgs args)
    {
        var trackerInfo = new TrackerInfo(args.Position, 10.0);
        ChartModel.ToggleTracker(trackerInfo);
    }

    /// <summary>
    /// A double tap resets the view to the auto zoom of the last data and is ignored before any
    /// data has arrived.
    /// </summary>
    private void OnDoubleTap(object? sender, OxyTouchEventArgs args)
    {
        if(chartData is not null)
        {
            AutoZoom(chartData);
        }
    }

    /// <summary>
    /// The icon shows what the next tap will do: after stopping it shows autoplay, and after
    /// starting it shows autostop.
    /// </summary>
    private async Task ToggleCyclicRead()
    {
        if (service.IsCyclicReadingActive)
        {
            await service.StopCyclicReading();
            ToolbarConfig.UpdateToolbarSlotIcon(ToolbarSlot.Third, ResourceResolver.Svg("autoplay"));
            await notificationService.ShowNotificationAsync(Texts.CyclicReadToggledOff.Value, NotificationLevel.Info);
        }
        else
        {
            await service.StartCyclicReading();
            ToolbarConfig.UpdateToolbarSlotIcon(ToolbarSlot.Third, ResourceResolver.Svg("autostop"));
            await notificationService.ShowNotificationAsync(Texts.CyclicReadToggledOn.Value, NotificationLevel.Info);
        }
    }

    /// <summary>
    /// The busy page stays up until the picker closes and is hidden in finally, even if building
    /// the items or the popup throws.
    /// </summary>
    private async Task AddAnnotation()
    {
        try
        {
            await busyPageService.SetTitle(Texts.LoadingText.Value).Show();

            // This refers to the same list as ActiveAnnotationsId, not a copy, so the removed and
            // added ids are turned into arrays before RemoveAnnotations and AddAnnotations change
            // that list. For example, with active ids [A, B] and selected ids [B, C], A is removed
            // and C is added.
            var activeItemsId = ActiveAnnotationsId;
            var items = new List<StringDetailedPickerViewModelItem>();
            foreach (var annotation in chartData!.Annotations)
            {
                var annotationInfo = new AnnotationInfo(annotation, chartDataResources);
                var item = new StringDetailedPickerViewModelItem
                {
                    Key = annotationInfo.Id,
                    Text = annotationInfo.Title,
                    DetailsText = $"({annotationInfo.GetFormattedValueRange(displayPrecision)})",
                    IsChecked = activeItemsId.Any(id => annotationInfo.Id == id),
                    IsEnabled = true,
                    IsTextVisible = true,
                    IsDetailsTextVisible = true,
                    IsCheckboxVisible = true,
                    IsIconVisible = true,
                    IconColor = annotationInfo.Color,
                };
                items.Add(item);
            }

            var pickerViewModel = new StringDetailedPickerViewModel(items)
            {
                DialogTitle = Texts.AddAnnotation.Value,
                PositiveButtonText = Texts.DialogPositiveButtonText.Value,
                CancelButtonText = Texts.DialogNegativeButtonText.Value,
            };

            var popupResult = await popupService.ShowPickerPopup(pickerViewModel);
            if (popupResult.Result == PopupResult.Yes)
            {
                var selectedItemsId = popupResult.Data!.Items.Where(item => item.IsChecked).Select(item => item.Key).ToArray();
                var removedAnnotationsId = activeItemsId.Where(activeId => !selectedItemsId.Any(selectedId => selectedId == activeId)).ToArray();
                var addedAnnotationsId = selectedItemsId.Where(selectedId => !activeItemsId.Any(activeId => activeId == selectedId)).ToArray();
                RemoveAnnotations(removedAnnotationsId);
                AddAnnotations(addedAnnotationsId);
                ChartModel.SafeInvalidatePlot(false);
            }
        }
        finally
        {
            await busyPageService.Hide();
        }
    }

    /// <summary>
    /// Zoom info is computed once for the batch. Ids no longer present in the current data are
    /// skipped and are not marked active.
    /// </summary>
    private void AddAnnotations(IEnumerable<string> annotationsId)
    {
        var zoomInfo = ZoomInfo.AutoZoom(chartData!);
        foreach (var annotationId in annotationsId)
        {
            var annotation = chartData!.Annotations.FirstOrDefault(a => a.Id == annotationId);
            if(annotation is not null)
            {
                var annotationInfo = new AnnotationInfo(annotation, chartDataResources);
                ChartModel.AddAnnotation(annotationInfo, zoomInfo);
                ActiveAnnotationsId.Add(annotationId);
            }
        }
    }

    /// <summary>
    /// Each id is removed both from the chart and from the active list, so the two stay in step.
    /// </summary>
    private void RemoveAnnotations(IEnumerable<string> annotationsId)
    {
        foreach(var annotationId in annotationsId)
        {
            ChartModel.RemoveAnnotation(annotationId);
            ActiveAnnotationsId.Remove(annotationId);
        }
    }

    private void ToggleSpectrum(TogglerViewModel toggler)
    {
        if (toggler.IsToggled)
        {
            ChartModel.ActivateSeries(toggler.SeriesId);
        }
        else
        {
            ChartModel.DeactivateSeries(toggler.SeriesId);
        }
    }

    /// <summary>
    /// Builds a single-select list that closes on selection. Actions that are not available appear
    /// disabled. The spectrum-action command is disabled while a handler runs, which blocks a
    /// second action starting, and finally turns it back on even if the handler throws.
    /// </summary>
    private async Task ExecuteSpectrumAction()
    {
        var items = service.GetSupportedActions().Select(action => new PickerViewModelItem<ISpectrumAction>
        {
            Key = action,
            Text = action.Description.Value!,

            IsCheckboxVisible = false,
            IsEnabled = action.IsAvailable
        });
        
        var selectionViewModel = new SelectionViewModel(items)
        {
            DialogTitle = Texts.ActionsTitle.Value,
            IsMultiSelect = false,
            CloseOnSelection = true
        };

        var popupResult = await popupService.ShowPickerPopup(selectionViewModel);
        if (popupResult.Result == PopupResult.Yes)
        {
            var action = popupResult.Data.SelectedItem.Key;
            var actionType = action.ActionType;
            if (actionDelegatesByType.TryGetValue(actionType, out var actionDelegate))
            {
                CanExecuteSpectrumAction = false;
                try
                {
                    await actionDelegate(action);
                }
                finally
                {
                    CanExecuteSpectrumAction = true;
                }
            }
            else
            {
                throw new NotSupportedException($"Action type: {actionType} is not supported!");
            }
        }
    }

    /// <summary>
    /// The action argument is not used; this runs the same full read as page initialization.
    /// </summary>
    private Task ReadFromDevice(ISpectrumAction a) => ReadSpectrums();

    /// <summary>
    /// Needs at least one visible argument. Each argument is wrapped as a parameter view model for
    /// the editor, and only a confirmed edit stages the transaction that runs ExecuteAction.
    /// </summary>
    private async Task NewEmptySpectrum(ISpectrumAction action)
    {
        if (!action.VisibleArguments.Any())
        {
            throw new InvalidOperationException("Cannot execute new empty spectrum action with no visible arguments");
        }

        var parameters = action.VisibleArguments.Select(arg => arg.AsParameterViewModel(parameterFactory)).ToArray();
        if (await parameterEditor.EditInputValueParameters(Texts.NewSpectrumTitle.Value,
            Texts.NewSpectrumDescription.Value, parameters))
        {
            await Plugin.TransactionStage
                .AddDefaultTransaction("new_empty_spectrum", () => ExecuteAction(action));
        }
    }

    /// <summary>
    /// Follows the same edit-then-stage flow as NewEmptySpectrum, with its own texts and
    /// transaction name.
    /// </summary>
    private async Task ExtendEmptySpectrum(ISpectrumAction action)
    {
        if (!action.VisibleArguments.Any())
        {
            throw new InvalidOperationException("Cannot execute extend empty spectrum with no visible arguments");
        }

        var parameters = action.VisibleArguments.Select(arg => arg.AsParameterViewModel(parameterFactory)).ToArray();
        if (await parameterEditor.EditInputValueParameters(Texts.ExtendSpectrumTitle.Value,
            Texts.ExtendSpectrumDescription.Value, parameters))
        {
            await Plugin.TransactionStage
                .AddDefaultTransaction("extend_empty_spectrum", () => ExecuteAction(action));
        }
    }

    /// <summary>
    /// Needs at least two visible arguments, because the Count() check rejects anything under two;
    /// otherwise it follows the same edit-then-stage flow.
    /// </summary>
    private async Task DeleteEmptySpectrumPart(ISpectrumAction action)
    {
        if (!action.VisibleArguments.Any() || action.VisibleArguments.Count() < 2)
        {
            throw new InvalidOperationException("Cannot delete empty spectrum part with too few visible arguments");
        }

        var parameters = action.VisibleArguments.Select(arg => arg.AsParameterViewModel(parameterFactory)).ToArray();
        if (await parameterEditor.EditInputValueParameters(Texts.DeletePartOfSpectrumTitle.Value,
            Texts.DeletePartOfSpectrumDescription.Value, parameters))
        {
            await Plugin.TransactionStage
                .AddDefaultTransaction("delete_empty_spectrum_part", () => ExecuteAction(action));
        }
    }

    /// <summary>
    /// Takes no arguments and asks only for confirmation. ShowPopup returns the PopupResult
    /// directly, unlike the picker popups, which wrap the result with data.
    /// </summary>
    private async Task DeleteEmptySpectrumAll(ISpectrumAction action)
    {
        var confirmationViewModel = new PopupViewModel
        {
            DialogTitle = Texts.DeleteSpectrumTitle.Value,
            DialogDescription = Texts.DeleteSpectrumDescription.Value,
            PositiveButtonText = Texts.ApplyButtonText.Value,
            CancelButtonText = Texts.BackButtonText.Value
        };

        var popupResult = await popupService.ShowPopup(confirmationViewModel);
        if (popupResult is PopupResult.Yes)
        {
            await Plugin.TransactionStage
                .AddDefaultTransaction("delete_empty_spectrum_all", () => ExecuteAction(action));
        }
    }

    /// <summary>
    /// The busy page is hidden before the outcome notification. On success the spectrums are read
    /// again so the chart shows the device's new state; on failure the chart keeps its previous
    /// data.
    /// </summary>
    private async Task ExecuteAction(ISpectrumAction action)
    {
        await busyPageService.SetTitle(Texts.ExecutingAction.Value + " " + action.Description.Value).Show();

        var result = await service.ExecuteSpectrumAction(action);

        await busyPageService.Hide(false);
        if (result.IsSuccess)
        {
            notificationService.ShowNotification(string.Format(Texts.ActionSuccess.Value, action.Description.Value), NotificationLevel.Success);
            await ReadSpectrums();
        }
        else
        {
            notificationService.ShowNotification(string.Format(Texts.ActionFailed.Value, action.Description.Value), NotificationLevel.Error);
        }
    }

    /// <summary>
    /// The signature shared by every handler registered in actionDelegatesByType.
    /// </summary>
    private delegate Task SpectrumActionDelegate(ISpectrumAction action);
}
