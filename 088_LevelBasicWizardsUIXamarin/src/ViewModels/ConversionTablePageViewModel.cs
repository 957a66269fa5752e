/*
 * Wizard page view model for a two-column conversion table whose rows come from the page contract.
 * OnAppearing builds the rows, labels and minimum flow height from the contract, then draws them
 * on the chart. When the row collection raises DataChanged, its handler writes every row back into
 * the contract table, copies each stored point's validity onto its row, redraws the chart and asks
 * the wizard to check for errors. Popup commands add a point, edit the minimum flow height, switch
 * the display conversion unit, and import or export the table as CSV.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using BasicWizardService.Contract.ServiceModel;
using HMI.Controls.Xamarin.Controls.Content.ViewModels;
using HMI.Controls.Xamarin.Controls.Content.ViewModels.Table;
using HMI.Controls.Xamarin.Controls.Content.Views;
using HMI.Controls.Xamarin.Controls.Content.Views.Table;
using HMI.Controls.Xamarin.Controls.Popup.ViewModels.Input;
using HMI.Controls.Xamarin.Controls.Popup.ViewModels.Picker;
using HMI.Controls.Xamarin.Controls.Toolbar;
using HMI.Controls.Xamarin.Navigation;
using HMI.Controls.Xamarin.Services;
using HMI.Controls.Xamarin.Utils;
using HMI.Core;
using HMI.Core.ContractGeneration;
using HMI.Core.IoCContainer;
using HMI.Core.MvvmBase;
using HMI.Runtime.Xamarin.Services;
using HMI.Runtime.Xamarin.Utils;
using Level.ConversionTable.Model;
using LevelBasicWizards.UI.Xamarin.Controls;
using LevelBasicWizards.UI.Xamarin.Internationalization;
using LevelBasicWizardsServices.Contracts.HmiCommon;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace LevelBasicWizards.UI.Xamarin.ViewModels
{
    /// <summary>
    /// Derived pages supply the concrete service and page contract; FirstColumnName is virtual so
    /// they can change the first header.
    /// </summary>
    internal abstract class ConversionTablePageViewModel<TService, TPageContract> : WizardPageViewModel<TService, TPageContract>,
        IConversionTablePageViewModel
        where TService : class, IBasicWizardService
        where TPageContract : ConversionTablePageContract
    {
        /// <summary>
        /// Copied from PageContract.HasMinimumFlowHeight on each UpdateUI; when false, UpdateChart
        /// draws no minimum flow line.
        /// </summary>
        private bool isMinFlowHeightUsed;

        private double minFlowHeight;

        private ICommand editMinFlowCommand;

        /// <summary>
        /// Backing field of the virtual FirstColumnName, protected so overrides can read it.
        /// </summary>
        protected string firstColumnName;

        private string secondColumnName;

        /// <summary>
        /// The initial empty collection is assigned without the property setter, so nothing is
        /// subscribed to its DataChanged until UpdateUI assigns a collection through the setter.
        /// </summary>
        private CustomObservableCollection<IRowViewModel> conversionData = new();

        private AsyncCommand addPointCommand;

        private AsyncCommand editSecondColumnValueCommand;

        private IAsyncCommand<object> optionsCommand;

        public ConversionTablePageViewModel(WizardViewModel wizard, MobilePlugin plugin, LevelBasicWizardsUIXamarinTexts texts,
            TPageContract pageContract)
            : base(wizard, plugin, texts, pageContract)
        {
            // The axis titles are read once here, before UpdateUI has set the column names, and
            // nothing in this class updates them later.
            this.PlotModel = new ChartModel
            {
                XAxisTitle = this.FirstColumnName,
                YAxisTitle = this.SecondColumnName
            };
        }

        public override void UpdateToolbar(IToolbarConfig currentToolbar)
        {
            base.UpdateToolbar(currentToolbar);

            // Left slot adds a point and right slot opens the CSV import/export options.
            currentToolbar.ConfigureSlot(ToolbarSlot.Left, this.AddPointCommand, ToolbarItemType.ToolbarItem_EditPoints);
            currentToolbar.ConfigureSlot(ToolbarSlot.Right, this.OptionsCommand, ToolbarItemType.ToolbarItem_Options);
        }

        public override void OnAppearing()
        {
            base.OnAppearing();
            // UpdateUI must run first because UpdateChart reads the ConversionData collection that
            // UpdateUI rebuilds.
            this.UpdateUI();
            this.UpdateChart();
        }

        private void UpdateUI()
        {
            this.IsMinFlowHeightUsed = this.PageContract.HasMinimumFlowHeight();
            if (this.IsMinFlowHeightUsed)
            {
                this.MinFlowHeight = this.PageContract.MinimumFlowHeightValue;
            }

            // Each header is the first text's name plus the unit symbol in brackets, so a name
            // "Level" with symbol "m" gives "Level [m]".
            this.FirstColumnName = this.PageContract.SourceTexts.AllValues.FirstOrDefault().Name.Value + " [" +
                                   this.PageContract.ConversionTableContext.DisplayLengthUnit.Symbol + "]";
            this.SecondColumnName = this.PageContract.DestinationTexts.AllValues.FirstOrDefault().Name.Value + " [" +
                                    this.PageContract.ConversionTableContext.DisplayConversionUnit.Symbol + "]";
            // Null entries and points missing either coordinate are skipped here. The assignment
            // goes through the setter, which moves the DataChanged subscription to the new
            // collection.
            this.ConversionData = new CustomObservableCollection<IRowViewModel>(this.GetConversionData()
                .Where(dp => dp != null && dp.XValue.HasValue && dp.YValue.HasValue)
                .Select(dp => this.TableRowFromData(dp.XValue.Value, dp.YValue.Value, dp.IsValid)));
        }

        private IEnumerable<ConversionTableDataPoint> GetConversionData()
            => this.PageContract.ConversionTableContext.Table.Items;

        private void UpdateChart()
        {
            // Rows holding a null value, such as those created by an import, are left off the
            // chart but stay in the table.
            this.PlotModel.SetPoints(this.ConversionData
                .Where(x => x.FirstValue.HasValue && x.SecondValue.HasValue)
                .Select(x => (x.FirstValue.Value, x.SecondValue.Value)));

            if (this.IsMinFlowHeightUsed)
            {
                this.PlotModel.SetMinFlowHeight(this.MinFlowHeight);
            }
        }

        protected IRowViewModel TableRowFromData(double x, double y, bool isValid)
        {
            // Every row is a fresh instance from the container. The two doubles become the row's
            // values, and the caller decides its validity.
            var result = this.Plugin.Context.IoCContainer.Resolve<IRowViewModel>();
            result.FirstValue = x;
            result.SecondValue = y;
            result.IsValid = isValid;
            return result;
        }

        public bool IsMinFlowHeightUsed
        {
            get => this.isMinFlowHeightUsed;
            set => this.SetProperty(ref this.isMinFlowHeightUsed, value);
        }

        public string MinFlowHeightLabel => this.Texts.MinFlowHeightLabel.Value;

        public double MinFlowHeight
        {
            get => this.minFlowHeight;

            set
            {
                // SetProperty returns true only for a changed value, so the chart is redrawn only
                // when the height actually changes.
                if (this.SetProperty(ref this.minFlowHeight, value))
                {
                    this.PlotModel.SetMinFlowHeight(this.minFlowHeight);
                }
            }
        }

        /// <summary>
        /// Shows a single float field prefilled with the current height. Only a confirmed,
        /// different value updates the property, which redraws the chart. That value is then stored
        /// on the contract and the wizard re-checks errors; cancelling or keeping the same value
        /// changes nothing.
        /// </summary>
        public ICommand EditMinFlowCommand => this.editMinFlowCommand ??= new AsyncCommand(async () =>
        {
            var viewModel = this.Plugin.Context.IoCContainer.Resolve<FloatInputPopupViewModelItem>();
            viewModel.InitialValue = this.MinFlowHeight;

            var editMinFlow = this.Plugin.Context.IoCContainer.Resolve<MultiInputPopupViewModel>();
            editMinFlow.Items = new[] { viewModel };
            editMinFlow.DialogTitle = this.Texts.EditMinFlowHeight.Value;
            editMinFlow.PositiveButtonText = this.Texts.PositivePopupButton.Value;
            editMinFlow.CancelButtonText = this.Texts.DismissPopupButton.Value;

            var result = await this.Plugin.Context.IoCContainer.Resolve<IPopupService>().ShowMultiInputPopup(editMinFlow);

            if (result == PopupResult.Positive && viewModel.Value != this.MinFlowHeight)
            {
                this.MinFlowHeight = viewModel.Value;
                this.PageContract.MinimumFlowHeightValue = this.MinFlowHeight;

                this.Wizard.CheckErrors(this);
            }
        });

        public ChartModel PlotModel { get; }

        public virtual string FirstColumnName
        {
            get => this.firstColumnName;
            protected set => this.SetProperty(ref this.firstColumnName, value);
        }

        public string SecondColumnName
        {
            get => this.secondColumnName;
            protected set => this.SetProperty(ref this.secondColumnName, value);
        }

        public CustomObservableCollection<IRowViewModel> ConversionData
        {
            get => this.conversionData;

            set
            {
                // Unsubscribing first stops a replaced collection from still writing its rows into
                // the contract table.
                if (this.conversionData != null)
                {
                    this.conversionData.DataChanged -= this.ConversionData_DataChanged;
                }

                this.SetProperty(ref this.conversionData, value);

                this.conversionData.DataChanged += this.ConversionData_DataChanged;
            }
        }

        /// <summary>
        /// Rebuilds the whole contract table from the rows instead of applying single edits, so row
        /// order and count define the stored table.
        /// </summary>
        private void ConversionData_DataChanged(object sender, EventArgs e)
        {
            this.PageContract.ConversionTableContext.Table.Clear();
            this.PageContract.ConversionTableContext.Table.AddRange(this.ConversionData.Select(
                    row => new ConversionTableDataPoint(row.FirstValue, row.SecondValue)));

            // Validity is copied back by position, which relies on the table having just been
            // rebuilt from these rows in the same order. With rows (0,0) and (1,5), the stored
            // point at index 1 sets the IsValid of row 1.
            var index = 0;
            foreach (var dp in this.GetConversionData())
            {
                this.ConversionData[index++].IsValid = dp.IsValid;
            }

            this.UpdateChart();

            // Errors are checked after the table and chart reflect the edit.
            this.Wizard.CheckErrors(this);
        }

        /// <summary>
        /// Opens the row popup in CREATE mode with both values at 0, allowing as many digits as the
        /// app setting MaxDigits. A confirmed row is appended as valid, and the write-back happens
        /// through the collection's DataChanged. This command resolves its popup view model and
        /// popup service from DependencyService rather than the plugin container.
        /// </summary>
        public ICommand AddPointCommand => this.addPointCommand ??= new AsyncCommand(async () =>
        {
            var floatStorageService = this.Plugin.Context.IoCContainer.Resolve<IAppSettingsService>();
            var rowData = new FloatRowData(0, 0, floatStorageService.MaxDigits);
            var rowPopupViewModel = DependencyService.Resolve<RowPopupViewModel>();
            rowPopupViewModel.Type = RowPopupViewModel.RowPopupViewModelType.CREATE;
            rowPopupViewModel.FirstValueLabel = this.FirstColumnName;
            rowPopupViewModel.SecondValueLabel = this.SecondColumnName;
            rowPopupViewModel.Data = rowData;

            var popupResult = await DependencyService.Resolve<IPopupService>().ShowAsPopup(new RowPopupView(), rowPopupViewModel);

            if (popupResult == PopupResult.Positive)
            {
                this.ConversionData.Add(this.TableRowFromData(rowData.FirstValue, rowData.SecondValue, true));
            }
        });

        /// <summary>
        /// Lists every conversion unit with the current display unit pre-checked, in single-select
        /// mode.
        /// </summary>
        public IAsyncCommand EditSecondColumnValueCommand => this.editSecondColumnValueCommand ??= new AsyncCommand(async () =>
        {
            var displayConversionUnitId = this.PageContract.ConversionTableContext.DisplayConversionUnitId;
            var choicesViewModel = new PickerViewModel<PickerViewModelItem<int>>(
                    this.PageContract.ConversionTableContext.ConversionUnits
                        .Select(convUnit => new PickerViewModelItem<int>
                        {
                            Key = convUnit.Id,
                            Text = convUnit.Name,
                            IsChecked = convUnit.Id == displayConversionUnitId
                        }))
                {
                    DialogTitle = this.Texts.SelectConversionUnit.Value,
                    PositiveButtonText = this.Texts.PositivePopupButton.Value,
                    CancelButtonText = this.Texts.DismissPopupButton.Value,
                    IsMultiSelect = false
                };

            var popupResult = await this.Plugin.Context.IoCContainer.Resolve<IPopupService>().ShowPickerPopup(choicesViewModel);

            if (popupResult.Result == PopupResult.Positive)
            {
                // Save selection
                this.PageContract.ConversionTableContext.DisplayConversionUnitId = popupResult.Data.SelectedItem.Key;
                this.UpdateUI();
                this.UpdateChart();
            }
        });

        public IAsyncCommand<object> OptionsCommand => this.optionsCommand ??= new AsyncCommand<object>(async _ =>
        {
            var popupService = this.Plugin.Context.IoCContainer.Resolve<IPopupService>();

            var vm = this.Plugin.Context.IoCContainer.Resolve<CSVImportExportViewModel>();
            vm.ColumnSeparators = CSVConversionDataSerializer.ColumnSeparators;
            vm.DecimalSeparators = CSVConversionDataSerializer.DecimalSeparators;
            // The cast to char? makes FirstOrDefault yield null rather than '\0' when the
            // culture's list separator is not offered, so the next line can fall back to the first
            // separator.
            vm.SelectedColumnSeparator = vm.ColumnSeparators.Select(x => (char?)x).FirstOrDefault(x =>
                x == CultureInfo.CurrentCulture.TextInfo.ListSeparator[0]);
            vm.SelectedColumnSeparator = vm.SelectedColumnSeparator == null ? vm.ColumnSeparators.First() :
                vm.SelectedColumnSeparator;
            // Same pattern for the decimal separator: a culture using ',' preselects ',' if
            // offered, otherwise the first entry.
            vm.SelectedDecimalSeparator = vm.DecimalSeparators.Select(x => (char?)x).FirstOrDefault(x =>
                            x == CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator[0]);
            vm.SelectedDecimalSeparator = vm.SelectedDecimalSeparator == null ? vm.DecimalSeparators.First() :
                vm.SelectedDecimalSeparator;

            var (popupResult, actionResult) = await popupService.ShowAsPopup(new CSVImportExportView(), vm);

            if (popupResult == PopupResult.Positive)
            {
                // Both separators were given a value above, so their .Value is read directly.
                var dataSerializer = new CSVConversionDataSerializer(
                    vm.SelectedColumnSeparator.Value,
                    vm.SelectedDecimalSeparator.Value);

                switch (actionResult)
                {
                    case CSVImportExportViewModel.ImportExportAction.@import:
                        var dataPointsIn = await this.ImportConversionTable(dataSerializer);
                        // A point from the file with a missing coordinate becomes an invalid row
                        // that keeps its null value. If the import fails or is cancelled, null
                        // comes back and the table is left as it is.
                        if (dataPointsIn == null)
                        {
                            break;
                        }

                        // ReplaceRange swaps every existing row for the imported ones in one call.
                        this.ConversionData.ReplaceRange(dataPointsIn.Select(dp =>
                        {
                            // GetValueOrDefault supplies 0 only to fill the double parameters; the
                            // next two lines put back the file's nullable coordinates.
                            var row = this.TableRowFromData(dp.XValue.GetValueOrDefault(), dp.YValue.GetValueOrDefault(),
                                dp.XValue.HasValue && dp.YValue.HasValue);
                            row.FirstValue = dp.XValue;
                            row.SecondValue = dp.YValue;
                            return row;
                        }));
                        break;
                    case CSVImportExportViewModel.ImportExportAction.export:
                        // Export writes the points stored in the contract table, not the row view
                        // models.
                        await this.ExportConversionTable(this.GetConversionData(), dataSerializer);
                        break;
                }
            }
        });

        /// <summary>
        /// Any exception while picking, opening or deserializing is logged and shown as an error
        /// notification, and the method then returns null like a cancelled pick.
        /// </summary>
        private async Task<IEnumerable<IDataPoint>> ImportConversionTable(IDataSerializer dataSerializer)
        {
            var filePickerService = this.Plugin.Context.IoCContainer.Resolve<IFilePickerService>();
            try
            {
                var fileResult =
                    await filePickerService.PickFile(FileType.ConversionTable);

                // An empty file name is treated as a cancelled pick, and the method falls through
                // to return null.
                if (!String.IsNullOrEmpty(fileResult.FileName))
                {
                    using var fileStream = await fileResult.OpenReadAsync();
                    // The stream is disposed when this block exits, after Deserialize has
                    // returned.
                    return dataSerializer.Deserialize(fileStream);
                }
            }
            catch (Exception exception)
            {
                this.Plugin.Logger.Error("Conversion table import failed", exception);
                await this.Plugin.Context.IoCContainer.Resolve<INotificationService>().ShowNotificationAsync(
                    this.Texts.ImportFailed.Value, NotificationLevel.Error, 3000);
            }

            return null;
        }

        private async Task ExportConversionTable(IEnumerable<IDataPoint> dataPoints, IDataSerializer dataSerializer)
        {
            // The name is built from local time as day, month and year, then T, then hours,
            // minutes and seconds, so exports made in different seconds get different names.
            var dateTime = DateTime.Now;
            var fileName =
                $"ConversionTablesConversionTable_{dateTime:ddMMyyyy}T{dateTime:HHmmss}.csv";
            // This relative path is used both to save and, appended directly to ExportsFolderPath,
            // to locate the file for sharing, so that folder path has to end in a separator.
            var filePath = Path.Combine("ConversionTables", fileName);

            try
            {
                using (var dataStream = new MemoryStream())
                {
                    // The CSV is serialized into memory first and handed to the file service as
                    // one stream.
                    dataSerializer.Serialize(dataPoints, dataStream);
                    await this.Plugin.Context.IoCContainer.Resolve<IFileService>().SaveFileAsync(filePath, dataStream);
                }

                // Sharing is reached only after the save succeeds; a failure in either step is
                // logged and shown as an export-failed notification.
                await Share.RequestAsync(new ShareFileRequest
                {
                    Title = "Share " + fileName,
                    File = new ShareFile(DependencyService.Resolve<IPlatformService>().ExportsFolderPath + filePath)
                });
            }
            catch (Exception exception)
            {
                this.Plugin.Logger.Error("Conversion table export failed", exception);
                await this.Plugin.Context.IoCContainer.Resolve<INotificationService>().ShowNotificationAsync(
                    this.Texts.ExportFailed.Value, NotificationLevel.Error, 3000);
            }
        }
    }
}
