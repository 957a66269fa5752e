/*
 * Provides developer diagnostics around device transactions. When the monitor is toggled on,
 * results from TransactionMonitor's static events are collected per transaction ID. The export
 * methods turn that shared record into text files saved through IFileService: raw result lines,
 * per-ID counts with average duration, deduplicated demo entries, and poll-data entries, the last
 * two written as C# initializer snippets. DirectWrite and Coldstart push data to the connected
 * device, turn the device callbacks into awaitable tasks with TaskCompletionSource, and report the
 * outcome through notifications.
 */
using CommunityToolkit.Mvvm.Input;
using DeviceModel;
using DeviceModel.CommunicationModel;
using DeviceModel.CommunicationModel.Interfaces;
using DeviceModel.ParameterModel.Interfaces;
using HMI.Controls.Mobile.Services;
using HMI.Runtime.Mobile.Services;
using HMI.Runtime.Mobile.Utils.Generators;
using OpticheckMobile.Services.Infrastructure;
using System.Collections.Generic;
using System.Text;

namespace OpticheckMobile.Services
{
    public class DeveloperToolsService
    {
        private readonly DataIdGenerator dataIdGenerator;
        private readonly Func<IDataManager> dataManagerResolver;
        private readonly IFileService fileService;
        private readonly INotificationService notificationService;

        /// <summary>
        /// Maps each transaction ID to every result recorded for it, in arrival order.
        /// OnTransactionEnded fills it and all four export builders read it. Nothing in this class
        /// removes entries, so records accumulate across monitor toggles.
        /// </summary>
        private readonly IDictionary<string, IList<TransactionMonitor.TransactionResult>> transactionRecords;

        public DeveloperToolsService(DataIdGenerator dataIdGenerator, Func<IDataManager> dataManagerResolver, IFileService fileService, INotificationService notificationService)
        {
            this.dataIdGenerator = dataIdGenerator ?? throw new ArgumentNullException(nameof(dataIdGenerator));
            this.dataManagerResolver = dataManagerResolver ?? throw new ArgumentNullException(nameof(dataManagerResolver));
            this.fileService = fileService ?? throw new ArgumentNullException(nameof(fileService));
            this.notificationService = notificationService ?? throw new ArgumentNullException(nameof(notificationService));
            this.transactionRecords = new Dictionary<string, IList<TransactionMonitor.TransactionResult>>();
        }

        public bool IsTransactionMonitorRunning { get; private set; }

        /// <summary>
        /// Subscribes to or unsubscribes from TransactionMonitor's static events. Because the
        /// events are static, the subscription keeps this instance referenced until the monitor is
        /// toggled off.
        /// </summary>
        public void ToggleTransactionMonitor()
        {
            if (this.IsTransactionMonitorRunning)
            {
                this.IsTransactionMonitorRunning = false;
                TransactionMonitor.TransactionStarted -= OnTransactionStarted;
                TransactionMonitor.TransactionEnded -= OnTransactionEnded;
            }
            else
            {
                this.IsTransactionMonitorRunning = true;
                TransactionMonitor.TransactionStarted += OnTransactionStarted;
                TransactionMonitor.TransactionEnded += OnTransactionEnded;
            }
        }

        /// <summary>
        /// Builds the file name and text from the current records, saves them through the file
        /// service, then confirms with a 3-second notification.
        /// </summary>
        public async Task ExportTransactionRecords()
        {
            string outputFilePath = this.BuildTransactionRecordsFileName();
            string outputFileContent = this.BuildTransactionRecords();
            await this.fileService.SaveFile(outputFilePath, outputFileContent);
            notificationService.ShowNotification($"Transaction records saved in {outputFilePath}", NotificationLevel.Info, 3000);
        }

        public async Task ExportTransactionExecutions()
        {
            string outputFilePath = this.BuildTransactionExecutionsFileName();
            string outputFileContent = this.BuildTransactionExecutions();
            await this.fileService.SaveFile(outputFilePath, outputFileContent);
            notificationService.ShowNotification($"Transaction executions saved in {outputFilePath}", NotificationLevel.Info, 3000);
        }

        /// <summary>
        /// Writes two files in sequence, first the deduplicated demo entries and then the poll-data
        /// entries, each with its own notification.
        /// </summary>
        public async Task ExportDemoTransactions()
        {
            string demoFilePath = this.BuildDemoTransactionsFileName();
            string demoFileContent = this.BuildDemoTransactions();
            await this.fileService.SaveFile(demoFilePath, demoFileContent);
            notificationService.ShowNotification($"Demo transactions saved in {demoFilePath}", NotificationLevel.Info, 3000);
            demoFilePath = this.BuildDemoTransactionsPollDataFileName();
            demoFileContent = this.BuildDemoTransactionsPollData();
            await this.fileService.SaveFile(demoFilePath, demoFileContent);
            notificationService.ShowNotification($"Demo transactions poll data saved in {demoFilePath}", NotificationLevel.Info, 3000);
        }

