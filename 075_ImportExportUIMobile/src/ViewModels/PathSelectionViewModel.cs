/*
 * Drives the wizard page where the user picks a file to import, or gets a file name to export to.
 * For import, picking a file builds an importer and stores its summary in the shared WizardState.
 * It preselects the mandatory blocks and groups the optional blocks by type into items that the
 * user can toggle and edit. Toggling an item adds its selected block to
 * WizardState.ImportDataBlocks, or removes it. For export, the page fills in a default file name
 * when it appears, and creates the exporter and file summary when it disappears. Each change to
 * the file name or to the selection updates the page contract and calls OnPageDataChanged to
 * revalidate.
 */
using CommunityToolkit.Mvvm.Input;
using HMI.Controls.Mobile.Controls.Content.ViewModels.Parameters;
using HMI.Controls.Mobile.Parameters;
using HMI.Core.IoCContainer;
using HMI.Controls.Mobile.Navigation;
using HMI.Controls.Mobile.Services;
using HMI.Runtime.Mobile.Services;
using ImportExport.Service.API;
using ImportExport.Service.Contract.Common;
using ImportExport.Service.Contract.PageContracts;
using ImportExport.UI.Mobile.Internationalization;
using ImportExport.UI.Mobile.ViewModels.Items;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Input;

namespace ImportExport.UI.Mobile.ViewModels
{
    internal class PathSelectionViewModel : WizardPageViewModel<PathSelectionPageContract>
    {
        private readonly IImportExportService service;
        private readonly IFilePickerService filePickerService;
        private readonly IPlatformService platformService;
        private readonly INotificationService notificationService;
        private readonly ParameterViewModelFactory parameterFactory;
        private readonly ParameterEditor parameterEditor;

        private string fileName;
        private IList<GroupedDataBlocksViewModel> groupedDataBlocks;
        private AsyncRelayCommand pickImportFileCommand;
        private ICommand toggleGroupedDataBlockCommand;
        private ICommand editGroupedDataBlockCommand;
        /// <summary>
        /// Records the exact block added for each active group. Deactivating the group then removes
        /// that same block, even if an edit has changed the group's selection since it was added.
        /// </summary>
        private readonly Dictionary<GroupedDataBlocksViewModel, SummarizedDataBlock> addedDataBlocks = new Dictionary<GroupedDataBlocksViewModel, SummarizedDataBlock>();

        public PathSelectionViewModel(MobilePlugin plugin, ImportExportUIMobileTexts texts, PathSelectionPageContract pageContract, ImportExportWizardState wizardState, IImportExportService service)
            : base(plugin, texts, pageContract, wizardState)
        {
            this.service = service ?? throw new ArgumentNullException(nameof(service));
            this.filePickerService = Plugin.Context.IoCContainer.Resolve<IFilePickerService>();
            this.platformService = Plugin.Context.IoCContainer.Resolve<IPlatformService>();
            this.notificationService = Plugin.Context.IoCContainer.Resolve<INotificationService>();
            this.parameterFactory = Plugin.Context.IoCContainer.Resolve<ParameterViewModelFactory>();
            this.parameterEditor = Plugin.Context.IoCContainer.Resolve<ParameterEditor>();
            FileName = string.Empty;
            GroupedDataBlocks = new List<GroupedDataBlocksViewModel>();
        }

        public string FileName
        {
            get => fileName;
            set
            {
                // SetProperty returns true only when the value actually changed, so setting the
                // same name again neither touches the contract nor revalidates.
                if (SetProperty(ref fileName, value))
                {
                    PageContract.FilePath = value;
                    OnPageDataChanged();
                }
            }
        }

        public IList<GroupedDataBlocksViewModel> GroupedDataBlocks
        {
            get => groupedDataBlocks;
            set => SetProperty(ref groupedDataBlocks, value);
        }

        public AsyncRelayCommand PickImportFileCommand
        {
            get => pickImportFileCommand ??= new AsyncRelayCommand(PickImportFileAsync);
        }

        public ICommand ToggleGroupedDataBlockCommand
        {
            get => toggleGroupedDataBlockCommand ??= new RelayCommand<GroupedDataBlocksViewModel>(ToggleGroupedDataBlock);
        }

        public ICommand EditGroupedDataBlockCommand
        {
            get => editGroupedDataBlockCommand ??= new AsyncRelayCommand<GroupedDataBlocksViewModel>(EditGroupedDataBlockAsync);
        }

        /// <summary>
        /// The action is written to the contract before base.ViewAppearing runs OnPageDataChanged,
        /// so validation sees the current action. For import, the file name is cleared every time
        /// the page is shown.
        /// </summary>
        public override async Task ViewAppearing()
        {
            if (IsImport)
            {
                PageContract.Action = ActionType.Import;
                FileName = string.Empty;
            }
            else if (IsExport)
            {
                PageContract.Action = ActionType.Export;
                FileName = await GetExportDefaultFileName();
            }

            await base.ViewAppearing();
        }

        /// <summary>
        /// For export, leaving this page is what creates the exporter and the summary that the
        /// summary page reads. For import, the group list is emptied in place.
        /// </summary>
        public override async Task ViewDisappearing()
        {
            if (IsImport)
            {
                GroupedDataBlocks.Clear();
            }
            else if (IsExport)
            {
                await ExportFileAsync();
            }

            await base.ViewDisappearing();
        }

        private async Task PickImportFileAsync()
        {
            // A null result means no file was chosen, and nothing changes.
            var filePath = await filePickerService.PickFile(FileType.Rec);

            if (filePath != null)
            {
                await ImportFileAsync(filePath.FullPath);
            }
        }

