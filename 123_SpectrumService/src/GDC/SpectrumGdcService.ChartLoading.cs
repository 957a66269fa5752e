/*
 * Loads a spectrum chart from a measurement device. LoadChartDataAsync reads the length unit, runs
 * a back-communication step, fetches the corrected and empty spectra with their additional
 * parameters, reads any auto-zoom parameters and passes the results to a chart factory.
 * ReadSpectrumDataAsync pulls a spectrum in blocks by reading a block-index/block-data argument
 * pair through DeviceCommunication again and again, joining the block strings and converting them
 * to a byte array of the expected size. Both methods report progress through a
 * SpectrumOperationProgress passed to the onStatusChanged callback. Both check the cancellation
 * token between steps and return a Canceled or Failure result rather than a partial chart.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using HMI.Core;
using HMI.Core.ChartData;
using HMI.Core.DeviceAccess;
using HMI.Core.Utils;
using Level.Spectrum;
using Level.Spectrum.Model;
using Spectrum.Service.API;
using Spectrum.Service.Contracts.GDC;
using Spectrum.Service.GDC.Factories;

namespace Spectrum.Service.GDC
{
    /// <summary>
    /// GDC spectrum service.
    /// </summary>
    internal partial class SpectrumGdcService : SpectrumServiceBase<ISpectrumServiceContract>
    {
        /// <summary>
        /// Loads spectrum data from a measurement device.
        /// </summary>
        public async Task<OperationResult<IChartData?>> LoadChartDataAsync(SpectrumOperationStatus onStatusChanged, IUserInteraction? userInteraction, CancellationToken cancellationToken)
        {
            Logger.Debug(nameof(LoadChartDataAsync), "SpectrumServiceGDC", 583, nameof(LoadChartDataAsync));

            // When device properties would have to be written while the device is in SIL mode, the
            // load is refused before any device traffic.
            if (!await CanContinueIfInSILMode())
            {
                Logger.Debug("Can not continue if some device properties have to be written but the device is in SIL mode.", "SpectrumServiceGDC", 587, nameof(LoadChartDataAsync));
                return OperationResult.Failure<IChartData?>(null);
            }

            // Progress is tracked over four operations. The first is started here, and the two
            // reads below move its percentage to 50 and then 100.
            var spectrumOperationProgress = new SpectrumOperationProgress(4);
            spectrumOperationProgress.NextOperation();

            // Cancellation is only polled between steps. ReadAsync receives no token, so a request
            // already in flight runs to completion.
            if (cancellationToken.IsCancellationRequested)
            {
                Logger.Debug("// Canceled", "SpectrumServiceGDC", 596, nameof(LoadChartDataAsync));
                return OperationResult.Canceled<IChartData?>(null);
            }

            // The length unit is read first, together with the active transaction ids. Any status
            // other than Success aborts the load.
            var requestStatus = await DeviceCommunication.ReadAsync(new[] { Contract.LengthUnit }, -1, Id, ActiveTransactionIds);
            if (requestStatus != RequestStatus.Success)
            {
                Logger.Debug("return OperationResult.Failure<IChartData?>(null);", "SpectrumServiceGDC", 604, nameof(LoadChartDataAsync));
                return OperationResult.Failure<IChartData?>(null);
            }

            spectrumOperationProgress.CurrentOperationProgress = 50;
            onStatusChanged?.Invoke(spectrumOperationProgress);

            if (cancellationToken.IsCancellationRequested)
            {
                Logger.Debug("// Canceled", "SpectrumServiceGDC", 612, nameof(LoadChartDataAsync));
                return OperationResult.Canceled<IChartData?>(null);
            }

            var operationResult = await BackCommunicationAsync();
            if (!operationResult.IsSuccess)
            {
                Logger.Debug(string.Format("return OperationResult.Failure<IChartData?>(null);   operationResult.IsSuccess = {0}", operationResult.IsSuccess), "SpectrumServiceGDC", 620, nameof(LoadChartDataAsync));
                return OperationResult.Failure<IChartData?>(null);
            }

            spectrumOperationProgress.CurrentOperationProgress = 100;
            onStatusChanged?.Invoke(spectrumOperationProgress);

            // Both spectra start as null. Only the corrected spectrum is required for a successful
            // result.
            RawSpectrumData? correctedSpectrumLines = null;
            RawSpectrumData? emptySpectrumLines = null;

            // The corrected spectrum and its additional parameters must both be read. A failure of
            // either ends the load with Failure.
            OperationResult<byte[]?> readCorrectedSpectrumResult = await GetSpectrumJsonData(spectrumOperationProgress, onStatusChanged, cancellationToken);
            if (readCorrectedSpectrumResult.IsSuccess)
            {
                OperationResult<List<SpectrumAdditionalParameter>> readCorrectedAdditionalParameterResult = await ReadAdditionalSpectrumInformationAsync(Contract.CorrectedSpectrumContract.SpectrumData);
                if (readCorrectedAdditionalParameterResult.IsSuccess)
                {
                    // The current output percentage is appended to the device-supplied parameters
                    // as one more entry, built from its label, display value and unit.
                    readCorrectedAdditionalParameterResult.ExtendedStatus.Add(new SpectrumAdditionalParameter
                    {
                        Name = Contract.CorrectedSpectrumContract.CurrentOutputPercent.Label,
                        Value = Contract.CorrectedSpectrumContract.CurrentOutputPercent.DisplayValue,
                        Unit = Contract.CorrectedSpectrumContract.CurrentOutputPercent.Unit
                    });
                    correctedSpectrumLines = new RawSpectrumData(readCorrectedSpectrumResult.ExtendedStatus!, SpectrumChartDataBase.DataPointsType.CorrectedSpectrum, readCorrectedAdditionalParameterResult.ExtendedStatus);
                }
                else
                {
                    Logger.Debug(string.Format("return OperationResult.Failure<IChartData?>(null);   readCorrectedAdditionalParameterResult.IsSuccess = {0}", readCorrectedAdditionalParameterResult.IsSuccess), "SpectrumServiceGDC", 646, nameof(LoadChartDataAsync));
                    return OperationResult.Failure<IChartData?>(null);
                }
            }
            else
            {
                Logger.Debug(string.Format("return OperationResult.Failure<IChartData?>(null);   readCorrectedSpectrumResult.IsSuccess = {0}", readCorrectedSpectrumResult.IsSuccess), "SpectrumServiceGDC", 652, nameof(LoadChartDataAsync));
                return OperationResult.Failure<IChartData?>(null);
            }

            // A placeholder empty spectrum with no data and no parameters is created first. A
            // failed empty-spectrum read therefore leaves this object in place instead of null and
            // does not fail the load.
            emptySpectrumLines = new RawSpectrumData(null, SpectrumChartDataBase.DataPointsType.EmptySpectrum, Enumerable.Empty<SpectrumAdditionalParameter>());

            // Unlike the corrected spectrum, a failed data or parameter read here is not logged or
            // returned. The placeholder is simply kept.
            OperationResult<byte[]?> readEmptySpectrumResult = await GetEmptySpectrumJsonData(spectrumOperationProgress, onStatusChanged, cancellationToken);
            if (readEmptySpectrumResult.IsSuccess)
            {
                OperationResult<List<SpectrumAdditionalParameter>> readEmptyAdditionalParameterResult = await ReadAdditionalSpectrumInformationAsync(Contract.EmptySpectrumContract.SpectrumData);
                if (readEmptyAdditionalParameterResult.IsSuccess)
                {
                    emptySpectrumLines = new RawSpectrumData(readEmptySpectrumResult.ExtendedStatus, SpectrumChartDataBase.DataPointsType.EmptySpectrum, readEmptyAdditionalParameterResult.ExtendedStatus);
                }
            }

            if (cancellationToken.IsCancellationRequested)
            {
                Logger.Debug("// Canceled", "SpectrumServiceGDC", 668, nameof(LoadChartDataAsync));
                return OperationResult.Canceled<IChartData?>(null);
            }

            // Auto-zoom parameters are optional. If the contract is null or exposes none, nothing
            // is read; if some exist, a failed read aborts the load.
            var autoZoomReadableParameters = Contract.SpectrumAutoZoomContract?.GetReadableParameters();
            if (autoZoomReadableParameters != null && autoZoomReadableParameters.Any())
            {
                requestStatus = await DeviceCommunication.ReadAsync(autoZoomReadableParameters, -1, Id, ActiveTransactionIds);
                if (requestStatus != RequestStatus.Success)
                {
                    Logger.Debug("return OperationResult.Failure<IChartData?>(null);", "SpectrumServiceGDC", 678, nameof(LoadChartDataAsync));
                    return OperationResult.Failure<IChartData?>(null);
                }
            }

            try
            {
                // The summed spectrum combines the lines of the corrected and empty spectra. All
                // three data sets are then handed to the chart factory in the order corrected,
                // empty, summed.
                var raw = new SummedSpectrumData(correctedSpectrumLines?.Lines, emptySpectrumLines?.Lines);
                var chartConverter = new SpectrumChartFactory(Logger, ResolvedTexts, UnitLibraryService, Contract, new List<ISpectrumData?>
                { 
                    correctedSpectrumLines,
                    emptySpectrumLines,
                    raw
                });

                if (raw != null && correctedSpectrumLines != null)
                {
                    // The returned chart data keeps this service as its serializer.
                    return OperationResult.Success<IChartData?>(new SpectrumChartData(ProviderID, chartConverter)
                    {
                        Serializer = this
                    });
                }
            }
            catch (Exception e)
            {
                // Any exception while building the chart is logged and falls through to the
                // Failure result below.
                Logger.Error(nameof(LoadChartDataAsync), e, "SpectrumServiceGDC", 699);
            }

            Logger.Debug("return OperationResult.Failure<IChartData?>(null);", "SpectrumServiceGDC", 702, nameof(LoadChartDataAsync));
            return OperationResult.Failure<IChartData?>(null);
        }

        /// <summary>
        /// Reads the spectrum data.
        /// </summary>
        /// <param name="dataContract">The contract containing both the spectrum blocks and the spectrum information arguments.</param>
        /// <returns>Spectrum data together with a response status.</returns>
        private async Task<OperationResult<byte[]?>> ReadSpectrumDataAsync(ISpectrumDataContract dataContract, SpectrumOperationStatus onStatusChanged, SpectrumOperationProgress? onProgress, IUserInteraction? userInteraction, CancellationToken cancellationToken)
        {
            // This stays null unless all blocks were read and converted, so a failed or cancelled
            // read returns a null payload with its status.
            byte[]? spectrumData = null;

            // The block count and expected byte size come from the contract's spectrum information
            // values. The loop bound and the final resize both depend on them.
            int numberOfDataBlocks = dataContract.SpectrumInformation.NumberOfDataBlocks.Value;
            int expectedSize = dataContract.SpectrumInformation.SpectrumSize.Value;

            Logger.Info(string.Format("Read spectrum begin, total blocks count : {0}, expected spectrum size : {1}", numberOfDataBlocks, expectedSize), "SpectrumServiceGDC", 235);

            RequestStatus requestStatus = RequestStatus.Success;
            int blockIndex = 0;

            var builder = new StringBuilder();
            // The same two arguments are read on every pass. After each read, the device-reported
            // index and data are taken from them.
            var arguments = new List<IArgument>
            {
                dataContract.SpectrumBlocks.BlockIndex,
                dataContract.SpectrumBlocks.BlockData,
            };

            // The starting index is zero. The loop ends when the reported index reaches the block
            // count, so it relies on each read returning a higher index.
            int firstBlockIndex = blockIndex;

            while (requestStatus == RequestStatus.Success && blockIndex < numberOfDataBlocks)
            {
                // Cancellation is checked before each block and reported as Cancelled rather than
                // Failure.
                if (cancellationToken.IsCancellationRequested)
                {
                    requestStatus = RequestStatus.Cancelled;
                    Logger.Warn("return", "SpectrumServiceGDC", 251);
                    break;
                }

                requestStatus = await DeviceCommunication.ReadAsync(arguments, -1, Id, ActiveTransactionIds);
                if (requestStatus != RequestStatus.Success)
                {
                    break;
                }

                blockIndex = dataContract.SpectrumBlocks.BlockIndex.Value;

                // A read that reports the starting index again ends the transfer with Failure.
                // This means a response carrying index 0 fails the whole read.
                if (blockIndex == firstBlockIndex)
                {
                    requestStatus = RequestStatus.Failure;
                    if (requestStatus != RequestStatus.Success)
                    {
                        break;
                    }
                }

                // Block strings are joined in the order received, with no separator.
                string blockData = dataContract.SpectrumBlocks.BlockData.Value;
                builder.Append(blockData);

                if (onProgress != null && onStatusChanged != null)
                {
                    // Block progress is scaled to 90 percent. For example, reported index 3 of 10
                    // blocks gives 3 / 10 * 90 = 27; the final 100 is set after the loop.
                    onProgress.CurrentOperationProgress = (int)((double)blockIndex / numberOfDataBlocks * 90);
                    onStatusChanged(onProgress);
                }
            }

            // Progress is set to 100 even when the loop ended through failure or cancellation.
            if (onProgress != null)
            {
                onProgress.CurrentOperationProgress = 100;
                onStatusChanged?.Invoke(onProgress);
            }

            if (requestStatus == RequestStatus.Success)
            {
                try
                {
                    var toString = builder.ToString();
                    Logger.Debug("GDC.ConvertSignalH2L done.", "SpectrumServiceGDC", 291, nameof(ReadSpectrumDataAsync));
                    Logger.Debug(toString, "SpectrumServiceGDC", 292, nameof(ReadSpectrumDataAsync));
                    Logger.Debug("Resize done.", "SpectrumServiceGDC", 293, nameof(ReadSpectrumDataAsync));
                    // The joined text is converted to bytes only after every block has arrived
                    // successfully.
                    spectrumData = SpectrumGdcService.ConvertStringToBytes(toString);

                    // Array.Resize trims the bytes to the expected size or pads them with zero
                    // bytes. For example, 1030 converted bytes with an expected size of 1024 keep
                    // only the first 1024.
                    Array.Resize(ref spectrumData, expectedSize);
                }
                catch (Exception e)
                {
                    // An exception during conversion or resizing is logged and reported as
                    // Failure.
                    requestStatus = RequestStatus.Failure;
                    Logger.Error("", e, "SpectrumServiceGDC", 301);
                }
            }

            // The result pairs the final status (Success, Failure or Cancelled) with the data.
            var result = new OperationResult<byte[]?>(requestStatus, spectrumData);
            return result;
        }
    }
}