        public async Task DirectWrite(uint objNo, uint subNo, byte[] payload)
        {
            // The resolver returns null when no device is connected; in that case only an error
            // notification is shown.
            IDataManager? dataManager = this.dataManagerResolver.Invoke();
            if (dataManager == null)
            {
                notificationService.ShowNotification($"No device connected found!", NotificationLevel.Error, 3000);
                return;
            }

            var objectNumber = new GdcObjectNumber(objNo, subNo);
            
            // Bridges the callback-based DirectWrite to await; the task completes when the data
            // manager reports a status, before the status notification appears.
            TaskCompletionSource tcs = new();
            dataManager.DirectWrite(objectNumber, payload, (status, error) =>
            {
                tcs.SetResult();
                notificationService.ShowNotification($"Write status: {status}", NotificationLevel.Info, 3000);
            });

            await tcs.Task;
        }

        public async Task Warmstart()
        {
            await Task.Delay(1);
        }

        public async Task Coldstart()
        {
            IDataManager? dataManager = DependencyService.Resolve<IDataManager>();
            // A null data manager means no device is connected, and that is reported as an info
            // notification.
            if (dataManager == null)
            {
                notificationService.ShowNotification($"No connected device!", NotificationLevel.Info, 3000);
                return;
            }

            // The as-cast yields null for elements that are not parameters, and OfType drops those
            // nulls along with any parameter that is not transmittable.
            List<ITransmittable> parameters = dataManager.OtaUpdateStruct.Elements
                .Select(e => e as IParameter)
                .OfType<ITransmittable>()
                .ToList();

            // Completed from the write callback. The progress callback is empty, so only the final
            // result is reported.
            TaskCompletionSource<CommunicationResultEventArgs> taskResult = new();
            dataManager.WriteDeviceData(parameters, false, result =>
            {
                taskResult.SetResult(result);
            },
            progress => { });

            var result = await taskResult.Task;
            if (result.Success)
            {
                this.notificationService.ShowNotification("Coldstart succeeded!", NotificationLevel.Info, 3000);
            }
            else
            {
                this.notificationService.ShowNotification("Coldstart failed!", NotificationLevel.Info, 3000);
            }

            return;
        }

        private void OnTransactionStarted(string transactionId)
        {

        }

        private void OnTransactionEnded(string transactionId, TransactionMonitor.TransactionResult transactionResult)
        {
            // The first result for an ID creates its list and later results append to it, so every
            // list holds at least one entry.
            if (this.transactionRecords.TryGetValue(transactionId, out var transactionResults))
            {
                transactionResults.Add(transactionResult);
            }
            else
            {
                this.transactionRecords.Add(transactionId, new List<TransactionMonitor.TransactionResult>() { transactionResult });
            }
        }

        private string BuildTransactionRecordsFileName()
        {
            // The date and time fields are not zero-padded: 5 March at 09:07 gives
            // "TransactionRecords_53T97.txt". Two exports in the same minute produce the same
            // name.
            return $"TransactionRecords_{DateTime.Now.Day}{DateTime.Now.Month}T{DateTime.Now.Hour}{DateTime.Now.Minute}.txt";
        }

        private string BuildTransactionExecutionsFileName()
        {
            return $"TransactionExecutions_{DateTime.Now.Day}{DateTime.Now.Month}T{DateTime.Now.Hour}{DateTime.Now.Minute}.txt";
        }

        private string BuildDemoTransactionsFileName()
        {
            return $"DemoTransactions_{DateTime.Now.Day}{DateTime.Now.Month}T{DateTime.Now.Hour}{DateTime.Now.Minute}.txt";
        }

        private string BuildDemoTransactionsPollDataFileName()
        {
            return $"DemoTransactionsPollData_{DateTime.Now.Day}{DateTime.Now.Month}T{DateTime.Now.Hour}{DateTime.Now.Minute}.txt";
        }

        private string BuildTransactionRecords()
        {
            var sb = new StringBuilder();
            foreach (var transactionResults in this.transactionRecords)
            {
                string transactionId = transactionResults.Key;
                foreach (var transactionResult in transactionResults.Value)
                {
                    // Writes one line per recorded result, including repeated results for the same
                    // ID.
                    sb.AppendLine(this.BuildTransactionResult(transactionId, transactionResult));
                }
            }

            return sb.ToString();
        }

