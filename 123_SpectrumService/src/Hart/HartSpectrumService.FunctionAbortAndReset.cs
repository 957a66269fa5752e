/*
 * Drives the device's control function through DeviceCommunication: each public method stages or
 * reads values in Contract.DeviceControlFunction, sends a fixed set of its arguments under this
 * service's Id and ActiveTransactionIds, and builds its result from the request status plus the
 * state checked afterwards. Aborting writes first, then polls with reads, sleeping while the state
 * shows progress. CloseCommunication walks actionCodes in order through ProcessActionAsync and
 * stops at the first failure. State checks always come after a read, so each result reflects the
 * most recent exchange.
 */
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.Utils;

using Spectrum.Service.Contracts.Hart;

using System;
using System.Threading.Tasks;

namespace Spectrum.Service.Hart
{
    internal partial class HartSpectrumService : SpectrumServiceBase<ISpectrumServiceContract>
    {
        public override async Task<OperationResult<bool>> AbortSpectrumAsync()
        {
            Contract.DeviceControlFunction.SetAbort();

            Logger.Info(StringResources.GetResource(32289) + FormatDeviceControl(), StringResources.GetResource(32323), 648);

            // Polling starts only if this write succeeds; a failed write falls straight through to
            // Failure(false).
            var state = await DeviceCommunication.WriteAsync(new IArgument[] { Contract.DeviceControlFunction.Code, Contract.DeviceControlFunction.Scope, Contract.DeviceControlFunction.Step, Contract.DeviceControlFunction.Channel }, Id, ActiveTransactionIds, false);

            if (state == RequestStatus.Success)
            {
                var count = 0;

                // The loop runs at most four reads. It ends early when a read fails or the state
                // is no longer in progress, so the final state may still show progress.
                do
                {
                    count++;

                    state = await DeviceCommunication.ReadAsync(new IArgument[] { Contract.DeviceControlFunction.Scope, Contract.DeviceControlFunction.Channel, Contract.DeviceControlFunction.Code, Contract.DeviceControlFunction.Step, Contract.DeviceControlFunction.State, Contract.DeviceControlFunction.Time }, -1, Id, ActiveTransactionIds, false);

                    if (Contract.DeviceControlFunction.IsStateProgress())
                    {
                        // The wait is Time scaled by a thousand plus one millisecond. For example,
                        // a Time of 0.25 gives 250 + 1 = 251 ms. Convert.ToInt32 rounds to the
                        // nearest integer rather than truncating.
                        var time = Convert.ToInt32(Contract.DeviceControlFunction.Time.Value * 1_000.0) + 1;

                        await Task.Delay(time);
                    }
                }
                while (state == RequestStatus.Success && Contract.DeviceControlFunction.IsStateProgress() && count < 4);
            }

            // A successful request still yields false unless the final state is idle, so callers
            // must check both the status and the value.
            return state == RequestStatus.Success ? OperationResult.Success(Contract.DeviceControlFunction.IsStateIdle()) : OperationResult.Failure(false);
        }

        public override async Task<OperationResult<bool>> NoFunctionActiveAsync()
        {
            Logger.Info("Waiting for Active Device Function", DemandResponse, 545);

            var status = await DeviceCommunication.ReadAsync(new IArgument[] { Contract.DeviceControlFunction.Code, Contract.DeviceControlFunction.Scope, Contract.DeviceControlFunction.Step, Contract.DeviceControlFunction.Channel, Contract.DeviceControlFunction.State, Contract.DeviceControlFunction.Time }, -1, Id, ActiveTransactionIds, false);

            Logger.Info(StringResources.GetResource(32707) + FormatDeviceControl(), DemandResponse, 559);

            // As with aborting, success only means the read worked; the boolean reports whether no
            // function is running.
            return status == RequestStatus.Success ? OperationResult.Success(Contract.DeviceControlFunction.IsNoFunctionRunning()) : OperationResult.Failure(false);
        }

        public override async Task<OperationResult> EndingFunctionResetAsync()
        {
            Contract.DeviceControlFunction.AcceptNewSpectrum();

            Logger.Info(StringResources.GetResource(32465) + FormatDeviceControl(), StringResources.GetResource(32510), 607);

            var status = await DeviceCommunication.WriteAsync(new IArgument[] { Contract.DeviceControlFunction.Scope, Contract.DeviceControlFunction.Channel, Contract.DeviceControlFunction.Code, Contract.DeviceControlFunction.Step }, Id, ActiveTransactionIds, false);

            // The write status is passed on as-is, with no read-back to confirm the reset.
            return new OperationResult(status);
        }

        async Task<bool> ProcessActionAsync(int port)
        {
            Logger.Info($"Closing {port} (Close all Ports all Channels)", DemandResponse, 239);

            // Port and Function are set on the contract before Response is read.
            Contract.DeviceBlockTransferControl.Port.Value = port;
            Contract.DeviceBlockTransferControl.Function.Value = 4;

            var status = await DeviceCommunication.ReadAsync(Contract.DeviceBlockTransferControl.Response, -1, Id, ActiveTransactionIds, false);

            Logger.Info($"All Ports and Channels blocked '{port}' {status}", DemandResponse, 245);

            return status == RequestStatus.Success;
        }

        async Task<bool> CloseCommunication()
        {
            Logger.Info($"Closing communication", DemandResponse, 252);

            var close = true;

            foreach (var code in actionCodes)
            {
                // Once one port fails, close stays false and the loop breaks. An empty actionCodes
                // returns true.
                close &= await ProcessActionAsync(code);

                if (!close)
                {
                    break;
                }
            }

            Logger.Info($"Closed {close}", DemandResponse, 262);

            return close;
        }
    }
}
