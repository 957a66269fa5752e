/*
 * Runs the final wizard page, which shows the file and device identification gathered on the path
 * page and starts the import or export. On appearing, it builds five summary items from
 * WizardState into the page contract, copies the contract's item list into Items, and shows only
 * the button for the current action. Import passes WizardState.ImportDataBlocks to the stored
 * importer. Export first reads device, configuration and conversion-table data through the service
 * manager, then writes the file with the stored exporter and offers it through the share sheet.
 * The page relies on PathSelectionViewModel having set the importer or exporter,
 * SummarizedRecordingFile and IdentificationSummary.
 */
using CommunityToolkit.Mvvm.Input;
using HMI.Core.IoCContainer;
using HMI.Core.Services;
using HMI.Core.Services.DeviceIdentification.ServiceModel;
using HMI.Controls.Mobile.Navigation;
using HMI.Controls.Mobile.Services;
using ImportExport.Service.Contract.Common;
using ImportExport.Service.Contract.PageContracts;
using ImportExport.UI.Mobile.Internationalization;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Threading.Tasks;
using System.Windows.Input;
using BasicWizardService.Contract.Hmi;

using Microsoft.Maui.ApplicationModel.DataTransfer;

using Configuration.Service.Contract.ServiceModel;
using LevelBasicWizardsServices.Contracts.ConversionTable.ServiceModel;

namespace ImportExport.UI.Mobile.ViewModels
{
    internal class SummaryViewModel : WizardPageViewModel<SummaryPageContract>
    {
        private readonly INotificationService notificationService;
        private IList<SummaryItem> items;
        private bool isImportButtonVisible;
        private bool isExportButtonVisibile;
        private ICommand importCommand;
        private ICommand exportCommand;

        public SummaryViewModel(MobilePlugin plugin, ImportExportUIMobileTexts texts, SummaryPageContract pageContract, ImportExportWizardState wizardState)
            : base(plugin, texts, pageContract, wizardState)
        {
            this.notificationService = Plugin.Context.IoCContainer.Resolve<INotificationService>();
            Items = new List<SummaryItem>();
        }

        public IList<SummaryItem> Items
        {
            get => items;
            set => SetProperty(ref items, value);
        }

        public bool IsImportButtonVisible
        {
            get => isImportButtonVisible;
            set => SetProperty(ref isImportButtonVisible, value);
        }

        public bool IsExportButtonVisible
        {
            get => isExportButtonVisibile;
            set => SetProperty(ref isExportButtonVisibile, value);
        }

        public ICommand ImportCommand
        {
            get => importCommand ??= new AsyncRelayCommand(ImportAsync);
        }

        public ICommand ExportCommand
        {
            get => exportCommand ??= new AsyncRelayCommand(ExportAsync);
        }

        public override Task ViewAppearing()
        {
            // The stored file name is trimmed and then reduced to its last path segment. For
            // example, "/exports/a.rec " becomes "a.rec". Each value below is trimmed as well.
            PageContract.FileNameItem = new SummaryItem(Texts.SummaryFileNameText.Value, Path.GetFileName(WizardState.SummarizedRecordingFile.FileSummary.FileName.Trim()), string.Empty, false, true);
            PageContract.FileIdentificationItem = new SummaryItem(Texts.SummaryFileIdentificationText.Value, WizardState.SummarizedRecordingFile.FileSummary.FileIdentification.Trim(), string.Empty, false, true);
            PageContract.FirmwareVersionItem = new SummaryItem(Texts.SummaryFirmwareVersionText.Value, WizardState.IdentificationSummary.FirmwareVersion.Trim(), string.Empty, false, true);
            PageContract.SerialNumberItem = new SummaryItem(Texts.SummarySerialNumberText.Value, WizardState.IdentificationSummary.SerialNumber.Trim(), string.Empty, false, true);
            PageContract.DeviceDescriptionItem = new SummaryItem(Texts.SummaryDeviceDescriptionText.Value, WizardState.IdentificationSummary.DeviceDescription.Trim(), string.Empty, false, true);
            // ToList copies the contract's items, so Items is a separate list in the order
            // GetSummaryItems returns.
            Items = PageContract.GetSummaryItems().ToList();
            IsImportButtonVisible = WizardState.ActionType == ActionType.Import;
            IsExportButtonVisible = WizardState.ActionType == ActionType.Export;
            return base.ViewAppearing();
        }

        public override Task ViewDisappearing()
        {
            // Empties the shown list in place and clears the plugin's transaction stage before the
            // base hook runs.
            Items.Clear();
            Plugin.TransactionStage.RemoveAll();
            return base.ViewDisappearing();
        }

        private async Task ImportAsync()
        {
            if (WizardState.ActionType != ActionType.Import)
            {
                throw new InvalidOperationException("ActionType is not Import");
            }

            // The button is hidden before the await and is not shown again here, whatever the
            // outcome. It reappears only on the next ViewAppearing, and then only for an import.
            IsImportButtonVisible = false;
            var result = await WizardState.Importer.Import(WizardState.ImportDataBlocks);

            if (result.IsSuccess)
            {
                await notificationService.ShowNotificationAsync(Texts.OperationCompleted.Value, NotificationLevel.Info, 3000);
            }
            else
            {
                await notificationService.ShowNotificationAsync(Texts.OperationFailed.Value, NotificationLevel.Error, 3000);
            }
        }

        private async Task ExportAsync()
        {
            if (WizardState.ActionType != ActionType.Export)
            {
                throw new InvalidOperationException("ActionType is not Export");
            }

            IsExportButtonVisible = false;

            try
            {
                // The service reads run one after another, and all of them finish before Export is
                // called.
                var serviceManager = Plugin.Context.IoCContainer.Resolve<IServiceManager>();
                await serviceManager.ExecuteOnService<IDeviceIdentificationService>((service) => service.ReadInfo(), null, null);
                await serviceManager.ExecuteOnService<IConfigurationService>((service) => service.ReadServiceData(), null, null);
                await serviceManager.ExecuteOnService<IConversionTableService>(async (converionTableService) =>
                {
                    await converionTableService.ReadConversionTableType();
                    await converionTableService.ReadConversionUnit();
                    await converionTableService.ReadMinimumFlowHeight();
                    await converionTableService.ReadConversionTable();
                }, null, null);
                var result = await WizardState.Exporter.Export();
                var path = WizardState.SummarizedRecordingFile.FileSummary.FileName;
                // The file at the summary's path is handed to the platform share sheet only when
                // the export succeeds.
                if (result.IsSuccess)
                {
                    await Share.RequestAsync(new ShareFileRequest
                    {
                        File = new ShareFile(path)
                    });
                }
                else
                {
                    await notificationService.ShowNotificationAsync(Texts.OperationFailed.Value, NotificationLevel.Error, 3000);
                }
            }
            catch (Exception)
            {
                // Any exception from the service reads, the export or the share request ends with
                // the same failure notification.
                await notificationService.ShowNotificationAsync(Texts.OperationFailed.Value, NotificationLevel.Error, 3000);
            }
        }

    }

}
