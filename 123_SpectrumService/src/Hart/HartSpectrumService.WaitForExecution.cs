/*
 * Polls the device's control-function values until the spectrum run is no longer in progress, a
 * read fails or the retries are used up. It pauses after each read for a time taken from the
 * device's own Time value. It then turns the last read status and the idle check into the
 * operation result.
 */
using System;
using System.Threading.Tasks;
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.Utils;
using Spectrum.Service.Contracts.Hart;

namespace Spectrum.Service.Hart
{
    internal partial class HartSpectrumService : SpectrumServiceBase<ISpectrumServiceContract>
    {
        /// <summary>
        /// Waits until Spectrum has been executed.
        /// </summary>
        /// <param name="retries">How often orderstatus is checked</param>
        public override async Task<OperationResult<bool>> WaitUntilSpectrumExecuted(int retries)
        {
            OperationResult<bool> result;
            Logger.Info("Waiting until spectrum has been executed.", "WaitUntilSpectrumExecuted", 570);
            var requestStatus = RequestStatus.Pending;
            var i = 0;
            // A do-while, so at least one read and one pause happen even when retries is zero or
            // negative.
            do
            {
                var readTask = DeviceCommunication.ReadAsync(new IArgument[]
                {
                    Contract.DeviceControlFunction.Scope,
                    Contract.DeviceControlFunction.Channel,
                    Contract.DeviceControlFunction.Code,
                    Contract.DeviceControlFunction.Step,
                    Contract.DeviceControlFunction.State,
                    Contract.DeviceControlFunction.Time,
                }, -1, Id, ActiveTransactionIds, false);
                i++;

                requestStatus = await readTask;
                Logger.Info("Waiting until spectrum has been executed." + FormatDeviceControl(), "WaitUntilSpectrumExecuted", 590);
                // The pause is the device's Time value plus one second, in milliseconds: a Time of
                // 2 gives 3000 ms. It also follows the final read.
                var loadingTime = Convert.ToInt32(Convert.ToDouble(Contract.DeviceControlFunction.Time.Value + 1.0) * 1000.0);
                await Task.Delay(loadingTime);
            }
            while (requestStatus == RequestStatus.Success
                   && Contract.DeviceControlFunction.IsStateProgress()
                   && i < retries);

            if (requestStatus != RequestStatus.Success)
            {
                result = OperationResult.Failure(false);
            }
            else
            {
                // Running out of retries while the state is still in progress counts as success
                // but carries false.
                result = OperationResult.Success(Contract.DeviceControlFunction.IsStateIdle());
            }

            return result;
        }
    }
}