        /// <summary>
        /// Reads IsActive as the group's new state. When true, it adds the group's current
        /// selection to the import list. When false, it removes the block recorded on activation,
        /// or falls back to the current selection if none was recorded.
        /// </summary>
        private void ToggleGroupedDataBlock(GroupedDataBlocksViewModel? groupedDataBlock)
        {
            if (groupedDataBlock.IsActive)
            {
                var selection = groupedDataBlock.GetSelection();
                WizardState.ImportDataBlocks.Add(selection);
                addedDataBlocks[groupedDataBlock] = selection;
            }
            else
            {
                // The block that was added on activation is removed, even if the selection changed
                // since then.
                if (addedDataBlocks.TryGetValue(groupedDataBlock, out var added))
                {
                    WizardState.ImportDataBlocks.Remove(added);
                    addedDataBlocks.Remove(groupedDataBlock);
                }
                else
                {
                    WizardState.ImportDataBlocks.Remove(groupedDataBlock.GetSelection());
                }
            }

            // Recomputed over all groups. For example, with groups A and B active, deactivating A
            // still leaves HasBlocksSelected true.
            PageContract.HasBlocksSelected = GroupedDataBlocks.Any(i => i.IsActive);
            OnPageDataChanged();
        }

        private async Task EditGroupedDataBlockAsync(GroupedDataBlocksViewModel? groupedDataBlock)
        {
            // Builds one (value, label) pair per block from its Index. For example, blocks indexed
            // 2 and 5 give (2,"2") and (5,"5").
            var parameterItems = groupedDataBlock.DataBlocks.Select(db => (db.Index, db.Index.ToString())).ToList();
            // The callback only moves the group's selection. A block already added to
            // ImportDataBlocks stays there until the group is deactivated.
            var parameterSelectionViewModel = parameterFactory.CreateSelectionParameter(groupedDataBlock.SelectedBlockType, groupedDataBlock.SelectedBlockIndex, parameterItems, (index) => groupedDataBlock.UpdateSelection(index), false);
            await parameterEditor.EditParameter(parameterSelectionViewModel);
        }

        private async Task ImportFileAsync(string filePath)
        {
            if (WizardState.ActionType != ActionType.Import)
            {
                throw new InvalidOperationException("ActionType is not Import!");
            }

            try
            {
                var importFactory = service.CreateImporterFactory();
                var importer = importFactory.CreateImporter(filePath);
                // If this call or RetrieveIdentificationSummary throws, the catch below shows a
                // notification and WizardState is left as it was.
                var result = await importer.RetrieveRecordingFileSummary();

                // On failure, the earlier importer, file name and groups are left as they were.
                if (result.IsSuccess)
                {
                    var identificationSummary = await importer.RetrieveIdentificationSummary();
                    WizardState.Importer = importer;
                    WizardState.SummarizedRecordingFile = result.ExtendedStatus;
                    WizardState.IdentificationSummary = identificationSummary;
                    // Mandatory blocks are always put in the import list. Optional blocks are
                    // added only through toggles. Blocks that are neither mandatory nor optional
                    // are never shown and never imported.
                    WizardState.ImportDataBlocks = WizardState.SummarizedRecordingFile.SummarizedDataBlocks
                        .Where(db => importFactory.IsMandatoryBlock(db.BlockType))
                        .ToList();
                    // The old group objects are being replaced, so their recorded additions no
                    // longer apply.
                    addedDataBlocks.Clear();
                    FileName = Path.GetFileName(filePath);
                    // Groups by block type and keeps the optional types only. For example, three
                    // blocks of an optional type and two of a mandatory type give one group
                    // holding three blocks.
                    GroupedDataBlocks = WizardState.SummarizedRecordingFile.SummarizedDataBlocks
                        .GroupBy(db => db.BlockType)
                        .Where(db => importFactory.IsOptionalBlock(db.Key))
                        .Select(dbs => new GroupedDataBlocksViewModel(dbs))
                        .ToList();
                    // The new groups start inactive, so no optional block is selected yet.
                    PageContract.HasBlocksSelected = false;
                    OnPageDataChanged();
                }
                else
                {
                    await notificationService.ShowNotificationAsync(result.StatusText.Value, NotificationLevel.Error, 3000);
                }
            }
            catch
            {
                await notificationService.ShowNotificationAsync(Texts.PathSelectionImportFailed.Value, NotificationLevel.Error, 3000);
            }
        }

        private async Task ExportFileAsync()
        {
            if (WizardState.ActionType != ActionType.Export)
            {
                throw new InvalidOperationException("ActionType is not Export!");
            }
            try
            {
                var exportFactory = service.CreateExporterFactory();
                // The export target is the platform's exports folder combined with the current
                // FileName.
                var exportPath = Path.Combine(platformService.ExportsFolderPath, FileName);
                var fileSummary = exportFactory.GetFileSummary(exportPath, string.Empty, string.Empty);
                WizardState.Exporter = exportFactory.CreateExporter(exportPath);
                WizardState.IdentificationSummary = await WizardState.Exporter.RetrieveIdentificationSummary();
                // An export starts with no summarized data blocks; only the file summary is kept.
                WizardState.SummarizedRecordingFile = new SummarizedRecordingFile(fileSummary, Enumerable.Empty<SummarizedDataBlock>());
            }
            catch
            {
                await notificationService.ShowNotificationAsync(Texts.PathSelectionExportFailed.Value, NotificationLevel.Error, 3000);
            }
        }

        /// <summary>
        /// Creates a new exporter factory on every call just to get the default name.
        /// </summary>
        private Task<string> GetExportDefaultFileName()
        {
            var exportFactory = service.CreateExporterFactory();
            return exportFactory.GetDefaultFileName();
        }
    }
}
