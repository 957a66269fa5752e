/*
 * Checks whether the block-transfer port can be used and selects a port for transfer, dispatches
 * spectrum actions, builds the runtime chart data and starts a measuring run. When ports are busy,
 * the readiness check asks the user and then re-checks through CheckReadinessAsync. All methods
 * work on the shared Contract parameters, and device reads and writes go through
 * DeviceCommunication with this service's Id and ActiveTransactionIds.
 */
using LevelImportExport.Entities.Specific;
using Spectrum.Service.API;
using HMI.Core;
using HMI.Core.ChartData;
using HMI.Core.DeviceAccess;
using HMI.Core.DeviceContract;
using HMI.Core.Utils;
using Spectrum.Service.Hart.Factories.ImportExport;
using System.Threading.Tasks;

namespace Spectrum.Service.Hart
{
    internal partial class HartSpectrumService
    {
        /// <summary>
        /// Returns true only when the user answers OK to the too-many-open-ports prompt and
        /// CheckReadinessAsync then succeeds. A restricted port only shows an error, and every
        /// other path, including a null userInteraction, returns false.
        /// </summary>
        private async Task<bool> IsPortReadyForTransmissionRequest(IUserInteraction userInteraction)
        {
            if (Contract.DeviceBlockTransferControl.IsAllPortInUse() || Contract.DeviceBlockTransferControl.IsPortInUse())
            {
                if (userInteraction is not null)
                {
                    if (await userInteraction?.RequestUserAction(Texts.Port_Error_TooManyOpenPorts.Value) == UserAction.OK)
                    {
                        return await CheckReadinessAsync();
                    }
                }
            }
            else if (Contract.DeviceBlockTransferControl.IsPortAccessRestricted())
            {
                if (userInteraction is not null)
                {
                    await userInteraction?.ShowMessage(Texts.Port_Error_AccessRestricted.Value, MessageType.Error);
                }
            }

            return false;
        }

        private async Task<OperationResult<SpectrumActionResult>> ExecuteSpectrumActionAsync(ISpectrumAction action, SpectrumOperationStatus state, IUserInteraction interaction)
        {
            this.Logger.Info($"execute spectrum action -> {action.ActionType}", "SpectrumDetails", 709);

            OperationResult<SpectrumActionResult> result;

            // Only ActionType None runs the empty-spectrum contract. Every other action type is
            // reported as Canceled with ActionAborted and sends nothing to the device.
            var type = action.ActionType == SpectrumActionType.None;

            if (type)
            {
                result = await this.ExecuteEmptyContractAsync(this.Contract.EmptySpectrumContract, state, interaction);
            }
            else
            {
                result = OperationResult.Canceled(SpectrumActionResult.ActionAborted);
            }

            this.Logger.Info($"execute spectrum action -> {action.ActionType} ... status -> {result.Status}, extended status -> {result.ExtendedStatus}", "SpectrumDetails", 719);

            return result;
        }

        private async Task<OperationResult<IChartData>> ReadRuntimeInformationAsync(SpectrumInformation spectrumInformation)
        {
            // The factory receives the Contract and unit library so the chart built from
            // spectrumInformation can resolve values and units.
            var factory = new ImportExportChartFactory(this.Logger, this.ResolvedTexts, spectrumInformation, this.UnitLibraryService, this.Contract);

            var result = new SpectrumChartData(this.ProviderID, factory);
            // The chart uses this service as its serializer, so saving chart data calls back into
            // this class.
            result.Serializer = this;

            // Refreshes the available actions once the new chart data exists.
            this.UpdateAvaliableActions();

            // Nothing here awaits real work, so the task completes synchronously and always yields
            // success.
            await Task.CompletedTask;

            return OperationResult.Success((IChartData)result);
        }

        private async Task<bool> TrySelectPortAsync(int port)
        {
            this.Logger.Info($"Select port {port} ...", "SpectrumDetails", 222);
            // These four block-transfer fields must be set before the read, because the read of
            // Response sends the request built from them.
            this.Contract.DeviceBlockTransferControl.Port.Value = port;
            this.Contract.DeviceBlockTransferControl.Function.Value = 1;
            this.Contract.DeviceBlockTransferControl.MaximumSegmentLength.Value = 64;
            this.Contract.DeviceBlockTransferControl.StartingFieldDeviceByteCounter.Value = 0;
            var status = await this.DeviceCommunication.ReadAsync(
                this.Contract.DeviceBlockTransferControl.Response,
                 -1,
                 this.Id,
                 this.ActiveTransactionIds);
            this.Logger.Info($"Select port {port} ... status -> {status}", "SpectrumDetails", 232);
            // The port counts as selected only when the read status is RequestStatus.Success; any
            // other status returns false.
            var isSuccess = status == RequestStatus.Success;
            return isSuccess;
        }

        private async Task<OperationResult> PerformSpectrumMeasuringAsync()
        {
            // Runs before the write so that the Scope, Channel, Code and Step values written below
            // belong to the measuring request.
            this.Contract.DeviceControlFunction.PerformMeasuring();

            // Setting the flag to 1 enables the empty spectrum, and it is sent in the same write
            // as the control values.
            this.Contract.EmptySpectrumContract.EmptySpectrumEnabled.Value = 1;

            this.Logger.Info($"Starting measuring procedure for data:{this.FormatDeviceControl()}", "SpectrumDetails", 508);

            var status = await this.DeviceCommunication.WriteAsync(new IArgument[] {
                        this.Contract.DeviceControlFunction.Scope,
                        this.Contract.DeviceControlFunction.Channel,
                        this.Contract.DeviceControlFunction.Code,
                        this.Contract.DeviceControlFunction.Step,
                        this.Contract.EmptySpectrumContract.EmptySpectrumEnabled
                    },
                 this.Id,
                 this.ActiveTransactionIds);

            // The write status is passed on unchanged inside the OperationResult.
            var result = new OperationResult(status);
            return result;
        }
    }
}
