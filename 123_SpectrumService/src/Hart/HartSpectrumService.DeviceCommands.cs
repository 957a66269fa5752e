/*
 * Sends commands to a HART device over the shared Contract. The commands select a block-transfer
 * port, read the device configuration into settings, reset velocity control, and pull a command
 * response from the device in chunks. Each method first sets or prepares values on Contract
 * objects, then reads or writes a fixed argument set through DeviceCommunication with this
 * service's Id and ActiveTransactionIds. A read fills those same contract arguments, and the
 * methods take their results from them. ConfigurePort and SendCommand both work through
 * DeviceBlockTransfer, so its request and response values are shared between them.
 */
namespace Spectrum.Service.Hart
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;
    using Spectrum.Service.API;
    using Spectrum.Service.Contracts.Hart;
    using Spectrum.Service.Factories;
    using Spectrum.Service.GDC.Factories;
    using HMI.Core;
    using HMI.Core.DeviceAccess;
    using HMI.Core.Utils;

    internal partial class HartSpectrumService : SpectrumServiceBase<ISpectrumServiceContract>
    {
        /// <inheritdoc />
        public async Task<bool> ConfigurePort(int portNumber)
        {
            this.Logger.Info($"Configuring port number {portNumber}", nameof(HartSpectrumService));
            // The port is set on the contract before the status read, so the read follows the
            // newly selected port.
            this.Contract.DeviceBlockTransfer.SetTransferOnPort(portNumber);

            var requestStatusPort = await this.DeviceCommunication.ReadAsync(
                    new[]
                    {
                        this.Contract.DeviceBlockTransfer.PortResponse,
                        this.Contract.DeviceBlockTransfer.FunctionResponse,
                        this.Contract.DeviceBlockTransfer.NumberOfBytesTransferedResponse,
                        this.Contract.DeviceBlockTransfer.MasterByteCounterResponse,
                        this.Contract.DeviceBlockTransfer.FieldDeviceByteCounterResponse
                    },
                    -1,
                    this.Id,
                    this.ActiveTransactionIds)
                .ConfigureAwait(false);
            // Only the read's RequestStatus decides the result; the response values that came back
            // are not inspected.
            var portChanged = requestStatusPort == RequestStatus.Success;
            this.Logger.Info($"Port number change result {portNumber} : {requestStatusPort}", nameof(HartSpectrumService));
            return portChanged;
        }

        public async Task<OperationResult<HartSpectrumSettings>> ReadDeviceConfiguration()
        {
            this.Logger.Info("Reading device configuration", nameof(HartSpectrumService));
            var requestStatus = await this.DeviceCommunication.ReadAsync(
                new IArgument[]
                {
                    this.Contract.DeviceConfigurationContract.LengthUnit,
                    this.Contract.DeviceConfigurationContract.TankHeight,
                    this.Contract.DeviceConfigurationContract.ReferenceOffset,
                    this.Contract.DeviceConfigurationContract.AmplitudeScalingFactor,
                    this.Contract.DeviceConfigurationContract.DeviceConversionOffset,
                    this.Contract.DeviceConfigurationContract.DeviceConversionFactor,
                    this.Contract.DeviceConfigurationContract.MinPeakRequired,
                    this.Contract.DeviceConfigurationContract.MeasuringMode
                },
                -1,
                this.Id,
                this.ActiveTransactionIds)
                    .ConfigureAwait(false);

            // Any non-success status returns a failure with null settings, so no settings are
            // built from contract values that may be partly filled.
            if (requestStatus != RequestStatus.Success)
            {
                return OperationResult.Failure<HartSpectrumSettings>(null);
            }

            // Built after the read because the settings take their values from the contract
            // arguments that the read just filled.
            var newDeviceConfiguration = new HartSpectrumSettings(this.Contract.DeviceConfigurationContract.BaseDeviceLengthUnit,
                this.Contract.DeviceConfigurationContract,
                this.UnitLibraryService);

            return OperationResult.Success(newDeviceConfiguration);
        }

        public async Task<OperationResult> ResetVelocityControl()
        {
            // Runs before both logging and writing, so FormatDeviceControl and the write of Scope,
            // Channel, Code and Step see the contract state it leaves.
            this.Contract.DeviceControlFunction.PrepareRecording();
            this.Logger.Info("Sending command to device to reset velocity control: " + this.FormatDeviceControl(), nameof(HartSpectrumService));
            var rStatus = await this.DeviceCommunication.WriteAsync(
                    new IArgument[]
                    {
                        this.Contract.DeviceControlFunction.Scope,
                        this.Contract.DeviceControlFunction.Channel,
                        this.Contract.DeviceControlFunction.Code,
                        this.Contract.DeviceControlFunction.Step
                    },
                    this.Id,
                    this.ActiveTransactionIds)
                .ConfigureAwait(false);
            // The write's RequestStatus is passed through unchanged.
            return new OperationResult(rStatus);
        }

        /// <summary>
        /// Pulls a response from the device in chunks and concatenates the bytes. When a status
        /// callback and progress object are both supplied, it reports progress against totalValue.
        /// </summary>
        public async Task<OperationResult<byte[]>> SendCommand(int portIndex, SpectrumOperationStatus spectrumOperationStatus,
            SpectrumOperationProgress operationProgress, int? totalValue, CancellationToken cancellationToken)
        {
            this.Logger.Info($"Send command to device {portIndex}", nameof(HartSpectrumService));
            var rStatus = RequestStatus.Failure;
            int commandParameterOffset = 0;
            this.Contract.DeviceBlockTransfer.PortRequest.Value = portIndex;
            // The byte counter starts at zero, so the first read asks for the response from its
            // beginning.
            this.Contract.DeviceBlockTransfer.FieldDeviceByteCounterRequest.Value = commandParameterOffset;

            List<IArgument> argument = new List<IArgument>();
            argument.Add(this.Contract.DeviceBlockTransfer.PortResponse);
            argument.Add(this.Contract.DeviceBlockTransfer.FunctionResponse);
            argument.Add(this.Contract.DeviceBlockTransfer.NumberOfBytesTransferedResponse);
            argument.Add(this.Contract.DeviceBlockTransfer.MasterByteCounterResponse);
            argument.Add(this.Contract.DeviceBlockTransfer.FieldDeviceByteCounterResponse);
            // The response data arguments follow the five status arguments, so a single read
            // fetches both the transfer status and the next data chunk.
            argument.AddRange(this.Contract.DeviceBlockTransfer.ResponseCommand);
            List<byte> valuesExecuted = new List<byte>();

            // A do-while, so at least one read is made. It repeats only while reads succeed, the
            // contract reports a transfer in progress, and no cancellation is requested.
            do
            {
                rStatus = await this.DeviceCommunication.ReadAsync(argument,
                        -1,
                        this.Id,
                        this.ActiveTransactionIds)
                    .ConfigureAwait(false);

                // Read before the status check but used only on success, where it gives the size
                // of this chunk.
                var numberOfByteTransfered = this.Contract.DeviceBlockTransfer.NumberOfBytesTransferedResponse.Value;
                if (rStatus == RequestStatus.Success)
                {
                    // The offset advances by each chunk and is written back as the next request's
                    // counter. For chunks of 20 and 20 bytes it becomes 20, then 40.
                    commandParameterOffset = commandParameterOffset + numberOfByteTransfered;
                    this.Contract.DeviceBlockTransfer.FieldDeviceByteCounterRequest.Value = commandParameterOffset;

                    // Only the first numberOfByteTransfered response arguments belong to this
                    // chunk. OfType keeps those that are TypedArgument<int> and casts them to
                    // byte.
                    var commandParameterTemp1 = this.Contract.DeviceBlockTransfer.ResponseCommand.Take(numberOfByteTransfered);
                    if (commandParameterTemp1 != null)
                    {
                        var chunkBytes =
                            commandParameterTemp1.OfType<TypedArgument<int>>()
                                .Select(element => (byte)element);

                        if (chunkBytes != null)
                        {
                            valuesExecuted.AddRange(chunkBytes);
                        }
                    }

                    if (spectrumOperationStatus != null
                        && operationProgress != null)
                    {
                        // Progress is updated only while the offset is still below totalValue.
                        // Integer division is used: an offset of 40 with a total of 160 gives 4000
                        // / 160 = 25. Once the offset reaches the total, the percentage keeps its
                        // last value.
                        if (totalValue != null && totalValue > commandParameterOffset)
                        {
                            int percentage = Convert.ToInt32((commandParameterOffset * 100) / totalValue.Value);
                            if (percentage > 100)
                            {
                                percentage = 100;
                            }

                            operationProgress.CurrentOperationProgress = percentage;
                        }

                        // The callback fires after every successful chunk, even when the
                        // percentage was not updated.
                        spectrumOperationStatus(operationProgress);
                    }
                }
            }
            while (rStatus == RequestStatus.Success && this.Contract.DeviceBlockTransfer.IsTransferInProgress() && !cancellationToken.IsCancellationRequested);

            var resultOfCommand = new OperationResult<byte[]>(RequestStatus.Failure, null);

            // Cancellation takes precedence over the last status and discards the bytes already
            // collected.
            if (cancellationToken.IsCancellationRequested)
            {
                resultOfCommand = new OperationResult<byte[]>(RequestStatus.Canceled, null);
            }
            else
            {
                // On a failed read the failure status is returned along with the bytes gathered
                // from the earlier successful chunks.
                resultOfCommand = new OperationResult<byte[]>(rStatus, valuesExecuted.ToArray());
            }

            this.Logger.Info($"Command execution result: Port number {portIndex} : {resultOfCommand.Status}",
                nameof(HartSpectrumService));
            return resultOfCommand;
        }
    }
}
