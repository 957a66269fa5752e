/*
 * Fills the summary page from the shared wizard state and runs the chosen operation. On appearing
 * it builds five labelled items from the recording summary's device data into the page contract
 * and reads the displayed list back from the contract. It then registers a default transaction
 * that imports the selected blocks or exports the file, depending on the wizard's action type.
 * Disappearing clears the transaction stage. Each operation reports success or failure through a
 * notification, and a successful export also opens the platform share dialog for the file named in
 * the device summary.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using BasicWizardService.Contract.Hmi;
using HMI.Core;
using HMI.Core.IoCContainer;
using HMI.Core.TransactionStaging;
using HMI.Controls.Xamarin.Services;
using ImportExport.Service.Contract.Common;
using ImportExport.Service.Contract.PageContracts;
using Xamarin.Essentials;

namespace ImportExport.UI.Xamarin.ViewModels
{
    internal class SummaryViewModel
        : WizardPageViewModel<SummaryPageContract>
    {
        private readonly INotificationService notificationService;

        private IEnumerable<SummaryItem> items;

        public SummaryViewModel(HMI.Controls.Xamarin.Navigation.MobilePlugin plugin, Internationalization.ImportExportUIXamarinTexts texts,
            SummaryPageContract pageContract, ImportExportWizardState wizardState) 
            : base(plugin, texts, pageContract, wizardState)
        {
            this.notificationService = Plugin.Context.IoCContainer.Resolve<INotificationService>();
            Items = Enumerable.Empty<SummaryItem>();
        }

        public IEnumerable<SummaryItem> Items
        {
            get { return items; }
            set
            {
                SetProperty(ref items, value);
            }
        }

        public override Task ViewAppearing()
        {
            // Only the name part of the path is shown, e.g. "/exports/rec.dat" becomes "rec.dat".
            PageContract.FileNameItem = new SummaryItem(
                Texts.SummaryFileNameText.Value, 
                Path.GetFileName(WizardState.RecordingSummary.DeviceSummary.FileName),
                String.Empty);

            PageContract.FileIdentificationItem = new SummaryItem(
                Texts.SummaryFileIdentificationText.Value,
                WizardState.RecordingSummary.DeviceSummary.FileIdentification, 
                String.Empty);

            PageContract.FirmwareVersionItem = new SummaryItem(
                Texts.SummaryFirmwareVersionText.Value,
                WizardState.RecordingSummary.DeviceSummary.FirmwareVersion,
                String.Empty);

            PageContract.SerialNumberItem = new SummaryItem(
                Texts.SummarySerialNumberText.Value,
                WizardState.RecordingSummary.DeviceSummary.SerialNumber,
                String.Empty);

            PageContract.DeviceDescriptionItem = new SummaryItem(
                Texts.SummaryDeviceDescriptionText.Value,
                WizardState.RecordingSummary.DeviceSummary.DeviceDescription,
                String.Empty);

            // The contract decides which of the items above are listed and in what order.
            Items = PageContract.GetSummaryItems();

            // ActionType is read when the transaction runs, not when it is registered; any other
            // action type runs nothing. Each appearance registers again, and ViewDisappearing
            // empties the stage, so registrations do not pile up across visits.
            Plugin.TransactionStage.AddDefaultTransaction("import_export_id", async () =>
            {
                if (WizardState.ActionType == ActionType.Import)
                {
                    await ImportAsync();
                }
                else if (WizardState.ActionType == ActionType.Export)
                {
                    await ExportAsync();
                }
            });

            return base.ViewAppearing();
        }

        public override Task ViewDisappearing()
        {
            // This removes every staged transaction, not only the one registered by this page.
            Plugin.TransactionStage.RemoveAll();
            return base.ViewDisappearing();
        }

        private async Task ImportAsync()
        {
            if (WizardState.ActionType != ActionType.Import)
            {
                throw new InvalidOperationException("ActionType is not Import");
            }

            // Imports exactly the blocks collected by row toggles on the path selection page.
            var operationResult = await WizardState.Importer.Import(WizardState.ImportDataBlocks);

            if (operationResult.IsSuccess)
            {
                await notificationService.ShowNotificationAsync(Texts.OperationCompleted.Value, NotificationLevel.Success, 3000);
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

            // Uses the exporter created for the path chosen on the path selection page.
            var operationResult = await WizardState.Exporter.Export();

            if (operationResult.IsSuccess)
            {
                await notificationService.ShowNotificationAsync(Texts.OperationCompleted.Value, NotificationLevel.Success, 3000);

                // Sharing starts only after the success notification call completes, and it uses
                // the device summary's FileName as the file path.
                await Share.RequestAsync(new ShareFileRequest
                {
                    File = new ShareFile(WizardState.RecordingSummary.DeviceSummary.FileName)
                });
            }
            else
            {
                await notificationService.ShowNotificationAsync(Texts.OperationFailed.Value, NotificationLevel.Error, 3000);
            }
        }
    }
}
