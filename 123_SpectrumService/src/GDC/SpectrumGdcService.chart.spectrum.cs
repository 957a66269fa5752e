/*
 * Runs spectrum operations on a device: it starts a new empty spectrum, deletes all empty spectra
 * and reads spectrum chart data. The two empty-spectrum methods report an initial progress object
 * to the optional callback. They then pass that object and the callback to StartOperationAsync
 * with an operation type taken from the contract. BeginNewAsync first writes the contract's
 * new-spectrum value to the device. ReadSpectrums pauses cyclic reading and other cyclic services
 * while it loads chart data.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using HMI.Core;
using HMI.Core.ChartData;
using HMI.Core.DeviceAccess;
using HMI.Core.IoCContainer;
using HMI.Core.Services;
using HMI.Core.Utils;
using LogLibrary;
using Spectrum.Service.API;
using Spectrum.Service.Contracts.GDC;

namespace Spectrum.Service.GDC
{
    internal partial class SpectrumGdcService
    {
        public async Task<OperationResult<bool>> BeginNewAsync(SpectrumOperationStatus operationStatus, IEmptySpectrumContract spectrumContract)
        {
            this.Logger.Info(Module, nameof(SpectrumGdcService), 318);
            // Stays a failure with value false unless the device write returns Success, so any
            // other request status skips the operation.
            OperationResult<bool> result = OperationResult.Failure(false);
            SpectrumOperationProgress spectrumProgress = new SpectrumOperationProgress(1);
            if (operationStatus != null)
            {
                // The callback receives the progress object before the device write, so listeners
                // see the operation begin even if the write then fails.
                operationStatus(spectrumProgress);
            }
            switch ((await this.DeviceCommunication.WriteAsync(spectrumContract.NewEmptySpectrum, this.Id, this.ActiveTransactionIds)))
            {
                case RequestStatus.Success:
                    result = await this.StartOperationAsync(spectrumContract.CreateNewEmptySpectrumOperationType, spectrumProgress, operationStatus);
                    break;
            }
            return result;
        }

        public async Task<OperationResult<bool>> DeleteAllAsync(SpectrumOperationStatus operationStatus, IEmptySpectrumContract spectrumContract)
        {
            this.Logger.Info(Module, nameof(DeleteAllAsync), 336);
            SpectrumOperationProgress spectrumProgress = new SpectrumOperationProgress(1);
            if (operationStatus != null)
            {
                operationStatus(spectrumProgress);
            }
            // Unlike BeginNewAsync, no device write comes before the operation starts.
            return await this.StartOperationAsync(spectrumContract.DeleteAllEmptySpectrumOperationType, spectrumProgress, operationStatus);
        }

        public override async Task<OperationResult<IChartData>> ReadSpectrums(SpectrumOperationStatus operationStatus = null, IUserInteraction userInteraction = null, CancellationToken cancellationToken = default)
        {
            this.Logger.Info(Module, nameof(ReadSpectrums), 729);
            OperationResult<IChartData> chartResult;
            // Captured before stopping, so the later restart depends on the state at entry, not on
            // the stopped state.
            bool isCyclicReadingActive = this.IsCyclicReadingActive;
            if (isCyclicReadingActive && !cancellationToken.IsCancellationRequested)
            {
                await this.StopCyclicReading();
            }
            IServiceManager IoCContainer = this.Context.IoCContainer.Resolve<IServiceManager>();
            // The handle from the suspend call is disposed when the block ends, so cyclic services
            // resume right after loading and before cyclic reading restarts.
            await using (await IoCContainer.SuspendCyclicServicesAsync())
            {
                chartResult = await this.LoadChartDataAsync(operationStatus, userInteraction, cancellationToken);
            }
            // If cancellation was requested during the load, cyclic reading stays stopped.
            if (isCyclicReadingActive && !cancellationToken.IsCancellationRequested)
            {
                await this.StartCyclicReading();
            }
            return chartResult;
        }
    }
}
