/*
 * Polls the device to drive two kinds of operation to completion. StartOperationAsync writes a
 * trigger and reads the operation status once per second, reporting progress. It stops when the
 * status is no longer accepted, a read fails, or the status stays unchanged for over 60 seconds.
 * WaitForQuickReadingCompletionAsync sets a reading request and reads the data-available flag
 * until it is set, the caller cancels, a read fails, or 30 seconds pass.
 */
namespace Spectrum.Service.GDC
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;
    using HMI.Core;
    using Spectrum.Service.Contracts.GDC;
    using Spectrum.Service.GDC.Factories;
    using Spectrum.Service.API;
    using Level.Spectrum.Model;
    using HMI.Core.Utils;
    using HMI.Core.DeviceAccess;

    internal partial class SpectrumGdcService : SpectrumServiceBase<ISpectrumServiceContract>
    {
        /// <summary>
        /// Returns Failure(true) on the no-change timeout. It returns Failure(false) when the write
        /// or a read fails or the final status is not a success code. Only a success code after
        /// successful communication gives Success(true).
        /// </summary>
        private async Task<OperationResult<bool>> StartOperationAsync(int TriggerValue, SpectrumOperationProgress Progress, SpectrumOperationStatus onProgressCallback)
        {
            Logger.Info($"StartOperationAsync operationIdx: {TriggerValue}", Module);

            Contract.StartOperationTrigger.Value = TriggerValue;
            var RequestResult = await DeviceCommunication.WriteAsync(new[] { Contract.StartOperationTrigger }, Id, ActiveTransactionIds);
            if (RequestResult == RequestStatus.Success)
            {
                // Starting at -1 makes the first read count as a change unless the device itself
                // reports -1.
                int LastCompleteStatus = -1;
                var LastChangeTime = DateTime.Now;
                do
                {
                    RequestResult = await DeviceCommunication.ReadAsync(
                        new[] { Contract.OperationCompleteStatus },
                        -1,
                        Id,
                        ActiveTransactionIds);

                    // The pause follows the read, so the checks below use the status read just
                    // before the pause.
                    await Task.Delay(TimeSpan.FromSeconds(1));

                    // The stall timer measures time since the status last changed, not since the
                    // start, so an operation that keeps updating never times out. For example, a
                    // status held at 40 for 61 seconds fails, while one changing every 50 seconds
                    // keeps going.
                    if (LastCompleteStatus == Contract.OperationCompleteStatus.Value)
                    {
                        TimeSpan subTime = DateTime.Now - LastChangeTime;
                        if (subTime.TotalSeconds > 60)
                        {
                            Logger.Error($"StartOperationAsync failed, no equipment response for current operation {Contract.OperationCompleteStatus.Value}", filePath: Module);
                            return OperationResult.Failure(true);
                        }
                    }
                    else
                    {
                        LastChangeTime = DateTime.Now;
                    }

                    LastCompleteStatus = Contract.OperationCompleteStatus.Value;

                    // Progress is reported only when both the progress object and the callback are
                    // given.
                    if (Progress != null && onProgressCallback != null)
                    {
                        Progress.CurrentOperationProgress = ToPercent(Contract.OperationCompleteStatus.Value);
                        onProgressCallback?.Invoke(Progress);
                    }

                } while (RequestResult == RequestStatus.Success && IsStatusAccepted(Contract.OperationCompleteStatus.Value));
            }

            Logger.Info($"StartOperationAsync completed with idx: {TriggerValue} and result: {RequestResult} and operartion time{Contract.OperationCompleteStatus.Value}", filePath: Module);
            // This is also reached without any polling when the trigger write failed.
            if (RequestResult != RequestStatus.Success || (RequestResult == RequestStatus.Success && !IsSuccessCode(Contract.OperationCompleteStatus.Value)))
            {
                Logger.Error($"StartOperationAsync failed with result: {Contract.OperationCompleteStatus.Value} and communication {RequestResult}", filePath: Module);
                return OperationResult.Failure(false);
            }
            return OperationResult.Success(true);

        }

        private async Task<bool> WaitForQuickReadingCompletionAsync(QuickOperationRequestDataContract Request, CancellationToken CancelToken)
        {
            Logger.Info("WaitForQuickReadingCompletionAsync started.", filePath: Module);

            var StartTime = DateTime.Now;
            Request.ReadingRequest.Value = 1;
            var result = await DeviceCommunication.WriteAsync(new[] { Request.ReadingRequest }, Id, ActiveTransactionIds);
            if (result != RequestStatus.Success)
            {
                Logger.Error("WaitForQuickReadingCompletionAsync failed to write the reading request.", filePath: Module);
                return false;
            }

            Request.DataAvailable.Value = 0;
            // Reads run back-to-back with no delay. Cancellation is checked only before each read,
            // and the 30-second limit counts from before the request write.
            do
            {
                if (CancelToken.IsCancellationRequested)
                {
                    Logger.Info("WaitForQuickReadingCompletionAsync is aborting the operation triggered by user cancellation.", filePath: Module);
                    return false;
                }
                result = await DeviceCommunication.ReadAsync(
                    new[] { Request.DataAvailable },
                    -1,
                    Id,
                    ActiveTransactionIds);

                TimeSpan elapsedTime = DateTime.Now - StartTime;
                if (elapsedTime.TotalSeconds > 30)
                {
                    Logger.Error("WaitForQuickReadingCompletionAsync timed out while waiting for the data.", filePath: Module);
                    return false;
                }
            } while (result == RequestStatus.Success && !IsArgumentSet(Request.DataAvailable));

            // Succeeds only when the last read succeeded and the flag was set; a failed read ends
            // the loop and yields false.
            return result == RequestStatus.Success && IsArgumentSet(Request.DataAvailable);
        }

    }
}
