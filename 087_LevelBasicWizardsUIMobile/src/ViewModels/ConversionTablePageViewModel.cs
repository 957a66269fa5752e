/*
 * A wizard page view model that shows a two-column conversion table and a chart, keeps the page
 * contract's table in step with edits to the rows, and offers adding points, choosing the display
 * unit, editing a minimum flow height and CSV import or export. OnAppearing reads the contract
 * into column titles, rows and the minimum flow height, then draws the rows on the chart. When the
 * row collection raises DataChanged, the handler rewrites the contract table from the rows, copies
 * validity back, redraws the chart and asks the wizard to check errors. The import paths swap in a
 * new row collection and raise DataChanged on it, so the same handler runs. Each command is
 * created on first access and reused afterwards.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using BasicWizardService.Contract.ServiceModel;
using CommunityToolkit.Maui.Views;
using CommunityToolkit.Mvvm.Input;
using HMI.Controls.Mobile.Controls.Content;
using HMI.Controls.Mobile.Controls.Content.Views;
using HMI.Controls.Mobile.Controls.Content.Views.Table;
using HMI.Controls.Mobile.Controls.Content.ViewModels;
using HMI.Controls.Mobile.Controls.Content.ViewModels.Table;
using HMI.Controls.Mobile.Controls.Popup.ViewModels;
using HMI.Controls.Mobile.Controls.Popup.ViewModels.Input;
using HMI.Controls.Mobile.Controls.Popup.ViewModels.Picker;
using HMI.Controls.Mobile.Controls.Toolbar;
using HMI.Controls.Mobile.Navigation;
using HMI.Controls.Mobile.Services;
using HMI.Controls.Mobile.Utils;
using HMI.Core.IoCContainer;
using HMI.Runtime.Mobile.Services;
using LevelBasicWizards.UI.Mobile.Internationalization;
using LevelBasicWizardsServices.Contracts.ConversionTable.ServiceModel;
using LevelBasicWizardsServices.Contracts.HmiCommon;
using Level.ConversionTable.Model;
using Microsoft.Maui.Controls;

namespace LevelBasicWizards.UI.Mobile.ViewModels;

 /// <summary>
 /// Subclasses must supply MinFlowHeightUnitSymbol and may override FirstColumnName; TPageContract
 /// must be a ConversionTablePageContract, which provides the table, the units and the minimum flow
 /// height settings.
 /// </summary>
 internal abstract class ConversionTablePageViewModel<TService, TPageContract> : WizardPageViewModel<TService, TPageContract>, IConversionTablePageViewModel where TService : class, IBasicWizardService where TPageContract : ConversionTablePageContract
{
    private bool isMinFlowHeightUsed;
    private double minFlowHeight;
    private ICommand editMinFlowCommand;
    protected string firstColumnName;
    private string secondColumnName;
    /// <summary>
    /// Assigned directly rather than through the ConversionData setter, so no DataChanged handler
    /// is attached until UpdateUI first assigns a collection.
    /// </summary>
    private CustomObservableCollection<IRowViewModel> conversionData = new CustomObservableCollection<IRowViewModel>();
    private AsyncRelayCommand addPointCommand;
    private AsyncRelayCommand editSecondColumnValueCommand;
    private IAsyncRelayCommand<object> optionsCommand;

    public ConversionTablePageViewModel(WizardViewModel wizard, MobilePlugin plugin, LevelBasicWizardsUIMobileTexts texts, TPageContract pageContract)
        : base(wizard, plugin, texts, pageContract)
    {
        // The axis titles are read once here, before UpdateUI sets the column names, and the
        // column name setters do not update them later.
        PlotModel = new ChartModel
        {
            XAxisTitle = FirstColumnName,
            YAxisTitle = SecondColumnName,
        };
    }

    public abstract string MinFlowHeightUnitSymbol { get; }

    public override void UpdateToolbar(IToolbarConfig currentToolbar)
    {
        base.UpdateToolbar(currentToolbar);
        // The first slot adds a row and the options slot opens the CSV import and export popup.
        currentToolbar.ConfigureSlot(ToolbarSlot.First, AddPointCommand, itemType: ToolbarItemType.Add);
        currentToolbar.ConfigureSlot(ToolbarSlot.Options, OptionsCommand, itemType: ToolbarItemType.Options);
    }

    public override void OnAppearing()
    {
        base.OnAppearing();
        // UpdateUI must run first, because UpdateChart plots the rows that UpdateUI builds.
        UpdateUI();
        UpdateChart();
    }

    private void UpdateUI()
    {
        // When no minimum flow height is used, MinFlowHeight keeps its previous value and is
        // simply not drawn by UpdateChart.
        IsMinFlowHeightUsed = PageContract.HasMinimumFlowHeight();
        if (IsMinFlowHeightUsed)
        {
            MinFlowHeight = PageContract.MinimumFlowHeightValue;
        }

        // Each title is the first text's name followed by the unit symbol in brackets; for
        // example, the name Level with the symbol m gives "Level [m]".
        FirstColumnName = $"{PageContract.SourceTexts.AllValues.FirstOrDefault().Name.Value} [{PageContract.ConversionTableContext.DisplayLengthUnit.Symbol}]";
        SecondColumnName = $"{PageContract.DestinationTexts.AllValues.FirstOrDefault().Name.Value} [{PageContract.ConversionTableContext.DisplayConversionUnit.Symbol}]";

        // Points that are null or lack an X or Y value are dropped here, unlike in
        // ReplaceConversionData, where they stay as invalid rows. Assigning through the property
        // moves the DataChanged handler onto the new collection.
        ConversionData = new CustomObservableCollection<IRowViewModel>(
            GetConversionData()
            .Where(dp => dp != null && dp.XValue != null && dp.YValue != null)
            .Select(dp => TableRowFromData(dp.XValue.Value, dp.YValue.Value, dp.IsValid)));
    }

    private IEnumerable<ConversionTableDataPoint> GetConversionData()
    {
        return PageContract.ConversionTableContext.Table.Items;
    }

    private void UpdateChart()
    {
        // Only rows that have both values are sent to the chart, so rows still missing a value are
        // not drawn.
        PlotModel.SetPoints(ConversionData.Where(x => x.FirstValue.HasValue && x.SecondValue.HasValue).Select(x => (x.FirstValue.Value, x.SecondValue.Value)));
        if (IsMinFlowHeightUsed)
        {
            // Needed because the MinFlowHeight setter only updates the chart when the value
            // actually changes.
            PlotModel.SetMinFlowHeight(MinFlowHeight);
        }
    }

    protected IRowViewModel TableRowFromData(double? x, double? y, bool isValid)
    {
        // Each row is resolved from the IoC container and then filled in, so row behaviour depends
        // on the registered IRowViewModel.
        var result = Plugin.Context.IoCContainer.Resolve<IRowViewModel>();
        result.FirstValue = x;
        result.SecondValue = y;
        result.IsValid = isValid;
        return result;
    }
    public bool IsMinFlowHeightUsed
    {
        get => isMinFlowHeightUsed;
        set => SetProperty(ref isMinFlowHeightUsed, value);
    }

    public string MinFlowHeightLabel => Texts.MinFlowHeightLabel.Value;

    public double MinFlowHeight
    {
        get => minFlowHeight;
        set
        {
            // SetProperty returns true only for a different value, so assigning the same height
            // leaves the chart alone.
            if (SetProperty(ref minFlowHeight, value))
            {
                PlotModel.SetMinFlowHeight(minFlowHeight);
            }
        }
    }

    /// <summary>
    /// Opens a single-field popup limited to the contract's range. Only a confirmed, changed value
    /// is written to the property (and so the chart), then to the contract, then checked by the
    /// wizard; cancelling or keeping the same value changes nothing.
    /// </summary>
    public ICommand EditMinFlowCommand => editMinFlowCommand ??= new AsyncRelayCommand(async () =>
    {
        var minFlowHeightInput = Plugin.Context.IoCContainer.Resolve<FloatInputPopupViewModelItem>();
        minFlowHeightInput.InitialValue = MinFlowHeight;
        minFlowHeightInput.MinValue = PageContract.MinimumFlowHeightRangeMin;
        minFlowHeightInput.MaxValue = PageContract.MinimumFlowHeightRangeMax;

        var vm = Plugin.Context.IoCContainer.Resolve<MultiInputPopupViewModel>();
        vm.Items = [minFlowHeightInput];
        vm.DialogTitle = Texts.EditMinFlowHeight.Value;
        vm.PositiveButtonText = Texts.PositivePopupButton.Value;
        vm.CancelButtonText = Texts.DismissPopupButton.Value;
        if (await Plugin.Context.IoCContainer.Resolve<IPopupService>().ShowMultiInputPopup(vm) == PopupResult.Yes &&
            minFlowHeightInput.Value != MinFlowHeight)
        {
            MinFlowHeight = minFlowHeightInput.Value;
            PageContract.MinimumFlowHeightValue = MinFlowHeight;
            Wizard.CheckErrors(this);
        }
    });

    public ChartModel PlotModel { get; }

    public virtual string FirstColumnName
    {
        get => firstColumnName;
        protected set => SetProperty(ref firstColumnName, value);
    }

    public string SecondColumnName
    {
        get => secondColumnName;
        protected set => SetProperty(ref secondColumnName, value);
    }

    public CustomObservableCollection<IRowViewModel> ConversionData
    {
        get => conversionData;
        set
        {
            // Unsubscribing from the old collection stops its later changes from rewriting the
            // contract table.
            if (conversionData != null)
            {
                conversionData.DataChanged -= ConversionData_DataChanged;
            }

            SetProperty(ref conversionData, value);
            conversionData.DataChanged += ConversionData_DataChanged;
        }
    }

    /// <summary>
    /// Rebuilds the contract table from the rows in row order, then reads validity back from the
    /// table. For example, three rows clear the table, add three points, and set rows 0 to 2 from
    /// table items 0 to 2.
    /// </summary>
    private void ConversionData_DataChanged(object sender, EventArgs e)
    {
        PageContract.ConversionTableContext.Table.Clear();
        PageContract.ConversionTableContext.Table.AddRange(ConversionData.Select(row => new ConversionTableDataPoint(row.FirstValue, row.SecondValue)));

        // Update IsValid
        int idx = 0;
        // This pairing by index assumes the table holds the same points in the same order as the
        // rows just added.
        foreach (var cdp in GetConversionData())
        {
            ConversionData[idx++].IsValid = cdp.IsValid;
        }

        UpdateChart();
        Wizard.CheckErrors(this);
    }

    /// <summary>
    /// The popup starts at 0 and 0 and uses the app setting for the maximum number of digits. A
    /// confirmed row is added as valid; the contract table decides its real validity when
    /// DataChanged is handled.
    /// </summary>
    public ICommand AddPointCommand => addPointCommand ??= new AsyncRelayCommand(async () =>
    {
        var appsettingsService = Plugin.Context.IoCContainer.Resolve<IAppSettingsService>();
        var rowData = new FloatRowData(0, 0, appsettingsService.MaxDigits);
        var vm = DependencyService.Resolve<RowPopupViewModel>();
        vm.Type = RowPopupViewModel.RowPopupViewModelType.Edit;
        vm.FirstValueLabel = FirstColumnName;
        vm.SecondValueLabel = SecondColumnName;
        vm.Data = rowData;
        var popupView = new RowPopupView(vm);
        var result = await DependencyService.Resolve<IPopupService>().ShowPopup(popupView);
        if (result == PopupResult.Yes)
        {
            ConversionData.Add(TableRowFromData(rowData.FirstValue, rowData.SecondValue, true));
        }
    });

    /// <summary>
    /// Rows are collected into a fresh collection that has no handler yet, then swapped in through
    /// the setter. TriggerDataChanged runs the handler once so the contract table, chart and error
    /// check follow the new rows.
    /// </summary>
    private void ReplaceConversionData(IEnumerable<IDataPoint> data)
    {
        ConversionData.Clear();

        // A point missing a value becomes an invalid row that keeps its null value.
        var dp = data.Select(dp => TableRowFromData(dp.XValue, dp.YValue, dp.XValue.HasValue && dp.YValue.HasValue));
        var conversionData = new CustomObservableCollection<IRowViewModel>();
        foreach (var d in dp)
        {
            conversionData.Add(d);
        }

        ConversionData = conversionData;
        ConversionData.TriggerDataChanged();
    }

    public IAsyncRelayCommand EditSecondColumnValueCommand => editSecondColumnValueCommand ??= new AsyncRelayCommand(async () =>
    {
        // Read before the picker opens, so the current unit is shown as checked.
        var displayConversionUnitId = PageContract.ConversionTableContext.DisplayConversionUnitId;
        var vm = new PickerViewModel<PickerViewModelItem<int>>(PageContract.ConversionTableContext.ConversionUnits.Select(convUnit => new PickerViewModelItem<int>
        {
            Key = convUnit.Id,
            Text = convUnit.Symbol,
            IsChecked = convUnit.Id == displayConversionUnitId
        }))
        {
            DialogTitle = Texts.SelectConversionUnit.Value,
            PositiveButtonText = Texts.PositivePopupButton.Value,
            CancelButtonText = Texts.DismissPopupButton.Value,
            IsMultiSelect = false
        };

        var result = await Plugin.Context.IoCContainer.Resolve<IPopupService>().ShowPickerPopup(vm);
        if (result.Result == PopupResult.Yes)
        {
            // The picker is single-select, so SelectedItem is the one chosen unit. UpdateUI then
            // rereads titles and rows for the new display unit, and UpdateChart redraws them.
            PageContract.ConversionTableContext.DisplayConversionUnitId = result.Data.SelectedItem.Key;
            UpdateUI();
            UpdateChart();
            // The precision notice appears only after the new unit has been applied and the table
            // rebuilt.
            if (PageContract.ShouldDisplayConversionLossOfPrecisionMessage)
            {
                await Plugin.Context.IoCContainer.Resolve<IPopupService>().ShowPopup(new PopupViewModel
                {
                    DialogTitle = Texts.ConversionInfoDialogTitle.Value,
                    DialogDescription = Texts.ConversionInfoDialogMessage.Value,
                    PositiveButtonText = Texts.PositivePopupButton.Value
                });
            }
        }
    });

    public IAsyncRelayCommand<object> OptionsCommand => optionsCommand ??= new AsyncRelayCommand<object>(async _ =>
    {
        var popupService = Plugin.Context.IoCContainer.Resolve<IPopupService>();

        var vm = Plugin.Context.IoCContainer.Resolve<CSVImportExportViewModel>();

        vm.ColumnSeparators = CSVConversionDataSerializer.ColumnSeparators.Select(c => new SelectionItem
        {
            Text = c
        }).ToList();

        vm.DecimalSeparators = CSVConversionDataSerializer.DecimalSeparators.Select(c => new SelectionItem
        {
            Text = c
        }).ToList();

        // Export is offered only when the table has at least two rows.
        vm.IsExportAvailable = ConversionData.Count > 1;

        // Preselect column separator if list separator matches
        vm.SelectedColumnSeparator = vm.ColumnSeparators.FirstOrDefault(x => x.Text == CultureInfo.CurrentCulture.TextInfo.ListSeparator[0]);
        vm.SelectedColumnSeparator ??= vm.ColumnSeparators.First();

        // Preselect decimal separator if the culture's decimal separator matches
        vm.SelectedDecimalSeparator = vm.DecimalSeparators.FirstOrDefault(x => x.Text == CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator[0]);
        vm.SelectedDecimalSeparator ??= vm.DecimalSeparators.First();

        var view = new CSVImportExportView(vm);

        // The popup returns an object; anything that is not an ImportExportAction, such as a
        // dismissed popup, leads to no action.
        var popupResult = await Microsoft.Maui.Controls.Application.Current.MainPage.ShowPopupAsync(view);

        if (popupResult is CSVImportExportViewModel.ImportExportAction action)
        {
            // Both import and export use the separators selected in the popup.
            var dataSerializer = new CSVConversionDataSerializer(vm.SelectedColumnSeparator.Text, vm.SelectedDecimalSeparator.Text);
            switch (action)
            {
                case CSVImportExportViewModel.ImportExportAction.Import:
                    await ImportConversionTable(dataSerializer);
                    break;
                case CSVImportExportViewModel.ImportExportAction.Export:
                    // Exports the contract's table items rather than the row view models.
                    await ExportConversionTable(GetConversionData(), dataSerializer);
                    break;
                default: break;
            }
        }
    });

    /// <summary>
    /// A cancelled pick or an empty file name returns without touching the table. A file name
    /// containing ".ecfg", in any letter case, is imported through the conversion table service
    /// into configuration block 0. Any other file is read as CSV and replaces all rows.
    /// </summary>
    private async Task ImportConversionTable(IDataSerializer dataSerializer)
    {
        var filePickerService = Plugin.Context.IoCContainer.Resolve<IFilePickerService>();
        try
        {
            var result = await filePickerService.PickFile(FileType.Csv, FileType.Ecfg);

            if (result == null)
            {
                return;
            }

            if (!string.IsNullOrEmpty(result.FileName))
            {
                if (result.FileName.ToLower().Contains(".ecfg"))
                {
                    await Plugin.GetService<IConversionTableService>().ImportConfigurationFile(result.FullPath, configurationBlockNumber: 0, ".ecfg");
                    // The service changes the contract directly, so UpdateUI reloads the rows, and
                    // TriggerDataChanged writes them back, redraws the chart and checks errors.
                    UpdateUI();
                    ConversionData.TriggerDataChanged();
                }
                else
                {
                    using var fileStream = await result.OpenReadAsync();
                    ReplaceConversionData(dataSerializer.Deserialize(fileStream));
                }
            }
        }
        catch (Exception ex)
        {
            Plugin.Logger.Error("Conversion table import failed", ex);
            await Plugin.Context.IoCContainer.Resolve<INotificationService>().ShowNotificationAsync(message: Texts.ImportFailed.Value, notificationLevel: NotificationLevel.Error);
            // Any failure, such as a malformed file, leaves the table empty instead of partly
            // imported.
            ReplaceConversionData(Enumerable.Empty<IDataPoint>());
        }
    }

    private async Task ExportConversionTable(IEnumerable<IDataPoint> dataPoints, IDataSerializer dataSerializer)
    {
        // The time stamp is day, month and year, then T, then hours, minutes and seconds.
        var fileName = $"ConversionTablesConversionTable_{DateTime.Now:ddMMyyyy}T{DateTime.Now:HHmmss}.csv";
        var filePath = Path.Combine("ConversionTables", fileName);
        try
        {
            using (var dataStream = new MemoryStream())
            {
                dataSerializer.Serialize(dataPoints, dataStream);
                // The file is saved under the ConversionTables folder, and that same relative path
                // is used for sharing below.
                await Plugin.Context.IoCContainer.Resolve<IFileService>().SaveFileAsync(filePath, dataStream);
            }

            var shareRequest = new Microsoft.Maui.ApplicationModel.DataTransfer.ShareFileRequest
            {
                Title = $"Share {fileName}",
                File = new Microsoft.Maui.ApplicationModel.DataTransfer.ShareFile(DependencyService.Resolve<IPlatformService>().ExportsFolderPath + filePath)
            };

            await Microsoft.Maui.ApplicationModel.DataTransfer.Share.Default.RequestAsync(shareRequest);
        }
        catch (Exception ex)
        {
            // A failed save or share is logged and reported, and the table and rows stay
            // unchanged.
            Plugin.Logger.Error("Conversion table export failed", ex);
            await Plugin.Context.IoCContainer.Resolve<INotificationService>().ShowNotificationAsync(message: Texts.ExportFailed.Value, notificationLevel: NotificationLevel.Error);
        }
    }
}
