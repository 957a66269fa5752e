/*
 * Developer aids. A transaction recorder listens to the static TransactionSniffer event, keeps
 * each intercepted transaction's bytes by id, and exports them to a text file. Coldstart writes
 * the data manager's OtaUpdateStruct elements to the connected device. Recording runs between
 * calls to ToggleTransactionRecorder, and the records stay in memory for export after recording
 * stops. Outcomes are reported to the user through the notification service.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using DeviceModel;
using DeviceModel.CommunicationModel;
using DeviceModel.GenericDeviceModel.Interfaces;
using HMI.Controls.Xamarin.Services;
using Xamarin.Forms;

namespace MIRETO.Services
{
    public class DeveloperToolsService
    {
        private readonly IFileService fileService;
        private readonly INotificationService notificationService;
        /// <summary>
        /// Keyed by transaction id, and nothing in this class removes entries, so an export holds
        /// everything recorded since the service was created.
        /// </summary>
        private readonly IDictionary<string, byte[]> transactionRecords = new Dictionary<string, byte[]>();

        public DeveloperToolsService(IFileService fileService, INotificationService notificationService)
        {
            this.fileService = fileService ?? throw new ArgumentNullException(nameof(fileService));
            this.notificationService = notificationService ?? throw new ArgumentNullException(nameof(notificationService));
        }

        public bool IsTransactionRecorderRunning { get; private set; } = false;

        /// <summary>
        /// The flag decides whether to subscribe or unsubscribe, so the handler is attached to the
        /// static event at most once.
        /// </summary>
        public void ToggleTransactionRecorder()
        {
            if (this.IsTransactionRecorderRunning)
            {
                TransactionSniffer.TransactionIntercepted -= this.OnTransactionIntercepted;
                this.IsTransactionRecorderRunning = false;
            }
            else
            {
                TransactionSniffer.TransactionIntercepted += this.OnTransactionIntercepted;
                this.IsTransactionRecorderRunning = true;
            }
        }

        public async Task ExportRecordedTransactions()
        {
            // Day, month, hour and minute are joined without zero padding, so 5 March at 14:07
            // gives "Transactions_53T147.txt".
            string filePath = $"Transactions_{DateTime.Now.Day}{DateTime.Now.Month}T{DateTime.Now.Hour}{DateTime.Now.Minute}.txt";
            string transactions = this.BuildTransactionRecords();
            await this.fileService.SaveFile(filePath, transactions);
            this.notificationService.ShowNotification($"File saved in {filePath}", NotificationLevel.Information);
        }

        public async Task Warmstart()
        {
            await Task.Delay(1);
        }

        public async Task Coldstart()
        {
            IDataManager dataManager = DependencyService.Resolve<IDataManager>();

            if (dataManager == null)
            {
                this.notificationService.ShowNotification("No connected device!", NotificationLevel.Information);
                return;
            }

            // "as" turns elements that are not IParameter into null, and OfType then drops those
            // nulls and anything that is not ITransmittable.
            var elements = dataManager.OtaUpdateStruct.Elements.Select(e => e as DeviceModel.ParameterModel.Interfaces.IParameter).OfType<DeviceModel.CommunicationModel.Interfaces.ITransmittable>().ToList();
            TaskCompletionSource<CommunicationResultEventArgs> coldstartResult = new TaskCompletionSource<CommunicationResultEventArgs>();
            // The TaskCompletionSource turns the completion callback into an awaitable result;
            // progress reports are ignored.
            dataManager.WriteDeviceData(elements, false, (result) => coldstartResult.SetResult(result), (progress) => { });

            // Both outcomes are shown at Information level, and only the text tells success from
            // failure.
            if ((await coldstartResult.Task).Success)
            {
                this.notificationService.ShowNotification($"Coldstart succeeded!", NotificationLevel.Information);
            }
            else
            {
                this.notificationService.ShowNotification($"Coldstart failed!", NotificationLevel.Information);
            }
        }

        private void OnTransactionIntercepted(string transactionId, byte[] data)
        {
            // Events arriving while recording is off are dropped, and the first payload for a
            // repeated id is kept, because Dictionary.Add throws on a duplicate key.
            if (this.IsTransactionRecorderRunning && !this.transactionRecords.ContainsKey(transactionId))
            {
                this.transactionRecords.Add(transactionId, data);
            }
        }

        private string BuildTransactionRecords()
        {
            StringBuilder transactions = new StringBuilder();
            int index = 0;

            foreach (KeyValuePair<string, byte[]> record in this.transactionRecords)
            {
                // The pre-incremented index equals Count only on the last record, which gets no
                // trailing comma.
                string separator = ++index == this.transactionRecords.Count ? string.Empty : ",";
                // Each record becomes one line such as { "id1", new byte[] { 0x01, 0xAB }}, shaped
                // like a C# collection-initializer entry; an empty dictionary gives an empty
                // string.
                _ = transactions.Append("{ ").Append($"\"{record.Key}\"").Append(", new byte[] { ").Append(this.BuildTransactionData(record.Value)).Append(" }}").AppendLine(separator);
            }

            return transactions.ToString();
        }

        private string BuildTransactionData(byte[] data)
        {
            StringBuilder bytes = new StringBuilder();
            int index = 0;

            foreach (byte b in data)
            {
                // Bytes are written as uppercase two-digit hex, so {1, 171} gives "0x01, 0xAB".
                string separator = ++index == data.Length ? string.Empty : ", ";
                _ = bytes.Append("0x").Append(b.ToString("X2")).Append(separator);
            }

            return bytes.ToString();
        }
    }
}
