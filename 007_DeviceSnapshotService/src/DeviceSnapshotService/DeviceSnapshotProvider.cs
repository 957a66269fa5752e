/*
 * Builds an encrypted spreadsheet snapshot by asking each snapshot provider for rows in turn and
 * writing them, one block after another, into a single worksheet. CreateSnapshot runs the export
 * loop on a worker task, calling RequestSnapshotData and ExportSnapshotData for each provider. It
 * then saves the workbook into a memory stream and passes it through EncryptStream. The running
 * task and the CancellationTokenSource are shared fields. This lets CancelSnapshot, reached
 * through DisableCommunication, cancel a run from outside and wait for it to end. A new token
 * source is created at the start of each run and cleared when the run finishes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using DeviceSnapshotService.Contract;
using DeviceSnapshotService.Contract.ServiceModel;
using HMI.Core;
using HMI.Core.IoCContainer;
using HMI.Core.Services;
using HMI.Core.Utils;
using Simplexcel;

namespace DeviceSnapshotService
{
    /// <inheritdoc />
    internal partial class DeviceSnapshotProvider : Service<IDeviceSnapshotContract>, IDeviceSnapshotService
    {
        private const int CancelTimeoutMs = 10000;

        /// <summary>
        /// Holds the worker task of the current or last run so CancelSnapshot can await it.
        /// </summary>
        private Task<(OperationResult, MemoryStream)> _createSnapshotTask;
        /// <summary>
        /// Replaced at the start of every CreateSnapshot call and set to null in its finally block,
        /// so readers must allow for null.
        /// </summary>
        private CancellationTokenSource _cancelSource = new CancellationTokenSource();
        private const char COLUMN_SEPARATOR = '\t';
        private const string EXPORT_FILES_NAME_POSTFIX = "Snapshot";
        private readonly IServiceManager _serviceManager;

        /// <inheritdoc />
        public DeviceSnapshotProvider(IContext context) : base(context)
        {
            _serviceManager = context.IoCContainer.Resolve<IServiceManager>();
        }

        /// <inheritdoc />
        public override async Task DisableCommunication()
        {
            Logger.Debug("Disabling communication of the snapshot service.");
            // The running snapshot is canceled and awaited before the base class disables
            // communication, so the worker does not keep calling providers afterwards.
            await CancelSnapshot().ConfigureAwait(false);
            await base.DisableCommunication();
        }


        /// <inheritdoc />
        public override Task<bool> CanProvideSnapshotData()
        {
            // Both capability queries report false regardless of state.
            return Task.FromResult(false);
        }


        /// <inheritdoc />
        public override Task<bool> CanProvideReportContent()
        {
            return Task.FromResult(false);
        }

        private async Task CancelSnapshot()
        {
            // A source that is already canceled means a cancel is in progress or done, so the
            // method returns at once. A null source counts as not canceled, and the method then
            // goes on to await the previous task.
            if (_cancelSource?.IsCancellationRequested ?? false)
            {
                return;
            }

            _cancelSource?.Cancel();

            Logger.Debug("Canceling Snapshot");

            if (_createSnapshotTask is not null)
            {
                try
                {
                    await _createSnapshotTask;
                }
                catch (OperationCanceledException)
                {
                    /* the run ended canceled, which is the expected outcome here */
                }
                // Reached only after the task has finished, either normally or canceled.
                _createSnapshotTask.Dispose();
            }

            Logger.Debug("Snapshot has been canceled");
        }

        private async Task<(bool success, IEnumerable<IEnumerable<string>> snapshotData)> RequestSnapshotData(
            ISnapshotProvider snapshotProvider, CancellationToken cancellationToken)
        {
            bool success = false;
            IEnumerable<IEnumerable<string>> snapshotData = Enumerable.Empty<IEnumerable<string>>();

            try
            {
                Logger.Debug("Snapshot data request of " + snapshotProvider.SnapshotName.Value + " started.");

                (success, snapshotData) = await snapshotProvider.GetSnapshotDataAsync(cancellationToken);

                if (success)
                {
                    Logger.Debug("Received snapshot data of " + snapshotProvider.SnapshotName.Value + ".");
                    // The provider's name becomes a one-cell heading row before its data. Union
                    // compares rows by reference, so the provider's rows are kept unless the same
                    // row object occurs twice.
                    return (success,
                        new[] { new[] { snapshotProvider.SnapshotName.Value } }
                            .Union<IEnumerable<string>>(snapshotData));
                }

                Logger.Debug("No snapshot data of " + snapshotProvider.SnapshotName.Value + ".");
            }
            catch (OperationCanceledException)
            {
                Logger.Debug("Snapshot data request of " + snapshotProvider.SnapshotName.Value + " canceled.");
                success = false;
            }
            catch (Exception exception)
            {
                Logger.Error("Snapshot data request failed for " + snapshotProvider.SnapshotName.Value + ".",
                    exception);
                success = false;
            }

            // An exception leaves snapshotData empty. An unsuccessful provider result returns
            // whatever rows the provider gave, and the caller ignores them.
            return (success, snapshotData);
        }

        /// <inheritdoc />
        public async Task<(OperationResult result, MemoryStream content)> CreateSnapshot(
            Action<string> currentServiceMonitor, CancellationToken cancellationToken)
        {
            MemoryStream snapshotMemoryStream = new MemoryStream();
            try
            {
                // The caller's token is linked by registration, so canceling either the caller's
                // token or this source stops the worker.
                _cancelSource = new CancellationTokenSource();
                cancellationToken.Register(() =>
                {
                    try
                    {
                        _cancelSource?.Cancel();
                    }
                    catch
                    {
                        /* nothing to do in case of cancel throws an exception */
                    }
                });

                IList<(ServiceReference<ISnapshotProvider> serviceReference, string snapshotName)>
                    snapshotProviders =
                        (await GetSnapshotProviders());

                bool hasData;
                // The scope stays open until the worker task completes, because the task is
                // awaited inside it.
                using (Context.Environment.ChangeLanguage("en-US"))
                {
                    await Task.Delay(1000);

                    hasData = true;
                    _createSnapshotTask = Task.Run(async () =>
                    {
                        int rowCount = 0;
                        Worksheet excelWorksheet = new Worksheet("Snapshot");

                        // Row 0 holds one cell that combines the caption, a tab character and the
                        // date. After this line and the blank row that follows, data starts from
                        // row 2.
                        excelWorksheet.Cells[rowCount++, 0] =
                            string.Format("Installed software details as of {0}{1}",
                                COLUMN_SEPARATOR, DateTimeOffset.Now.ToString("dddd, dd MMMM yyyy"));

                        rowCount++;

                        foreach ((ServiceReference<ISnapshotProvider> snapshotProviderServiceReference,
                            string snapshotName) in snapshotProviders)
                        {
                            ServiceReference<ISnapshotProvider> snapshotProviderRef =
                                snapshotProviderServiceReference;
                            using (snapshotProviderRef)
                            {
                                // This throw uses the same token the task was started with, so the
                                // awaited task ends canceled and the outer catch returns Canceled.
                                if (_cancelSource.IsCancellationRequested)
                                {
                                    throw new OperationCanceledException();
                                }
                                
                                currentServiceMonitor?.Invoke(snapshotName);

                                (bool success, IEnumerable<IEnumerable<string>> snapshotData)
                                    snapshotDataResult = 
                                        await RequestSnapshotData(snapshotProviderServiceReference.Service,
                                            _cancelSource.Token);
                                
                                // A cancel during a provider request is caught inside
                                // RequestSnapshotData and arrives here as an unsuccessful result,
                                // so that run ends as Failure rather than Canceled.
                                if (snapshotDataResult.success)
                                {
                                    rowCount =
                                        await ExportSnapshotData(snapshotDataResult.snapshotData,
                                            excelWorksheet, rowCount, _cancelSource.Token);
                                }
                                else
                                {
                                    Logger.Error("Snapshot provider reported an error.");
                                    // Any single failing provider stops the loop, and the whole
                                    // snapshot is reported as a failure with no stream.
                                    hasData = false;
                                    break;
                                }
                            }
                        }

                        if (!hasData)
                        {
                            return (OperationResult.Failure(), null);
                        }

                        Workbook excelWorkbook = new Workbook();
                        excelWorksheet.FreezeTopRow();
                        excelWorkbook.Add(excelWorksheet);
                        excelWorkbook.Save(snapshotMemoryStream);
                        // The returned stream is a new encrypted stream, not the stream the
                        // workbook was saved into.
                        snapshotMemoryStream = EncryptStream(snapshotMemoryStream);

                        return (OperationResult.Success(), snapshotMemoryStream);
                    }, _cancelSource.Token);

                    return await _createSnapshotTask;
                }
            }
            catch (OperationCanceledException)
            {
                snapshotMemoryStream.Dispose();
                snapshotMemoryStream = null;
                // The caller receives no content for a canceled run.
                return (OperationResult.Canceled(), null);
            }
            finally
            {
                // Runs on every path, including success, failure and cancellation, so no token
                // source survives between runs.
                _cancelSource.Dispose();
                _cancelSource = null;
            }
        }

        private MemoryStream EncryptStream(MemoryStream inputStream)
        {
            Assembly assembly = Assembly.GetExecutingAssembly();
            MemoryStream encryptedStream = new MemoryStream();

            // The key is read from an embedded resource named after the executing assembly. For
            // example, an assembly named DeviceSnapshotService gives
            // "DeviceSnapshotService.Snapshot.keyFile".
            using (Stream cryptoFileStream = assembly.GetManifestResourceStream($"{assembly.GetName().Name}.Snapshot.keyFile"))
            {
                Encryption.EncryptToStream(inputStream, encryptedStream, cryptoFileStream);
                // The stream is rewound so the caller reads the encrypted content from the start.
                encryptedStream.Position = 0;
            }

            return encryptedStream;
        }

        private Task<int> ExportSnapshotData(IEnumerable<IEnumerable<string>> snapshotData, Worksheet worksheet,
            int rowCount, CancellationToken cancellationToken)
        {
            // Each provider block starts after two blank rows. The first call receives 2, so its
            // name row goes at 4. A provider with a name row and three data rows fills rows 4 to 7
            // and returns 8, so the next block begins at 10.
            rowCount += 2;
            foreach (IEnumerable<string> dataRow in snapshotData)
            {
                int columnIdx = 0;
                foreach (string dataRowCell in dataRow)
                {
                    // Every column that a row touches is set to width 20, whichever row reaches it
                    // first.
                    worksheet.ColumnWidths[columnIdx] = 20;
                    worksheet.Cells[rowCount, columnIdx++] = dataRowCell;
                }

                ++rowCount;
            }

            // The work is synchronous, and the next free row index is returned for the next
            // provider.
            return Task.FromResult(rowCount);
        }
    }
}
