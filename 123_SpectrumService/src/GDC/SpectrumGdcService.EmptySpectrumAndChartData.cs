/*
 * Sends device write requests built from an empty-spectrum contract and, when a write succeeds,
 * starts the matching device operation; it also loads chart data while a named cyclic service is
 * suspended. The delete-partial and extend methods follow the same steps: report a one-step
 * progress to the optional callback, write the contract member, then start the operation only on
 * success. Both return a failed false result when the write does not succeed.
 */
using HMI.Core.ChartData;
using HMI.Core.DeviceAccess;
using HMI.Core.IoCContainer;
using HMI.Core.Services;
using HMI.Core.Utils;
using LogLibrary;
using Spectrum.Service.API;
using Spectrum.Service.Contracts.GDC;
using System.Threading;
using System.Threading.Tasks;

namespace Spectrum.Service.GDC
{
    internal partial class SpectrumGdcService : SpectrumServiceBase<ISpectrumServiceContract>
    {
        private async Task<OperationResult<bool>> DeletePartialSpectrumAsync(IEmptySpectrumContract contract,
            SpectrumOperationStatus statusCallback)
        {
            Logger.Info(nameof(SpectrumGdcService), nameof(DeletePartialSpectrumAsync));

            // Starts as a failure, so any write status other than success returns false without
            // starting an operation.
            var operationStatus = OperationResult.Failure(false);
            // The same progress instance the callback first receives is handed on to
            // StartOperationAsync.
            var progress = new SpectrumOperationProgress(1);
            statusCallback?.Invoke(progress);

            var operationPreparation =
                await DeviceCommunication.WriteAsync(contract.DeletePartialSpectrum, Id, ActiveTransactionIds);

            // Only RequestStatus.Success proceeds; every other status skips the operation.
            if (operationPreparation == RequestStatus.Success)
            {
                operationStatus =
                    await StartOperationAsync(contract.DeletePartialEmptySpectrumOperationType, progress, statusCallback);
            }

            return operationStatus;
        }

        private async Task<OperationResult<bool>> ExtendEmptySpectrumAsync(IEmptySpectrumContract contract,
            SpectrumOperationStatus statusCallback)
        {
            Logger.Info(nameof(SpectrumGdcService), nameof(ExtendEmptySpectrumAsync));

            // Same flow as the partial delete, differing only in the contract member written and
            // the operation type started.
            var operationStatus = OperationResult.Failure(false);
            var progress = new SpectrumOperationProgress(1);
            statusCallback?.Invoke(progress);

            var operationPreparation =
                await DeviceCommunication.WriteAsync(contract.ExtendSpectrum, Id, ActiveTransactionIds);

            if (operationPreparation == RequestStatus.Success)
            {
                operationStatus = await StartOperationAsync(contract.ExtendEmptySpectrumOperationType, progress, statusCallback);
            }

            return operationStatus;
        }

        public override async Task<OperationResult<IChartData>> GetChartData(string serviceName,
            CancellationToken cancellationToken = default)
        {
            Logger.Debug("Start", nameof(GetChartData));

            var result = OperationResult.Failure<IChartData>(null);
            var serviceManager = Context.IoCContainer.Resolve<IServiceManager>();

            // The await using keeps the named service suspended only while the load runs, and
            // disposes the suspension handle when the block exits, even on an exception.
            await using (await serviceManager.SuspendCyclicServicesAsync(new[] { serviceName }))
            {
                result = await LoadChartDataAsync(null, null, cancellationToken);
            }

            Logger.Debug("End", nameof(GetChartData));

            return result;
        }
    }
}
