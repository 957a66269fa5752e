/*
 * Reads a full spectrum data set from a HART device in four reported progress stages: a device
 * read of three empty-spectrum parameters, a settings load, a data export and an interactive
 * operation. A failure, a cancellation or a non-default request status at any stage ends the read
 * with a failed result carrying no data. The caller's status callback and progress object are
 * passed into the export and interactive stages so progress reporting continues inside them.
 */
namespace Spectrum.Service.Hart
{
    using System.Threading;
    using Google.Protobuf;
    using HMI.Core;
    using HMI.Core.Contract;
    using HMI.Core.DeviceAccess;
    using HMI.Core.Logging;
    using HMI.Core.PlantModel.Device;
    using HMI.Core.Utils;
    using HMI.RecordingLib;
    using HMI.RecordingLib.Protocols.Vibration;
    using Spectrum.Service.API;
    using Spectrum.Service.Contracts.Hart;
    using Spectrum.Service.Factories.Proto;
    using Spectrum.Service.Hart.Factories;
    using Spectrum.Service.Helpers;
    using System;
    using System.Threading.Tasks;
    using static Spectrum.Service.Helpers.FileNameForSpectrumExtension;

    internal partial class HartSpectrumService : SpectrumServiceBase<ISpectrumServiceContract>
    {
        public async Task<OperationResult<SpectrumDataSet>> ReadAllSpectraAsync(SpectrumOperationStatus operationStatus, CancellationToken cancellationToken, IUserInteraction userInteraction)
        {
            // Starts as a failure and is returned unchanged by every early exit; it is replaced
            // only after all four stages succeed.
            OperationResult<SpectrumDataSet> result = OperationResult.Failure<SpectrumDataSet>(null);

            // When this check returns false, the read ends before any progress is reported or the
            // device is contacted.
            if (!await CanContinueIfInSILMode())
            {
                return result;
            }

            // Four matches the stages separated by the three NextOperation calls below.
            SpectrumOperationProgress progress = new SpectrumOperationProgress(4);
            operationStatus?.Invoke(progress);

            RequestStatus status = await DeviceCommunication.ReadAsync(
                new IArgument[]
                {
                    Contract.EmptySpectrumContract.PartialDistance,
                    Contract.EmptySpectrumContract.EmptySpectrumType,
                    Contract.EmptySpectrumContract.MeasuredDistance
                },
                -1,
                Id,
                ActiveTransactionIds,
                false);
            // Any status other than the default value counts as failure; cancellation is checked
            // only between stages, not during them.
            if (status != default(RequestStatus) || cancellationToken.IsCancellationRequested)
            {
                return result;
            }

            progress.NextOperation();
            operationStatus?.Invoke(progress);

            OperationResult<HartSpectrumSettings> settings = await LoadSpectrumAsync();
            if (settings.IsFailedOrCanceled || cancellationToken.IsCancellationRequested)
            {
                return result;
            }

            progress.NextOperation();
            operationStatus?.Invoke(progress);

            OperationResult<byte[]> exportedData = await ExportSpectrumDataAsync(userInteraction, operationStatus, progress, cancellationToken);
            if (exportedData.IsFailedOrCanceled || cancellationToken.IsCancellationRequested)
            {
                return result;
            }

            progress.NextOperation();
            operationStatus?.Invoke(progress);

            OperationResult<byte[]> interactiveData = await RunInteractiveOperationAsync(userInteraction, operationStatus, progress, cancellationToken);
            if (interactiveData.IsFailedOrCanceled || cancellationToken.IsCancellationRequested)
            {
                return result;
            }

            // The payloads are passed in the order settings, interactive data, exported data,
            // which differs from the order the stages ran.
            result = OperationResult.Success<SpectrumDataSet>(new SpectrumDataSet(settings.ExtendedStatus, interactiveData.ExtendedStatus, exportedData.ExtendedStatus));
            return result;
        }

        private async Task<OperationResult<byte[]>> ExportSpectrumDataAsync(IUserInteraction userInteraction, SpectrumOperationStatus operationStatus, SpectrumOperationProgress progress, CancellationToken cancellationToken)
        {
            Logger.Info(StringResources.GetResource(26198), StringResources.GetResource(26236), 184);

            OperationResult<byte[]> result = OperationResult.Failure<byte[]>(null);

            // If the first attempt is rejected, the user is asked to confirm and the action is
            // retried once; a declined confirmation leaves success false and skips the later
            // steps.
            bool success = await ApplyActionAsync(ActionCodeAltSecond);
            if (!success)
            {
                success = await ConfirmUserInteractionAsync(userInteraction);
                if (success)
                {
                    success = await ApplyActionAsync(ActionCodeAltSecond);
                }
            }

            if (success)
            {
                success = await ApplyStateAsync(ActionCodeAltSecond);
            }

            if (success)
            {
                OperationResult<byte[]> readResult = await ReadDataAsync(ActionCodeAltSecond, operationStatus, progress, 246, cancellationToken);
                if (readResult.IsSuccess)
                {
                    // Only a successful read replaces the failure result; a canceled or failed
                    // read leaves it.
                    result = OperationResult.Success<byte[]>(readResult.ExtendedStatus);
                }
            }

            // Runs on every path, after both success and failure, and its outcome does not change
            // the returned result.
            await ProcessActionAsync(ActionCodeAltSecond);
            return result;
        }
    }
}
