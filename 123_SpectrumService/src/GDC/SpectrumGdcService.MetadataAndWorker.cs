/*
 * Reads metadata and spectrum chart data from a gas detector, sends a buffer-clear request, and
 * starts or stops a periodic background read. Metadata blocks are read one at a time through
 * DeviceCommunication. Spectrum reading hands a ChartDataRequest to a thread-pool task and returns
 * the result that request holds afterwards. The two worker overrides share cancellationSource and
 * cyclicReadingTask: one creates them when CanContinueIfInSILMode allows, and the other runs
 * CancelCyclicReading. Spectrum reading and both overrides call UpdateAvaliableActions before
 * returning.
 */
using System;
using System.Threading.Tasks;
using System.Runtime.CompilerServices;
using System.Threading;
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.Utils;
using TextResources;
using HMI.Core.ChartData;
using Spectrum.Service.Contracts.GDC;
using Spectrum.Service.API;
using Spectrum.Service.GDC.Factories;

namespace Spectrum.Service.GDC
{
    internal partial class SpectrumGdcService : SpectrumServiceBase<ISpectrumServiceContract>
    {
        #region IGas detector Interface Methods
        public async Task<OperationResult> ReadMetadataAsync(SpectrumDataInformationContract spectrumDataInformationContract, CancellationToken cancellationToken)
        {
            Logger.Info("Reading Meta data information using contract",
                "GasDetector", 413);
            foreach (SpectrumMetaDataContract metaDataInformationContract in spectrumDataInformationContract.MetaDataBlocks)
            {
                // Cancellation is checked only between blocks, so a block read that is already
                // under way completes, and blocks read earlier stay read.
                if (cancellationToken.IsCancellationRequested)
                {
                    return OperationResult.Canceled();
                }
                // Any status other than Success ends the loop at that block with a failure that
                // carries no value; with three blocks and the second failing, the third is never
                // read.
                if (await this.DeviceCommunication.ReadAsync(metaDataInformationContract.MetaDataInformation, 0, Id, ActiveTransactionIds) != RequestStatus.Success)
                {
                    return OperationResult.Failure(null);
                }
            }
            return OperationResult.Success();
        }
        public async Task<OperationResult<IChartData>> ReadSpectrumAsync(SpectrumDataInformationContract spectrumDataInformationContract, CancellationToken cancellationToken, SpectrumOperationStatus spectrumOperationStatus, IUserInteraction spectrumProgress)
        {
            ChartDataRequest chartDataRequest = new ChartDataRequest();
            chartDataRequest.Service = this;
            chartDataRequest.CancelToken = cancellationToken;
            chartDataRequest.Status = spectrumOperationStatus;
            chartDataRequest.UserInteraction = spectrumProgress;
            // This failure is returned unchanged unless ReadChartDataAsync replaces ChartResult.
            chartDataRequest.ChartResult = HMI.Core.Utils.OperationResult.Failure<IChartData>(null);
            // Because of ConfigureAwait(false), UpdateAvaliableActions and the return may run on a
            // thread-pool thread rather than the caller's context.
            await Task.Run(chartDataRequest.ReadChartDataAsync).ConfigureAwait(continueOnCapturedContext: false);
            UpdateAvaliableActions();
            return chartDataRequest.ChartResult;
        }
        /// <summary>
        /// Clears the Detector buffer
        /// </summary>
        public async Task ClearDetectorBufferAsync(QuickOperationRequestDataContract quickOperationRequestDataContract)
        {
            Logger.Info("Sending request to perform clear for Detector buffer Request",
                "GasDetector", 505);
            // This sets the value on the caller's own contract object, which is then written to
            // the device.
            quickOperationRequestDataContract.ClearReadingRequest.Value = 1;
            await this.DeviceCommunication.WriteAsync(new TypedArgument<int>[] { quickOperationRequestDataContract.ClearReadingRequest }, Id, ActiveTransactionIds);
        }
        #endregion Gas Detector Interface Methods
        #region Protected Methods
        /// <summary>
        /// Can the background worker start.
        /// </summary>
        /// <returns>True when the check has completed</returns>
        protected override async Task<bool> CanBackgroundWorkerStart()
        {
            Logger.Info("Checking Detector preparation for measurements", "GasDetector", 764);
            // The token source and task are created only when this check passes. Unwrap makes
            // cyclicReadingTask track the whole async refresh rather than just its start. The
            // method returns true whether or not the worker started.
            if (await CanContinueIfInSILMode())
            {
                cancellationSource = new CancellationTokenSource();
                cyclicReadingTask = Task.Factory.StartNew(RunPeriodicRefresh, cancellationSource.Token, TaskCreationOptions.DenyChildAttach | TaskCreationOptions.LongRunning, TaskScheduler.Default).Unwrap();
            }
            UpdateAvaliableActions();
            return true;
        }
        /// <summary>
        /// Can the start worker thread.
        /// </summary>
        /// <returns>Task</returns>
        protected override async Task<bool> CanStartWorkerThread()
        {
            Logger.Info("Checking if background worker can be started", "GasDetector", 782);
            // Cancelling runs on the thread pool; the method reports true whatever the
            // cancellation does.
            await Task.Run(CancelCyclicReading).ConfigureAwait(continueOnCapturedContext: false);
            UpdateAvaliableActions();
            return true;
        }
        #endregion Protected Methods
    }
}
