/*
 * Reads corrected and empty spectrum data from the device as raw bytes, and reloads and publishes
 * chart data when a corrected-spectrum display is canceled. Both byte readers follow the same
 * order: advance and report progress, wait for quick reading to finish on the request contract,
 * read the spectrum metadata, read the binary data, then clear the detector buffer. The
 * empty-spectrum reader first checks a device enable flag and returns a failure early when it is
 * off. Chart reloading runs while cyclic services are suspended.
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
using Prism.Events;
using Spectrum.Service.API;
using Spectrum.Service.Contracts.GDC;

namespace Spectrum.Service.GDC
{
    internal partial class SpectrumGdcService : SpectrumServiceBase<ISpectrumServiceContract>
    {
        #region Public Methods

        public async Task<OperationResult<byte[]>> GetSpectrumJsonData(SpectrumOperationProgress? progressInfo, SpectrumOperationStatus? progress, CancellationToken cancellationToken)
        {
            this.Logger.Info(Resources.StartReadingSpectrumData);
            // Starts as a failure, so any step below that fails leaves the caller with a failure
            // result.
            OperationResult<byte[]> result = OperationResult.Failure<byte[]>();

            // Progress moves to the next operation before it is reported, and a null progressInfo
            // is still passed to the callback.
            progressInfo?.NextOperation();
            progress?.Invoke(progressInfo);

            // Metadata and data are read only after quick reading on this request contract
            // completes; otherwise the result stays a failure.
            if (await WaitForQuickReadingCompletionAsync(Contract.CorrectedSpectrumContract.SpectrumData.RequestDataContract, cancellationToken))
            {
                // Read SpectrumData
                OperationResult informationResult = await ReadMetadataAsync(Contract.CorrectedSpectrumContract.SpectrumData.SpectrumInformation, cancellationToken);
                if (informationResult.IsSuccess)
                {
                    // Read Spectrum Data (Raw Spectrum Data).
                    // Binary Data Type
                    OperationResult<byte[]> readValuesResult = await ReadSpectrumDataAsync(Contract.CorrectedSpectrumContract.SpectrumData, progress, progressInfo, null, cancellationToken);

                    // A failed data read is not passed on, and the caller gets the generic failure
                    // instead.
                    if (readValuesResult.IsSuccess)
                        result = readValuesResult;
                }
            }

            // This runs whether the reads succeeded or not, so the request's buffer is cleared
            // before returning.
            await ClearDetectorBufferAsync(Contract.CorrectedSpectrumContract.SpectrumData.RequestDataContract);

            return result;
        }
        public async Task<OperationResult<byte[]>> GetEmptySpectrumJsonData(SpectrumOperationProgress? progressInfo, SpectrumOperationStatus? progress, CancellationToken cancellationToken)
        {
            this.Logger.Info(Resources.EmptySpectrumReadingJsonData);
            OperationResult<byte[]> result = OperationResult.Failure<byte[]>();

            progressInfo?.NextOperation();
            progress?.Invoke(progressInfo);

            // Cancellation is checked here before the device is queried; later cancellation is
            // left to the awaited calls.
            if (cancellationToken.IsCancellationRequested)
            {
                return OperationResult.Canceled<byte[]>(null);
            }

            // The flag's Value is refreshed from the device by this read before it is tested
            // below.
            RequestStatus isEmptySpectrumEnable = await this.DeviceCommunication.ReadAsync(new[] { Contract.EmptySpectrumContract.IsEmptySpectrumEnable }, -1, this.Id, ActiveTransactionIds);
            //Check whether the dependent Eth is enable for reading Empty
            if (isEmptySpectrumEnable != RequestStatus.Success || Contract.EmptySpectrumContract.IsEmptySpectrumEnable.Value == 0)
            {
                // The initial failure is returned on this path and the detector buffer is not
                // cleared.
                return result;
            }

            if (await WaitForQuickReadingCompletionAsync(Contract.EmptySpectrumContract.SpectrumData.RequestDataContract, cancellationToken))
            {
                // Read SpectrumData
                OperationResult informationResult = await ReadMetadataAsync(Contract.EmptySpectrumContract.SpectrumData.SpectrumInformation, cancellationToken);
                if (informationResult.IsSuccess)
                {
                    // Read Empty Spectrum Data
                    result = await ReadSpectrumDataAsync(Contract.EmptySpectrumContract.SpectrumData, progress, progressInfo, null, cancellationToken);
                }
            }

            await ClearDetectorBufferAsync(Contract.EmptySpectrumContract.SpectrumData.RequestDataContract);

            return result;
        }

        public async Task CancelShowCorrectedSpectrumAsync(CancellationToken cancellationToken)
        {
            OperationResult<IChartData>? data = null;

            // Suspend spectrum refresh
            IServiceManager serviceManager = this.Context.IoCContainer.Resolve<IServiceManager>();
            // Cyclic services are suspended only for the chart load inside this block.
            await using (await serviceManager.SuspendCyclicServicesAsync(null))
            {
                data = await LoadChartDataAsync(null, null, cancellationToken);
            }

            if (data != null && data.IsSuccess)
            {
                // Subscribers receive the loaded chart through the extended status.
                var chartEvent = this.eventAggregator.GetEvent<SpectrumChartAvailableEvent>();
                chartEvent.Publish(data.ExtendedStatus);

                return;
            }

            // A failed load after cancellation was requested is not logged as an error.
            if (false == cancellationToken.IsCancellationRequested)
                this.Logger.Error(Resources.InvalidResultSpectrum, null, Resources.CancelShowCorrectedSpectrum, 576);
        }

        #endregion Public Methods
    }
}
