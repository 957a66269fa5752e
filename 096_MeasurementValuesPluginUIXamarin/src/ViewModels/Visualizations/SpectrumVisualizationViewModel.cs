/*
 * Drives a spectrum chart screen from measurement payloads. The first payload creates a toggler
 * for each series and marks every annotation active. Later payloads redraw only the active series
 * and annotations whose data the comparison helpers report as changed. Data providers, the
 * on-demand event subscription and the tap handlers are attached in ViewAppearing and detached in
 * ViewDissapearing. Users show or hide series through ToggleSpectrumCommand and choose annotations
 * in a picker popup, which stays disabled until the first payload sets chartData. Chart changes
 * from payloads run on the main thread.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;

using MeasurementValuesPlugin.UI.Xamarin.ViewModels.Items;
using HMI.Core.Services.Events.Measurements;
using MeasurementValuesPlugin.UI.Xamarin.Extensions;
using MeasurementValuesService.Contract.ServiceModel;
using HMI.Controls.Xamarin.Navigation;
using HMI.Controls.Xamarin.Controls.Toolbar;
using MeasurementValuesPlugin.UI.Xamarin.Resources;
using Xamarin.CommunityToolkit.ObjectModel;
using HMI.Core.Services.Events;
using Xamarin.Forms;
using HMI.Controls.Xamarin.Components.ChartData;
using HMI.Controls.Xamarin.Services;
using HMI.Controls.Xamarin.Controls.Popup.ViewModels.Picker;
using HMI.Core.IoCContainer;
using HMI.Runtime.Xamarin.Services;
using HMI.Runtime.DeviceModel.Services;
using HMI.Runtime.DeviceModel.Utils;
using Xamarin.Essentials;
using OxyPlot;
using MeasurementValuesPlugin.UI.Xamarin.Internationalization;

namespace MeasurementValuesPlugin.UI.Xamarin.ViewModels.Visualizations
{
    internal class SpectrumVisualizationViewModel : MobileViewModel<MeasurementValuesPluginUIXamarinTexts>
    {
        private readonly IMeasurementValuesService service;
        private readonly IPopupService popupService;
        /// <summary>
        /// Number of decimals used to format annotation values in the picker. The cast throws
        /// InvalidCastException if the resolved settings service does not implement
        /// IRuntimeSettings.
        /// </summary>
        private readonly int displayPrecision;
        private readonly ChartDataResources chartDataResources;

        /// <summary>
        /// The last payload applied. It stays null until the first payload, which lets
        /// InitializeOrUpdateSpectrums tell setup from update and lets AddAnnotationCommand stay
        /// disabled.
        /// </summary>
        private HMI.Core.ChartData.IChartData? chartData;

        private IAsyncCommand? addAnnotationCommand;
        private ICommand? toggleSpectrumCommand;

        public SpectrumVisualizationViewModel(MobilePlugin plugin, MeasurementValuesPluginUIXamarinTexts texts, IMeasurementValuesService service) : base(plugin, texts) 
        {
            this.service = service ?? throw new ArgumentNullException(nameof(service));
            this.popupService = this.Plugin.Context.IoCContainer.Resolve<IPopupService>();
            this.displayPrecision = ((IRuntimeSettings)this.Plugin.Context.IoCContainer.Resolve<IAppSettingsService>()).FloatingPointDecimals;
            this.chartDataResources = this.Plugin.Context.IoCContainer.Resolve<ChartDataResources>();

            this.Togglers = new ObservableCollection<TogglerViewModel>();
            this.ChartModel = plugin.Context.IoCContainer.Resolve<ChartModel>();
            this.ChartController = plugin.Context.IoCContainer.Resolve<ChartController>();
            
            // Ids of the annotations currently shown on the chart. It is filled with every
            // annotation from the first payload and then edited through the picker.
            this.ActiveAnnotationsId = new List<string>();
        }

        public override bool NeedsWriteAccess => false;

        public ObservableCollection<TogglerViewModel> Togglers { get; }

        public ChartModel ChartModel { get; }
        
        public ChartController ChartController { get; }

        /// <summary>
        /// Created on first access. CanExecute is false until a payload arrives, and
        /// InitializeOrUpdateSpectrums raises CanExecuteChanged so the toolbar button enables.
        /// </summary>
        public IAsyncCommand AddAnnotationCommand => this.addAnnotationCommand ??= new AsyncCommand(this.AddAnnotation, () => this.chartData != null);
        
        public ICommand ToggleSpectrumCommand => this.toggleSpectrumCommand ??= new Command<TogglerViewModel>(this.ToggleSpectrum);

        private IList<string> ActiveAnnotationsId { get; }
        
        /// <summary>
        /// Recomputed into a new array on every access, so each read reflects the togglers' current
        /// state.
        /// </summary>
        private IEnumerable<string> ActiveTogglersId => this.Togglers.Where(t => t.IsToggled).Select(t => t.Id).ToArray();

        public override async Task Initialize()
        {
            await base.Initialize();

            // Marks the view busy until the first payload is applied in
            // InitializeOrUpdateSpectrums.
            this.IsBusy = true;
        }

        public override async Task ViewAppearing(bool refresh)
        {
            await base.ViewAppearing(refresh);

            // Each activation, subscription and handler added here has a matching removal in
            // ViewDissapearing. Without it, repeated appearances would attach the tap handlers
            // more than once.
            this.service.ActivateChartDataProviders();
            this.eventManager.OnDemandSubscribe();
            
            this.ChartController.SingleTap += this.OnSingleTap;
            this.ChartController.DoubleTap += this.OnDoubleTap;
        }

        public override async Task ViewDissapearing()
        {
            this.service.DeactivateChartDataProviders();
            this.eventManager.OnDemandUnsubscribe();
            
            this.ChartController.SingleTap -= this.OnSingleTap;
            this.ChartController.DoubleTap -= this.OnDoubleTap;
            
            // The base call runs last, after providers, the subscription and the handlers are
            // detached.
            await base.ViewDissapearing();
        }
        
        /// <summary>
        /// The OnDemandSubscription flag ties this handler to the OnDemandSubscribe and
        /// OnDemandUnsubscribe calls in the view lifecycle methods.
        /// </summary>
        [EventSubscription(typeof(MeasurementsAvailableEvent), OnDemandSubscription = true)]
        public void OnMeasurementsAvailable(MeasurementsAvailablePayload payload)
        {
            var chartsData = payload.ChartsData;
            // Null or empty payloads are ignored, and only the first chart data entry is used.
            if (!ValidateChartsData(chartsData))
            {
                return;
            }

            var chartData = chartsData.First();
            // Togglers and the chart model are changed on the main thread. The update runs
            // directly when already on it and is queued otherwise.
            if (MainThread.IsMainThread)
            {
                this.InitializeOrUpdateSpectrums(chartData);
            }
            else
            {
                MainThread.BeginInvokeOnMainThread(() => this.InitializeOrUpdateSpectrums(chartData));
            }
            
            bool ValidateChartsData(IList<HMI.Core.ChartData.IChartData> chartsData) => chartsData != null && chartsData.Any();
        }

        protected override void SetupToolbar()
        {
            this.ToolbarConfig.ConfigureSlot(ToolbarSlot.Flyout, this.AddAnnotationCommand, ToolbarItemType.Image,
                                             ResourceResolver.Svg("add"), ToolbarItemIconSize.Medium)
                ;
            this.ToolbarConfig.NavigationItem = NavigationItemType.Hamburger;
        }

        protected void InitializeOrUpdateSpectrums(HMI.Core.ChartData.IChartData chartData)
        {
            // Setup and the default zoom happen only for the first payload, so togglers and the
            // active annotation list are built once.
            if (this.chartData == null)
            {
                this.InitializeSpectrums(chartData);
                this.ZoomToDefault(chartData);
            }

            this.UpdateSpectrums(chartData);

            // Assigned only after UpdateSpectrums, so the equality checks inside it compare
            // against the previous payload.
            this.chartData = chartData;
            
            // Data has been loaded, allow interaction
            if (this.IsBusy)
            {
                this.IsBusy = false;
                this.AddAnnotationCommand.RaiseCanExecuteChanged();
            }
        }
        
        private void InitializeSpectrums(HMI.Core.ChartData.IChartData chartData)
        {
            // Series
            foreach (var (serieId, serie) in chartData.Series)
            {
                var id = serieId;
                var title = serie.SeriesTitle.Value;
                var color = this.chartDataResources.GetCommonSeriesColor(id);

                var toggler = new TogglerViewModel(id, title, color) { IsToggled = true };
                this.Togglers.Add(toggler);
            }

            // Annotations
            foreach (var annotation in chartData.Annotations)
            {
                this.ActiveAnnotationsId.Add(annotation.Id);
            }
            
            this.ChartModel.XAxisUnit = chartData.XAxisUnit.Symbol;
            this.ChartModel.YAxisUnit = chartData.YAxisUnit.Symbol;
        }
        
        private void UpdateSpectrums(HMI.Core.ChartData.IChartData chartData)
        {
            // Series
            foreach (var (id, serie) in chartData.Series)
            {
                // A series is replaced by removing and re-adding it, and only when it is toggled
                // on and its points differ. Hidden series are not refreshed while toggled off.
                if (this.ActiveTogglersId.Contains(id) && 
                    !MeasurementValuesPlugin.UI.Xamarin.Extensions.ChartDataExtensions.EqualPoints(this.chartData, chartData, id))
                {
                    this.ChartModel.RemoveSeries(id);
                    var seriesInfo = new SeriesInfo(id, serie, this.chartDataResources);
                    this.ChartModel.AddSeries(seriesInfo);
                }
            }
            
            // Annotations
            var annotationsInfo = new List<string>();
            // Annotations follow the same rule as series: they are replaced only when active and
            // changed.
            foreach (var annotation in chartData.Annotations)
            {
                if (this.ActiveAnnotationsId.Contains(annotation.Id) && ! MeasurementValuesPlugin.UI.Xamarin.Extensions.ChartDataExtensions.EqualAnnotation(this.chartData, chartData, annotation.Id))
                {
                    this.ChartModel.RemoveAnnotation(annotation.Id);
                    var annotationInfo = new AnnotationInfo(annotation, this.chartDataResources);
                    this.ChartModel.AddAnnotation(annotationInfo);
                }
                
                //AdditionalInformation
                if (annotation != null && annotation.AdditionalInformation.Any())
                {
                    annotationsInfo.AddRange(annotation.AdditionalInformation.Select(a => $"{a.Name.Value}: {a.Value} {a.Unit}"));
                }
            }
            this.ChartModel.SetTrackerAdditionalInformation(annotationsInfo);
            
            // One redraw after all series and annotation changes, instead of one per change.
            this.ChartModel.SafeInvalidatePlot(true);
        }

        private void ZoomToDefault(HMI.Core.ChartData.IChartData chartData)
        {
            // Used for the first payload and again on double tap to restore the full view.
            this.ChartModel.Zoom(ZoomInfo.ZoomToTankHeight(chartData));
        }
        
        private void OnSingleTap(object? sender, OxyTouchEventArgs args) => ChartModel.ToggleTracker(args.Position);

        private void OnDoubleTap(object? sender, OxyTouchEventArgs args)
        {
            // Zoom to whole chart
            if (this.chartData != null)
            {
                this.ZoomToDefault(this.chartData);
            }
        }
        
        private async Task AddAnnotation()
        {
            #region Create PickerViewModel used by PopupService
            // Spectrum annotations from model
            var activeItemsId = this.ActiveAnnotationsId;
            var annotationItems = new List<StringDetailedPickerViewModelItem>();
            // chartData is non-null here because the command's CanExecute requires it.
            foreach (var a in this.chartData!.Annotations)
            {
                var annotationInfo = new AnnotationInfo(a, this.chartDataResources);
                var title = annotationInfo.Data.Title.Value;
                // Shows the start value alone, or "start - end" when End is set, each formatted
                // with displayPrecision.
                var valueString = $"{DisplayConversions.ToString(annotationInfo.Data.Start, this.displayPrecision)}{(annotationInfo.Data.End is {} end ? $" - {DisplayConversions.ToString(end, this.displayPrecision)}" : null)}";
                // When the annotation has no unit symbol, the unit of its first additional
                // information entry is used. The unit can still end up null.
                var unit = annotationInfo.Data.UnitSymbol ?? annotationInfo.Data.AdditionalInformation?.FirstOrDefault()?.Unit;
                var itemText = $"({valueString} {unit})";
                
                var pickerViewModelItem = new StringDetailedPickerViewModelItem
                {
                    Key = annotationInfo.Id, // KEY returned if clicked
                    Text = title,
                    DetailsText = itemText,
                    IsChecked = activeItemsId.Any(id => annotationInfo.Id == id),
                    IsEnabled = true,
                    IsTextVisible = true,
                    IsDetailsTextVisible = true,
                    IsCheckboxVisible = true,
                    IsIconVisible = true,
                    IconColor = annotationInfo.Color
                };
                
                annotationItems.Add(pickerViewModelItem);
            }
                
            // Create the picker
            var stringPickerViewModel = new StringDetailedPickerViewModel(annotationItems)
            {
                DialogTitle = this.Texts.AddAnnotation.Value,
                PositiveButtonText = this.Texts.DialogPositiveButtonText.Value,
                NegativeButtonText = this.Texts.DialogNegativeButtonText.Value
            };
            
            var result = await popupService.ShowPickerPopup(stringPickerViewModel);

            #endregion

            #region Process result
            // Check result
            if (result.Result == PopupResult.Positive)
            {
                var selectedItemsId = result.Data!.Items.Where(item => item.IsChecked).Select(item => item.Key).ToArray();
                // For example, active {a, b} with checked {b, c} gives a to remove and c to add,
                // while b stays untouched.
                var notSelectedItem = activeItemsId.Where(activeId => ! selectedItemsId.Any(selectedId => selectedId == activeId)).ToArray();
                var newItems = selectedItemsId.Where(selectedId => ! activeItemsId.Any(activeId => activeId == selectedId)).ToArray();

                this.RemoveAnnotations(notSelectedItem);
                this.AddAnnotations(newItems);
            }

            #endregion
        }

        private void AddAnnotations(IEnumerable<string> annotationsId)
        {
            foreach (var annotationId in annotationsId)
            {
                // Ids missing from the current payload are skipped and are not added to the active
                // list.
                var annotation = this.chartData!.Annotations.FirstOrDefault(a => a.Id == annotationId);
                if (annotation != null)
                {
                    var annotationInfo = new AnnotationInfo(annotation, this.chartDataResources);
                    this.ChartModel.ActivateAnnotation(annotationInfo);
                    this.ActiveAnnotationsId.Add(annotationId);
                }
            }
        }

        private void RemoveAnnotations(IEnumerable<string> annotationsId)
        {
            foreach (var annotationId in annotationsId)
            {
                // Removing an id that is not in the list has no effect on the list.
                this.ChartModel.DeactivateAnnotation(annotationId);
                this.ActiveAnnotationsId.Remove(annotationId);
            }
        }

        private void ToggleSpectrum(TogglerViewModel toggler)
        {
            // The series follows the toggler's IsToggled value at the time the command runs.
            if (toggler.IsToggled)
            {
                this.ChartModel.ActivateSeries(toggler.Id);
            }
            else
            {
                this.ChartModel.DeactivateSeries(toggler.Id);
            }
        }
    }
}
