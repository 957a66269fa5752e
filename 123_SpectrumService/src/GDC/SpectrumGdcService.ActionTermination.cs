/*
 * Ends an empty-spectrum action on the device and reads device data back afterwards.
 * TerminateActionAsync stops cyclic reading if it was running, unless the action is the cyclic
 * read itself. It suspends cyclic services while it runs the device routine for the action type,
 * refreshes the contract's update parameters on success, restarts cyclic reading and maps the
 * outcome to a SpectrumActionResult. The other two methods read annotation arguments and
 * additional spectrum parameters through DeviceCommunication, using the service's Id and
 * ActiveTransactionIds, and return the request status.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.IoCContainer;
using HMI.Core.Services;
using HMI.Core.Utils;
using Level.Spectrum.Model;
using Spectrum.Service.API;
using Spectrum.Service.Contracts.GDC;

namespace Spectrum.Service.GDC;

internal partial class SpectrumGdcService : SpectrumServiceBase<ISpectrumServiceContract>
{
    private async Task<OperationResult<SpectrumActionResult>> TerminateActionAsync(ISpectrumAction action, SpectrumOperationStatus result)
    {
        // This is the default result. If none of the three status checks at the end matches,
        // Failed is returned.
        var operationResultValue = OperationResult.Failure(SpectrumActionResult.Failed);
        // The flag is captured before stopping, so that the restore step below knows whether to
        // restart cyclic reading.
        var wasCyclicReadingActive = IsCyclicReadingActive;
        if (wasCyclicReadingActive && action.ActionType != SpectrumActionType.CyclicRead)
        {
            await StopCyclicReading();
        }

        Logger.Info($"Terminate action:{action.ActionType}", nameof(TerminateActionAsync),45);
        // An action type with no case in the switch leaves this as a failure, so the read-back is
        // skipped and Failed is returned.
        var backCommunicationStatus = OperationResult.Failure(false);
        {
            // The inner braces limit the scope of this await using, so cyclic services are resumed
            // before the update-parameter read below. The same happens if the CyclicRead case
            // throws.
            await using var cyclicServicesDisposal = await IoCContainerExtensions.Resolve<IServiceManager>(Context.IoCContainer)
                .SuspendCyclicServicesAsync();

            // Just terminate action at the device, no further action.
            switch (action.ActionType)
            {
                case SpectrumActionType.NewEmptySpectrum:
                    backCommunicationStatus = await BeginNewAsync(result, Contract.EmptySpectrumContract);
                    break;

                case SpectrumActionType.ExtendEmptySpectrum:
                    backCommunicationStatus = await ExtendEmptySpectrumAsync(Contract.EmptySpectrumContract,
                        result);
                    break;

                case SpectrumActionType.DeleteEmptySpectrumPart:
                    backCommunicationStatus = await DeletePartialSpectrumAsync(Contract.EmptySpectrumContract,
                        result);
                    break;

                case SpectrumActionType.DeleteEmptySpectrumAll:
                    backCommunicationStatus = await DeleteAllAsync(result, Contract.EmptySpectrumContract);
                    break;

                case  SpectrumActionType.CyclicRead:
                    // Cyclic reading was not stopped for this action type, so nothing needs
                    // restoring when this throws.
                    throw new Exception("Cyclic reading must be cancelled locally not in here.");

            }
        }

        // While we are waiting for hart response update live session.
        if (backCommunicationStatus.IsSuccess &&
            Contract.EmptySpectrumContract.UpdateParameters is not null &&
            Contract.EmptySpectrumContract.UpdateParameters.Any())
        {
            // The read status replaces the device result. A failed read therefore turns a
            // successful termination into a failure.
            var requestStatus = await DeviceCommunication.ReadAsync(Contract.EmptySpectrumContract.UpdateParameters, -1, Id, ActiveTransactionIds);

            backCommunicationStatus =
                new OperationResult<bool>(requestStatus, requestStatus == RequestStatus.Success);
        }

        // Restore last streaming service state.
        if (wasCyclicReadingActive && action.ActionType != SpectrumActionType.CyclicRead)
        {
            // This runs whatever the outcome, so a failed termination still restores cyclic
            // reading.
            await StartCyclicReading();
        }

        // Success needs both a successful status and a true bool value; a success carrying false
        // falls through to the later checks.
        if (backCommunicationStatus is {IsSuccess: true, ExtendedStatus: true })
        {
            operationResultValue = OperationResult.Success(SpectrumActionResult.Success);
        }
        else if (backCommunicationStatus.IsCancelled)
        {
            operationResultValue = OperationResult.Failure(SpectrumActionResult.Canceld);
        }
        else if (backCommunicationStatus.IsFailed)
        {
            operationResultValue = OperationResult.Failure(SpectrumActionResult.Failed);
        }
        

        Logger.Info($"Terminate action:{action.ActionType} finished with state {operationResultValue.Status}:{operationResultValue.ExtendedStatus}", nameof(TerminateActionAsync),89);
        return operationResultValue;

    }

    private async Task<OperationResult> BackCommunicationAsync()
    {
        var requestStatus = RequestStatus.Success;
        // If there are no readable arguments, no request is sent and the status stays Success.
        if (Contract.AnnotationsContract.GetReadableArguments().Any())
        {
            // GetReadableArguments is called a second time here rather than reusing the first
            // result.
            requestStatus = await DeviceCommunication.ReadAsync(Contract.AnnotationsContract.GetReadableArguments(), 0, Id, ActiveTransactionIds);
        }

        Logger.Debug($"Annotation reading status:{requestStatus}", nameof(BackCommunicationAsync),219,"Property2");
        return new OperationResult(requestStatus);
    }

    

    private async Task<OperationResult<List<SpectrumAdditionalParameter>>> ReadAdditionalSpectrumInformationAsync(
        ISpectrumDataContract spectrumDataContract)
    {
        var requestStatus = RequestStatus.Success;
        var result = new List<SpectrumAdditionalParameter>();
        // Reading additional parameters for example: EchoConfidence, statusCode from measurement image
        var readableArguments =
            spectrumDataContract.AdditionalSpectrumInformation?.GetReadableParameters();
        // A null AdditionalSpectrumInformation or an empty argument set skips the read and yields
        // Success with an empty list.
        if (readableArguments is not null && readableArguments.Any())
        {
            requestStatus = await DeviceCommunication.ReadAsync(readableArguments, -1, Id, ActiveTransactionIds);
            // On any other status the list stays empty, and the failure is reported only through
            // requestStatus.
            if (requestStatus == RequestStatus.Success)
            {
                // One entry is added per argument, in order, taking Label, DisplayValue and Unit
                // from the same objects that were passed to ReadAsync.
                foreach (var additionalParameter in readableArguments)
                {
                    result.Add(new SpectrumAdditionalParameter
                    {
                        Name = additionalParameter.Label,
                        Value = additionalParameter.DisplayValue,
                        Unit = additionalParameter.Unit
                    });
                }
            }
        }
        Logger.Debug($"Additional parameter loading was performed with status:{requestStatus}", nameof(ReadAdditionalSpectrumInformationAsync),206,"Property1");

        return new OperationResult<List<SpectrumAdditionalParameter>>(requestStatus, result);
    }
}
