/*
 * Drives the wizard page where the user either picks a file to import or receives a generated
 * export path. On appearing it sets read-only mode and the contract's action from the shared
 * wizard state, validates, and signals navigation; for export it also starts preparing the
 * exporter. For import, the picked file's summary is grouped by block type into rows. Toggling a
 * row adds or removes its selected block in WizardState.ImportDataBlocks, and editing a row
 * changes which block in the group is selected. The importer, exporter and recording summary are
 * stored on the wizard state, where SummaryViewModel reads them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using BasicWizardService.Contract.Hmi;
using HMI.Controls.Xamarin.Controls.Content.ViewModels.Parameters;
using HMI.Controls.Xamarin.Parameters;
using HMI.Controls.Xamarin.Services;
using HMI.Core.IoCContainer;
using HMI.Runtime.Xamarin.Services;
using ImportExport.Service.API;
using ImportExport.Service.Contract.Common;
using ImportExport.Service.Contract.PageContracts;
using ImportExport.UI.Xamarin.ViewModels.Items;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms.Internals;

namespace ImportExport.UI.Xamarin.ViewModels
{
    internal class PathSelectionViewModel
        : WizardPageViewModel<PathSelectionPageContract>
    {
        private readonly IImportExportService service;
        private readonly IFilePickerService filePickerService;
        private readonly IPlatformService platformService;
        private readonly INotificationService notificationService;
        private readonly ParameterViewModelFactory parameterFactory;
        private readonly ParameterEditor parameterEditor;

        private string filePath;
        private IEnumerable<GroupedDataBlocksViewModel> items;

        private AsyncCommand pickImportFileCommand;
        private ICommand toggleItemCommand;
        private ICommand editItemCommand;

        public PathSelectionViewModel(HMI.Controls.Xamarin.Navigation.MobilePlugin plugin, Internationalization.ImportExportUIXamarinTexts texts,
            PathSelectionPageContract pageContract, ImportExportWizardState wizardState,
            IImportExportService service)
            : base(plugin, texts, pageContract, wizardState)
        {
            this.service = service ?? throw new ArgumentNullException(nameof(service));
            this.filePickerService = Plugin.Context.IoCContainer.Resolve<IFilePickerService>();
            this.platformService = Plugin.Context.IoCContainer.Resolve<IPlatformService>();
            this.notificationService = Plugin.Context.IoCContainer.Resolve<INotificationService>();
            this.parameterFactory =
                Plugin.Context.IoCContainer.Resolve<HMI.Controls.Xamarin.Controls.Content.ViewModels.Parameters.ParameterViewModelFactory>();
            this.parameterEditor = Plugin.Context.IoCContainer.Resolve<HMI.Controls.Xamarin.Parameters.ParameterEditor>();
            // Starts empty so bindings see a list rather than null before any file is loaded.
            Items = Enumerable.Empty<GroupedDataBlocksViewModel>();
        }

        public string FilePath
        {
            get { return filePath; }
            set
            {
                // The contract is updated only when SetProperty reports a change, keeping FilePath
                // and PageContract.FilePath equal.
                if (SetProperty(ref filePath, value))
                {
                    PageContract.FilePath = value;
                }
            }
        }

        public IEnumerable<GroupedDataBlocksViewModel> Items
        {
            get { return items; }
            set
            {
                SetProperty(ref items, value);
            }
        }

        /// <summary>
        /// Each command is created on first access and cached, so bindings always receive the same
        /// instance.
        /// </summary>
        public AsyncCommand PickImportFileCommand =>
            pickImportFileCommand ?? (pickImportFileCommand = new AsyncCommand(PickImportFileAsync));

        public ICommand ToggleItemCommand =>
            toggleItemCommand ?? (toggleItemCommand = new global::Xamarin.Forms.Command<GroupedDataBlocksViewModel>(ToggleItem));

        public ICommand EditItemCommand =>
            editItemCommand ?? (editItemCommand = new AsyncCommand<GroupedDataBlocksViewModel>(EditItemAsync));

        public override Task ViewAppearing()
        {
            // Import leaves the page editable and export makes it read-only; any other action type
            // changes nothing here.
            if (WizardState.ActionType == ActionType.Import)
            {
                IsReadOnly = false;
                PageContract.Action = ActionType.Import;
                PageContract.ValidateData();
                WizardState.RaiseNavigationChanged();
            }
            else if (WizardState.ActionType == ActionType.Export)
            {
                IsReadOnly = true;
                PageContract.Action = ActionType.Export;
                PageContract.ValidateData();
                WizardState.RaiseNavigationChanged();
                // Not awaited, so the page finishes appearing while the export path and exporter
                // are prepared; failures inside surface as a notification.
                ExportFileAsync();
            }
            return base.ViewAppearing();
        }

        public override Task ViewDisappearing()
        {
            return base.ViewDisappearing();
        }

        private async Task PickImportFileAsync()
        {
            var result = await filePickerService.PickFile(FileType.File);

            // A null pick result leaves the current file, rows and wizard state untouched.
            if (result != null)
            {
                await Task.Delay(500); // Wait to native dialog dissapears
                await ImportFileAsync(result.FullPath);
            }
        }

        private void ToggleItem(GroupedDataBlocksViewModel item)
        {
            // IsActive is expected to hold the row's new state, so an active row adds its
            // currently selected block and an inactive one removes it.
            if (item.IsActive)
            {
                WizardState.ImportDataBlocks.Add(item.GetSelection());
            }
            else
            {
                WizardState.ImportDataBlocks.Remove(item.GetSelection());
            }
            // Recomputed across all rows so ValidateData sees whether at least one row is still
            // active.
            PageContract.HasBlocksSelected = Items.Any(i => i.IsActive);
            PageContract.ValidateData();
            WizardState.RaiseNavigationChanged();
        }

        private async Task EditItemAsync(GroupedDataBlocksViewModel item)
        {
            // Pairs each block's Index with its text, e.g. blocks with indices 0 and 3 give (0,
            // "0") and (3, "3"); the chosen value goes to UpdateSelection, which refreshes the
            // row's type and date text.
            var options = item.DataBlocks.Select(db => (db.Index, db.Index.ToString())).ToList();

            var parameter = parameterFactory.CreateSelectionParameter(item.SelectedBlockType, 
                item.SelectedBlockIndex, options, index => item.UpdateSelection(index), false);

            await parameterEditor.EditParameter(parameter);
        }

        private async Task ImportFileAsync(string filePath)
        {
            // The guard sits outside the try, so this exception reaches the caller instead of
            // becoming a notification.
            if (WizardState.ActionType != ActionType.Import)
            {
                throw new InvalidOperationException("ActionType is not Import");
            }

            try
            {
                // Any exception from creating the importer, reading the summary or building rows
                // is caught below and shown as an error. Wizard state fields already assigned
                // before the failure keep their new values.
                IImporterFactory importerFactory = service.CreateImporterFactory();
                var importer = importerFactory.CreateImporter(filePath);
                var summary = await importer.RetrieveSummary();
                WizardState.Importer = importer;
                WizardState.RecordingSummary = summary;
                // A fresh list drops blocks that were selected from a previously loaded file.
                WizardState.ImportDataBlocks = new List<SummarizedDataBlock>();

                var items = new List<GroupedDataBlocksViewModel>();

                // One row per BlockType: blocks typed A, A, B give two rows, the first holding two
                // blocks. A group with no block of Index 0 throws in the row constructor and ends
                // in the catch.
                WizardState.RecordingSummary.BlockSummaryList
                    .GroupBy(db => db.BlockType)
                    .ForEach(dbs => items.Add(new GroupedDataBlocksViewModel(dbs)));

                FilePath = filePath;
                Items = items;
                // The new rows all start inactive, so the selected flag is reset to match.
                PageContract.HasBlocksSelected = false;
                PageContract.ValidateData();
                WizardState.RaiseNavigationChanged();
            }
            catch
            {
                await notificationService.ShowNotificationAsync(Texts.PathSelectionImportFailed.Value, NotificationLevel.Error, 3000);
            }
        }

        public async Task ExportFileAsync()
        {
            if (WizardState.ActionType != ActionType.Export)
            {
                throw new InvalidOperationException("ActionType is not Export");
            }

            try
            {
                IExporterFactory exporterFactory = service.CreateExporterFactory();
                // The factory supplies the file name, and it is placed in the platform's exports
                // folder.
                string fileName = exporterFactory.GetDefaultFileName(null);
                string filePath = Path.Combine(platformService.ExportsFolderPath, fileName);
                DeviceSummary deviceSummary = await exporterFactory.GetDeviceSummary(filePath, String.Empty, String.Empty);
                WizardState.Exporter = exporterFactory.CreateExporter(filePath);

                // Export carries no data blocks, so the summary gets an empty block list and the
                // page shows no rows.
                WizardState.RecordingSummary = new RecordingSummary(deviceSummary, Enumerable.Empty<Service.API.SummarizedDataBlock>());
                FilePath = filePath;
                Items = Enumerable.Empty<GroupedDataBlocksViewModel>();
                PageContract.ValidateData();
                WizardState.RaiseNavigationChanged();
            }
            catch
            {
                await notificationService.ShowNotificationAsync(Texts.PathSelectionExportFailed.Value, NotificationLevel.Error, 3000);
            }
        }
    }
}