        private string BuildTransactionExecutions()
        {
            var sb = new StringBuilder();
            foreach (var transactionResults in this.transactionRecords)
            {
                string transactionId = transactionResults.Key;
                IList<TransactionMonitor.TransactionResult> transactionResultList = transactionResults.Value;
                int count = transactionResultList.Count;
                // Integer division truncates: durations of 10 and 15 give 25 / 2 = 12. The count
                // is never zero, because OnTransactionEnded creates each list with one result.
                int averageDurationMiliseconds = transactionResultList.Sum(tr => tr.DurationMiliseconds) / count;
                // Each line is tab-separated: ID, number of runs, average milliseconds.
                sb.AppendLine($"{transactionId}\t{count}\t{averageDurationMiliseconds}");
            }

            return sb.ToString();
        }

        private string BuildDemoTransactions()
        {
            var sb = new StringBuilder();
            foreach (var transactionResults in this.transactionRecords)
            {
                string transactionId = transactionResults.Key;
                IList<TransactionMonitor.TransactionResult> transactionResultList = transactionResults.Value;
                // Reset for each transaction ID, so duplicates are dropped only within one ID, and
                // the first result for each generated data ID wins.
                var processedIds = new HashSet<string>();
                foreach (var transactionResult in transactionResultList)
                {
                    // Generated from the transaction ID and the request bytes; results whose
                    // generated IDs match are written once.
                    var dataId = this.dataIdGenerator.Generate(transactionId, transactionResult.RequestData);
                    if (!processedIds.Contains(dataId))
                    {
                        sb.AppendLine(this.BuildTransactionResult(dataId, transactionResult));
                        processedIds.Add(dataId);
                    }

                }
            }

            return sb.ToString();
        }

        private string BuildDemoTransactionsPollData()
        {
            // Poll data means more than one result, each with null or empty request data. A
            // transaction with a single result never qualifies.
            bool IsDemoTransactionPollData(IList<TransactionMonitor.TransactionResult> transactionResults)
            {
                if (transactionResults.Count > 1)
                {
                    return transactionResults.All(tr => tr.RequestData == null || !tr.RequestData.Any());
                }

                return false;
            }

            var sb = new StringBuilder();
            foreach (var tr in this.transactionRecords)
            {
                string transactionId = tr.Key;
                IList<TransactionMonitor.TransactionResult> transactionResults = tr.Value;
                if (IsDemoTransactionPollData(transactionResults))
                {
                    int counter = 0;
                    // For example, two responses {0x01} and {0x02} under "id" produce { "id",
                    // DemoPollData.Create(new byte[] { 0x01 }, new byte[] { 0x02 }) },
                    sb.Append($"{{ \"{transactionId}\", DemoPollData.Create(");
                    foreach (var transactionResult in transactionResults)
                    {
                        // The counter is pre-incremented so the last array gets no trailing
                        // separator.
                        string ending = ++counter == transactionResults.Count ? string.Empty : ", ";
                        string responseData = this.BuildTransactionData(transactionResult.ResponseData);
                        sb.Append($"new byte[] {{ {responseData} }}{ending}");
                    }
                    sb.AppendLine($") }},");
                }
            }

            return sb.ToString();
        }

        private string BuildTransactionResult(string transactionId, TransactionMonitor.TransactionResult transactionResult)
        {
            var sb = new StringBuilder();

            string ttype = transactionResult.TransactionType.ToString();
            string requestData = this.BuildTransactionData(transactionResult.RequestData);
            string responseData = this.BuildTransactionData(transactionResult.ResponseData);

            // For example, ID "A", response {0x01, 0x02} and request {0x0A} give { "A", new byte[]
            // { 0x01, 0x02 }, // type { 0x0A }. The transaction type and request bytes appear only
            // in the trailing comment.
            sb.Append($"{{ \"{transactionId}\"")
                .Append($", new byte[] {{ {responseData}")
                .Append(" }},")
                .Append($" // {ttype} {{ {requestData} }}")
                ;
            return sb.ToString();
        }

        private string BuildTransactionData(byte[] data)
        {
            // Null gives an empty string, and an empty array also gives one because the loop never
            // runs.
            if (data == null)
            {
                return string.Empty;

            }

            var sb = new StringBuilder();

            int counter = 0;
            foreach (byte b in data)
            {
                string ending = ++counter == data.Length ? string.Empty : ", ";
                // Writes each byte as a two-digit upper-case hex literal, so {10, 255} becomes
                // "0x0A, 0xFF".
                sb.Append($"0x").Append(b.ToString("X2")).Append($"{ending}");
            }

            return sb.ToString();
        }
    }
}
