/*
 * Drives a spectrum chart screen. It reads spectra from the spectrum service, loads their series
 * and annotations into the shared chart model, and builds one toggler per series. Live updates
 * from the spectrum-available event redraw only the visible series and annotations whose data
 * changed. Toolbar commands start or stop cyclic reading, open an annotation picker, and open an
 * action picker. The chosen action goes to a handler that collects input and stages a transaction.
 * The last read result in `chartData` and the `ActiveAnnotationsId` list are shared by all of
 * these paths, so a full read must happen before annotations can be picked.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using HMI.Controls.Xamarin.Components.ChartData;
using HMI.Controls.Xamarin.Controls.Content.ViewModels;
using HMI.Controls.Xamarin.Controls.Content.ViewModels.Parameters;
using HMI.Controls.Xamarin.Controls.Popup.ViewModels;
using HMI.Controls.Xamarin.Controls.Popup.ViewModels.Picker;
using HMI.Controls.Xamarin.Controls.Toolbar;
using HMI.Controls.Xamarin.Navigation;
using HMI.Controls.Xamarin.Parameters;
using HMI.Controls.Xamarin.Services;
using HMI.Core;
using HMI.Core.ChartData;
using HMI.Core.IoCContainer;
using HMI.Core.Services.Events;
using HMI.Core.TransactionStaging;
using HMI.Core.Utils;
using HMI.Runtime.DeviceModel.Utils;
using HMI.Runtime.Xamarin.Services;
using OxyPlot;
using Spectrum.Service.API;
using Spectrums.UI.Xamarin.Extensions;
using Spectrums.UI.Xamarin.Internationalization;
using Spectrums.UI.Xamarin.Resources;
using Spectrums.UI.Xamarin.ViewModels.Items;
using Xamarin.CommunityToolkit.Markup;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace Spectrums.UI.Xamarin.ViewModels
{
    /// <summary>
    /// Screen view model with localized texts. Chart state lives in the resolved ChartModel and
    /// ChartController, and the last full read result lives in `chartData`.
    /// </summary>
    internal class MainViewModel : MobileViewModel<SpectrumsUIXamarinTexts>
    {
        private readonly ISpectrumService service;
        private readonly IAppSettingsService appSettingsService;
        private readonly IBusyPageService busyPageService;
        private readonly IPopupService popupService;
        private readonly INotificationService notificationService;
        private readonly ParameterViewModelFactory parameterFactory;
        private readonly ParameterEditor parameterEditor;
        private readonly ChartDataResources chartDataResources;
        /// <summary>
        /// Decimal places for annotation ranges in the picker. The value is read once from app
        /// settings, so later settings changes are not picked up by this instance.
        /// </summary>
        private readonly int displayPrecision;

        /// <summary>
        /// Dispatch table from action type to its handler. It is used by ExecuteSpectrumAction, and
        /// a type missing here makes that method throw NotSupportedException.
        /// </summary>
        private readonly IDictionary<SpectrumActionType, SpectrumActionDelegate> actionDelegatesByType;

        /// <summary>
        /// Result of the last successful full read. It stays null until UpdateSpectrums succeeds,
        /// and cyclic updates are compared against it.
        /// </summary>
        private IChartData? chartData;

        private IEnumerable<TogglerViewModel> togglers;

        private IAsyncCommand toggleCyclicReadCommand;
        private IAsyncCommand addAnnotationCommand;
        private AsyncCommand executeSpectrumActionCommand;

        private ICommand toggleSpectrumCommand;
        /// <summary>
        /// Backing flag for the action toolbar button. It is false while a read or an action runs.
        /// </summary>
        private bool canExecuteSpectrumAction;

        /// <summary>
        /// Only `service` is null-checked; all other collaborators come from the plugin's IoC
        /// container.
        /// </summary>
        public MainViewModel(MobilePlugin plugin, SpectrumsUIXamarinTexts texts, ISpectrumService service) : base(plugin, texts)
        {
            this.service = service ?? throw new System.ArgumentNullException(nameof(service));
            this.appSettingsService = plugin.Context.IoCContainer.Resolve<IAppSettingsService>();
            this.busyPageService = plugin.Context.IoCContainer.Resolve<IBusyPageService>();
            this.popupService = plugin.Context.IoCContainer.Resolve<IPopupService>();
            this.notificationService = plugin.Context.IoCContainer.Resolve<INotificationService>();
            this.parameterFactory = plugin.Context.IoCContainer.Resolve<ParameterViewModelFactory>();
            this.parameterEditor = plugin.Context.IoCContainer.Resolve<ParameterEditor>();
            this.chartDataResources = plugin.Context.IoCContainer.Resolve<ChartDataResources>();
            this.displayPrecision = appSettingsService.FloatingPointDecimals;

            ChartModel = plugin.Context.IoCContainer.Resolve<ChartModel>();
            ChartController = plugin.Context.IoCContainer.Resolve<ChartController>();
            
            Togglers = new List<TogglerViewModel>();
            ActiveAnnotationsId = new List<string>();

            // One entry per supported action type. Each handler matches SpectrumActionDelegate.
            this.actionDelegatesByType = new Dictionary<SpectrumActionType, SpectrumActionDelegate>
            {
                { SpectrumActionType.Create, CreateSpectrum },
                { SpectrumActionType.Extend, ExtendSpectrum },
                { SpectrumActionType.DeletePart, DeletePartOfSpectrum },
                { SpectrumActionType.Delete, DeleteSpectrum }
            };
        }

        public ChartModel ChartModel { get; }
        
        public ChartController ChartController { get; }

        /// <summary>
        /// Replaced as a whole list by UpdateSpectrums through SetProperty; it is not modified item
        /// by item.
        /// </summary>
        public IEnumerable<TogglerViewModel> Togglers
        {
            get => togglers;
            set => SetProperty(ref togglers, value);
        }

        /// <summary>
        /// Evaluated anew and copied with ToArray on every access, so each use sees the current
        /// toggle states.
        /// </summary>
        private IEnumerable<string> ActiveTogglersId =>
            Togglers.Where(t => t.IsToggled).Select(t => t.SeriesId).ToArray();

        /// <summary>
        /// Commands are created lazily on first access with `??=` and then reused, so the toolbar
        /// and CanExecute notifications refer to the same instance.
        /// </summary>
        public IAsyncCommand ToggleCyclicReadCommand => toggleCyclicReadCommand ??= new AsyncCommand(ToggleCyclicRead);

        /// <summary>
        /// Disabled until a read has stored chart data. UpdateSpectrums raises CanExecuteChanged
        /// after setting it, because AddAnnotation dereferences `chartData` without a check.
        /// </summary>
        public IAsyncCommand AddAnnotationCommand => addAnnotationCommand ??=
            new AsyncCommand(AddAnnotation, () => this.chartData is not null);

        public AsyncCommand ExecuteSpectrumActionCommand => executeSpectrumActionCommand ??= new AsyncCommand(
            this.ExecuteSpectrumAction, () => CanExecuteSpectrumAction);

        public ICommand ToggleSpectrumCommand => toggleSpectrumCommand ??= new Command<TogglerViewModel>(ToggleSpectrum);

        private bool CanExecuteSpectrumAction
        {
            get => canExecuteSpectrumAction;
            // Raises CanExecuteChanged only on a real change, so repeated sets of the same value
            // do not refresh the toolbar.
            set
            {
                if (canExecuteSpectrumAction != value)
                {
                    this.canExecuteSpectrumAction = value;
                    this.ExecuteSpectrumActionCommand.RaiseCanExecuteChanged();
                }
            }
        }
        
        /// <summary>
        /// IDs of annotations currently shown on the chart. Full reads fill it, the annotation
        /// picker edits it, and it is cleared before new chart data replaces the old.
        /// </summary>
        private IList<string> ActiveAnnotationsId { get; }

        /// <summary>
        /// Reads and zooms only when access is not read-locked. Zoom is skipped if no read has ever
        /// succeeded, because `chartData` is then still null.
        /// </summary>
        public override async Task Initialize()
        {
            await base.Initialize();
            if (!AccessMode.IsReadLocked())
            {
                await this.UpdateSpectrums();
                if (this.chartData is not null)
                {
                    this.ZoomToDefault(this.chartData);
                }
            }
        }

        /// <summary>
        /// Tap handlers are attached on each appearance and detached in ViewDissapearing. Without
        /// the detach, a second appearance would attach them twice and every tap would run twice.
        /// </summary>
        public override async Task ViewAppearing(bool refresh)
        {
            await base.ViewAppearing(refresh);
            this.ChartController.SingleTap += this.OnSingleTap;
            this.ChartController.DoubleTap += this.OnDoubleTap;
        }

        public override async Task ViewDissapearing()
        {
            // Cyclic reading is stopped whenever the view leaves, so it must be restarted from the
            // toolbar after returning.
            await this.service.StopCyclicReading();
            this.ChartController.SingleTap -= this.OnSingleTap;
            this.ChartController.DoubleTap -= this.OnDoubleTap;
            await base.ViewDissapearing();
        }

        /// <summary>
        /// Re-reads the spectra and resets zoom when access mode changes, using the same read-lock
        /// rule as Initialize.
        /// </summary>
        protected override async void OnAccessModeChanged(PluginAccessMode accessMode)
        {
            if (!AccessMode.IsReadLocked())
            {
                await this.UpdateSpectrums();
                if (this.chartData is not null)
                {
                    this.ZoomToDefault(this.chartData);
                }
            }
        }

        /// <summary>
        /// Receives chart data pushed by cyclic reading. The data may arrive off the UI thread, so
        /// chart updates are marshalled onto the main thread when needed.
        /// </summary>
        [EventSubscription(typeof(SpectrumChartAvailableEvent))]
        public void OnChartDataAvailable(IChartData chartData)
        {
            if (MainThread.IsMainThread)
            {
                this.UpdateCyclicSpectrums(chartData);
                this.ZoomToDefault(chartData);
            }
            else
            {
                MainThread.BeginInvokeOnMainThread(() =>
                {
                    this.UpdateCyclicSpectrums(chartData);
                    this.ZoomToDefault(chartData);
                });
            }
        }

        /// <summary>
        /// Slot Item2 holds the cyclic-read icon that ToggleCyclicRead swaps. The action button in
        /// Item3 has no icon argument.
        /// </summary>
        protected override void SetupToolbar()
        {
            ToolbarConfig.NavigationItem = NavigationItemType.MenuIcon;
            ToolbarConfig.ConfigureSlot(ToolbarSlot.Item2, ToggleCyclicReadCommand, ToolbarItemType.Icon,
                ResourceResolver.Svg("autoplay"));
            ToolbarConfig.ConfigureSlot(ToolbarSlot.Item1, AddAnnotationCommand, ToolbarItemType.Icon,
                ResourceResolver.Svg("add"));
            ToolbarConfig.ConfigureSlot(ToolbarSlot.Item3, ExecuteSpectrumActionCommand, ToolbarItemType.Icon);
        }

        /// <summary>
        /// Full reload. It disables the action button while reading. On a failed read the previous
        /// chart contents and `chartData` are left untouched, but the busy and action flags are
        /// reset in both cases.
        /// </summary>
        private async Task UpdateSpectrums()
        {
            this.IsBusy = true;
            this.CanExecuteSpectrumAction = false;
            var operationResult = await this.service.ReadSpectrums();
            if (operationResult.IsSuccess)
            {
                if (this.chartData is not null)
                {
                    // Old series and annotations are removed from the chart model before the new
                    // data is stored. Otherwise entries absent from the new read would stay drawn.
                    foreach (var (oldSeriesId, _) in this.chartData.Series)
                    {
                        this.ChartModel.RemoveSeries(oldSeriesId);
                    }

                    foreach (var oldAnnotation in this.chartData.Annotations)
                    {
                        this.ChartModel.RemoveAnnotation(oldAnnotation.Id);
                    }

                    this.ActiveAnnotationsId.Clear();
                }

                // From here on `chartData` refers to the new result, which the annotation loop
                // below reads through the field.
                this.chartData = operationResult.ExtendedStatus;
                this.AddAnnotationCommand.RaiseCanExecuteChanged();
                this.ChartModel.XAxisUnit = operationResult.ExtendedStatus!.XAxisUnit.Symbol;
                this.ChartModel.YAxisUnit = operationResult.ExtendedStatus!.YAxisUnit.Symbol;

                var togglers = new List<TogglerViewModel>();

                // Each series gets a toggler with its title and common color, and is added to the
                // chart model.
                foreach (var (seriesId, series) in operationResult.ExtendedStatus!.Series)
                {
                    var seriesTitle = series.SeriesTitle!.Value;
                    var seriesColor = this.chartDataResources.GetCommonSeriesColor(seriesId);
                    
                    var seriesInfo = new SeriesInfo(seriesId, series, this.chartDataResources);

                    togglers.Add(new TogglerViewModel(seriesId, seriesTitle, seriesColor));
                    this.ChartModel.AddSeries(seriesInfo);
                }

                this.Togglers = togglers;

                var additionalInformationList = new List<string>();

                // Every annotation of a full read is added and marked active.
                foreach (var annotation in chartData.Annotations)
                {
                    var annotationInfo = new AnnotationInfo(annotation, this.chartDataResources);
                    this.ActiveAnnotationsId.Add(annotation.Id);
                    this.ChartModel.AddAnnotation(annotationInfo);

                    // `Take(1).Any()` tests for at least one element without walking the whole
                    // sequence. Each entry becomes "Name: Value Unit"; for example, name Level,
                    // value 2.5 and unit m give "Level: 2.5 m".
                    if (annotation.AdditionalInformation is not null &&
                        annotation.AdditionalInformation!.Take(1).Any())
                    {
                        additionalInformationList.AddRange(annotation.AdditionalInformation
                            .Select(a => $"{a.Name.Value}: {a.Value} {a.Unit}"));
                    }
                }

                // The tracker text collects the additional information of all annotations in this
                // read, then the plot is invalidated so it redraws.
                this.ChartModel.SetTrackerAdditionalInformation(additionalInformationList);
                this.ChartModel.SafeInvalidatePlot(true);
            }

            this.IsBusy = false;
            this.CanExecuteSpectrumAction = true;
        }

        private void ZoomToDefault(IChartData chartData)
        {
            var zoomInfo = ZoomInfo.ZoomToTankHeight(chartData);
            this.ChartModel.Zoom(zoomInfo);
        }

        /// <summary>
        /// Incremental update. It does nothing when read-locked, and it compares incoming data with
        /// the stored `chartData`, which this method does not replace.
        /// </summary>
        private void UpdateCyclicSpectrums(IChartData chartData)
        {
            if (this.AccessMode.IsReadLocked())
            {
                return;
            }

            foreach (var (seriesId, series) in chartData.Series)
            {
                // Only series whose toggler is on and whose points differ are redrawn, by removing
                // and re-adding them. Hidden or unchanged series keep their current drawing.
                if (this.ActiveTogglersId.Contains(seriesId) &&
                    !this.chartData.EqualPoints(chartData, seriesId))
                {
                    this.ChartModel.RemoveSeries(seriesId);
                    var seriesInfo = new SeriesInfo(seriesId, series, this.chartDataResources);
                    this.ChartModel.AddSeries(seriesInfo);
                }
            }

            var additionalInformationList = new List<string>();

            foreach (var annotation in chartData.Annotations)
            {
                // Same rule for annotations: only active ones with changed data are re-added.
                if (this.ActiveAnnotationsId.Contains(annotation.Id) &&
                    !this.chartData.EqualAnnotation(chartData, annotation.Id))
                {
                    this.ChartModel.RemoveAnnotation(annotation.Id);
                    var annotationInfo = new AnnotationInfo(annotation, this.chartDataResources);
                    this.ChartModel.AddAnnotation(annotationInfo);
                }

                // Unlike the redraw above, the tracker text is rebuilt from every incoming
                // annotation, whether active or not.
                if (annotation?.AdditionalInformation is not null && annotation.AdditionalInformation.Take(1).Any())
                {
                    additionalInformationList.AddRange(annotation.AdditionalInformation
                        .Select(a => $"{a.Name.Value}: {a.Value} {a.Unit}"));
                }
            }

            this.ChartModel.SetTrackerAdditionalInformation(additionalInformationList);
            this.ChartModel.SafeInvalidatePlot(true);
        }

        /// <summary>
        /// Single tap toggles the tracker at the touch point, and double tap restores the default
        /// zoom when data exists.
        /// </summary>
        private void OnSingleTap(object sender, OxyTouchEventArgs args)
        {
            this.ChartModel.ToggleTracker(args.Position);
        }

        private void OnDoubleTap(object sender, OxyTouchEventArgs args)
        {
            if (this.chartData is not null)
            {
                this.ZoomToDefault(this.chartData);
            }
        }

        /// <summary>
        /// The icon shows the next action: autostop while reading runs, autoplay while it is
        /// stopped.
        /// </summary>
        private async Task ToggleCyclicRead()
        {
            if (this.service.IsCyclicReadingActive)
            {
                await this.service.StopCyclicReading();
                ToolbarConfig.UpdateToolbarSlotIcon(ToolbarSlot.Item2, ResourceResolver.Svg("autoplay"));
            }
            else
            {
                this.service.StartCyclicReading();
                ToolbarConfig.UpdateToolbarSlotIcon(ToolbarSlot.Item2, ResourceResolver.Svg("autostop"));
            }
        }

        /// <summary>
        /// Shows all annotations of the last read in a multi-select picker, with the active ones
        /// pre-checked. `chartData!` depends on AddAnnotationCommand being disabled while it is
        /// null.
        /// </summary>
        private async Task AddAnnotation()
        {
            // This is the same list instance as ActiveAnnotationsId, not a copy.
            var activeItemsId = this.ActiveAnnotationsId;

            var items = new List<StringDetailedPickerViewModelItem>();
        
            foreach (var annotation in chartData!.Annotations)
            {
                var annotationInfo = new AnnotationInfo(annotation, this.chartDataResources);
                var annotationName = annotationInfo.Data.Title.Value;
                // Builds the details text. For example, start "1.5", end "3.0" and unit "m" give
                // "(1.5 - 3.0 m)", and with no end it is "(1.5 m)". The unit falls back to the
                // first additional-information unit and may be empty.
                var start = (annotationInfo.Data.Start).ToString(this.displayPrecision);
                var end = annotationInfo.Data.End?.ToString(this.displayPrecision);
                var range = start + (end == null ? "" : " - " + end);
                var unit = annotationInfo.Data.UnitSymbol ?? annotationInfo.Data.AdditionalInformation?.FirstOrDefault()?.Unit;
                var detailsText = $"({range} {unit})";

                var item = new StringDetailedPickerViewModelItem
                {
                    Key = annotationInfo.Id,
                    Text = annotationName,
                    DetailsText = detailsText,
                    IsChecked = activeItemsId.Any(id => annotationInfo.Id == id),
                    IsEnabled = true,
                    IsTextVisible = true,
                    IsDetailsTextVisible = true,
                    IsCheckboxVisible = true,
                    IsIconVisible = true,
                    IconColor = annotationInfo.Color
                };

                items.Add(item);
            }

            var pickerViewModel = new StringDetailedPickerViewModel(items)
            {
                DialogTitle = this.Texts.AddAnnotation.Value,
                PositiveButtonText = this.Texts.DialogPositiveButtonText.Value,
                NegativeButtonText = this.Texts.DialogNegativeButtonText.Value
            };
        
            var result = await this.popupService.ShowPickerPopup(pickerViewModel);

            // Only a positive result applies changes. Cancelling leaves the chart and
            // ActiveAnnotationsId unchanged.
            if (result.Result == PopupResult.Positive)
            {
                // Both difference sets are copied with ToArray before RemoveAnnotations and
                // AddAnnotations modify the list that `activeItemsId` points to. Lazy queries over
                // a list being changed would fail during enumeration. For example, active {a, b}
                // and selected {b, c} remove a and add c.
                var selectedItemsId = result.Data!.Items.Where(item => item.IsChecked).Select(item => item.Key).ToArray();
                var annotationsToRemove = activeItemsId.Where(activeId => !selectedItemsId.Any(selectedId => selectedId == activeId)).ToArray();
                var annotationsToAdd = selectedItemsId.Where(selectedId => !activeItemsId.Any(activeId => activeId == selectedId)).ToArray();
                this.RemoveAnnotations(annotationsToRemove);
                this.AddAnnotations(annotationsToAdd);
            }
        }

        /// <summary>
        /// IDs with no matching annotation in `chartData` are skipped silently and never added to
        /// the active list.
        /// </summary>
        private void AddAnnotations(IEnumerable<string> annotationsId)
        {
            foreach (var annotationId in annotationsId)
            {
                var annotation = this.chartData!.Annotations.FirstOrDefault(a => a.Id == annotationId);

                if (annotation is not null)
                {
                    var annotationInfo = new AnnotationInfo(annotation, this.chartDataResources);
                    this.ChartModel.ActivateAnnotation(annotationInfo);
                    this.ActiveAnnotationsId.Add(annotationId);
                }
            }
        }

        /// <summary>
        /// Deactivates each annotation on the chart and drops its ID. Removing an ID that is not in
        /// the list has no effect on the list.
        /// </summary>
        private void RemoveAnnotations(IEnumerable<string> annotationsId)
        {
            foreach (var id in annotationsId)
            {
                this.ChartModel.DeactivateAnnotation(id);
                this.ActiveAnnotationsId.Remove(id);
            }
        }

        /// <summary>
        /// Lists the service's supported actions as a single-select picker that closes on
        /// selection, then runs the handler mapped to the chosen action type.
        /// </summary>
        private async Task ExecuteSpectrumAction()
        {
            var items = this.service.GetSupportedActions()
                .Select(action => new PickerViewModelItem<ISpectrumAction>
                    { Key = action, Text = action.Description.Value, IsCheckboxVisible = false });

            var viewModel = new SelectionViewModel(items)
            {
                DialogTitle = this.Texts.ActionsTitle.Value, IsMultiSelect = false, CloseOnSelection = true
            };

            var result = await this.popupService.ShowPickerPopup(viewModel);

            if (result.Result == PopupResult.Positive)
            {
                var action = result.Data!.SelectedItem.Key;
                var type = action.ActionType;
                if (this.actionDelegatesByType.TryGetValue(type, out var actionFunc))
                {
                    // The action button stays disabled while the handler runs. The `finally`
                    // re-enables it even if the handler throws.
                    this.CanExecuteSpectrumAction = false;
                    try
                    {
                        await actionFunc(action);
                    }
                    finally
                    {
                        this.CanExecuteSpectrumAction = true;
                    }
                }
                else
                {
                    // Reached for an action type with no entry in `actionDelegatesByType`.
                    throw new System.NotSupportedException($"{type} action type not supported");
                }
            }
        }

        /// <summary>
        /// Shows the toggler's series when its IsToggled is true and hides it otherwise. It relies
        /// on IsToggled already holding the new state when the command runs.
        /// </summary>
        private void ToggleSpectrum(TogglerViewModel toggler)
        {
            if (toggler.IsToggled)
            {
                this.ChartModel.ActivateSeries(toggler.SeriesId);
            }
            else
            {
                this.ChartModel.DeactivateSeries(toggler.SeriesId);
            }
        }

        /// <summary>
        /// Needs at least one visible argument. The arguments are wrapped as parameter view models
        /// for the edit dialog. Only when the dialog returns true is a "create" transaction staged,
        /// whose callback runs ExecuteAction.
        /// </summary>
        private async Task CreateSpectrum(ISpectrumAction action)
        {
            if (!action.VisibleArguments.Any())
            {
                throw new System.InvalidOperationException("Cannot create spectrum with no visible arguments");
            }
            var args = action.VisibleArguments.Select(arg => arg.AsParameterViewModel(this.parameterFactory))
                .ToArray();
            if (await this.parameterEditor.EditInputValueParameters(this.Texts.NewSpectrumTitle.Value, this.Texts.NewSpectrumDescription.Value,
                args))
            {
                await this.Plugin.TransactionStage.AddDefaultTransaction("create", () => this.ExecuteAction(action));
            }
        }

        /// <summary>
        /// Same flow as CreateSpectrum, with extend texts and an "extend" transaction.
        /// </summary>
        private async Task ExtendSpectrum(ISpectrumAction action)
        {
            if (!action.VisibleArguments.Any())
            {
                throw new System.InvalidOperationException("Cannot extend spectrum with no visible arguments");
            }
            var args = action.VisibleArguments.Select(arg => arg.AsParameterViewModel(this.parameterFactory))
                .ToArray();
            if (await this.parameterEditor.EditInputValueParameters(
                this.Texts.ExtendSpectrumTitle.Value,
                this.Texts.ExtendSpectrumDescription.Value,
                args))
            {
                await this.Plugin.TransactionStage.AddDefaultTransaction("extend", () => this.ExecuteAction(action));
            }
        }

        private async Task DeletePartOfSpectrum(ISpectrumAction action)
        {
            // Requires at least two visible arguments; one or none throws before any dialog is
            // shown.
            if (!action.VisibleArguments.Any() || action.VisibleArguments.Count() < 2)
            {
                throw new System.InvalidOperationException(
                    "Cannot delete part of spectrum with too few visible arguments");
            }
            var args = action.VisibleArguments.Select(arg => arg.AsParameterViewModel(this.parameterFactory))
                .ToArray();
            if (await this.parameterEditor.EditInputValueParameters(
                this.Texts.DeletePartOfSpectrumTitle.Value,
                this.Texts.DeletePartOfSpectrumDescription.Value,
                args))
            {
                await this.Plugin.TransactionStage.AddDefaultTransaction("delete_part",
                    () => this.ExecuteAction(action));
            }
        }

        /// <summary>
        /// Takes no input. A confirmation popup must return Positive before the "delete"
        /// transaction is staged.
        /// </summary>
        private async Task DeleteSpectrum(ISpectrumAction action)
        {
            var viewModel = new PopupViewModel
            {
                DialogTitle = this.Texts.DeleteSpectrumTitle.Value,
                DialogDescription = this.Texts.DeleteSpectrumDescription.Value,
                PositiveButtonText = this.Texts.ApplyButtonText.Value,
                NegativeButtonText = this.Texts.BackButtonText.Value
            };
            var result = await this.popupService.ShowPopup(viewModel);
            if (result == PopupResult.Positive)
            {
                await this.Plugin.TransactionStage.AddDefaultTransaction("delete", () => this.ExecuteAction(action));
            }
        }

        /// <summary>
        /// Runs a staged action behind a busy page titled with the action description. The page is
        /// hidden before the result is checked, then a success or error notification shows the
        /// description formatted into the localized template, with duration argument 3000.
        /// </summary>
        private async Task ExecuteAction(ISpectrumAction action)
        {
            await this.busyPageService.SetTitle($"{this.Texts.ExecutingAction.Value} {action.Description.Value}").Show();

            var result = await this.service.ExecuteSpectrumAction(action);

            await this.busyPageService.Hide(false);

            if (result.IsSuccess)
            {
                await this.notificationService.ShowNotificationAsync(
                    string.Format(this.Texts.ActionSuccess.Value, action.Description.Value), NotificationLevel.Success,
                    3000);
            }
            else
            {
                await this.notificationService.ShowNotificationAsync(
                    string.Format(this.Texts.ActionFailed.Value, action.Description.Value), NotificationLevel.Error,
                    3000);
            }
        }

        /// <summary>
        /// Shared signature of the four handlers in `actionDelegatesByType`.
        /// </summary>
        private delegate Task SpectrumActionDelegate(ISpectrumAction action);
    }
}
