/*
 * Restores a device to factory defaults and reports the outcome. RestoreFactoryDefaults writes the
 * start request through the device communication, then polls the operation status every 100 ms
 * until it maps to Failed or Succeeded, and finally reads the parameters to sync. A watchdog fails
 * the operation when the status value stays unchanged for over 60 seconds. Each call, however it
 * ends, waits two more seconds before completing.
 */
using FactoryDefaults.Service.Contract;
using FactoryDefaults.Service.Contract.HMI;
using FactoryDefaults.Service.Contract.ServiceModel;
using HMI.Base.Communication;
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.Services;
using HMI.Core.Utils;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace FactoryDefaults.Service
{
    public class FactoryDefaultsService : Service<FactoryDefaults.Service.Contract.HMI.IFactoryDefaultServiceContract>,
                                          IFactoryDefaultsService
    {
        #region Konstante Felder
        /// <summary>
        /// Limit on how long the status value may stay the same while polling; any change restarts
        /// the count.
        /// </summary>
        private const int WATCHDOG_DURATION_IN_SECONDS = 60;
        private const string METHOD_NAME = nameof(RestoreFactoryDefaults);
        #endregion
        #region Felder

        private readonly IDeviceCommunication communication;

        #endregion
        #region Eigenschaften

        public AccessRole MinimumRequiredAccessRole { get; private set; }

        #endregion
        #region Konstruktoren

        public FactoryDefaultsService (IContext context) : base(context)
        {
            communication            = context.DeviceAccess.DeviceCommunication;
            MinimumRequiredAccessRole = Contract.MinimumRequiredAccessRole;
        }
        #endregion

        #region EventHandler

        /// <summary>
        /// Returns the write status if the start write fails, and Failure on a watchdog timeout, a
        /// failed read or a Failed status. Otherwise it returns the status of the final parameter
        /// read.
        /// </summary>
        public async Task<OperationResult> RestoreFactoryDefaults ()
        {
            // The value set here is what the following write sends to the device.
            Contract.StartResetToFactory.Value = Contract.ResetToDefaultsOperationType;

            try
            {
                RequestStatus reqStatus            = await WriteAsync (new[] { Contract.StartResetToFactory });

                if (reqStatus != RequestStatus.Success)
                {
                    Logger.Error (Texts.ERROR_WRITE_TO_DEVICE, null, METHOD_NAME, 35);
                    return new OperationResult (reqStatus);
                }

                // Starts at -1 so the first pass takes the else branch and starts the watchdog
                // fresh, unless the first value read is itself -1.
                int lastOperationstatusValue = -1;
                DateTime watchdogStartTime = DateTime.Now;

                do
                {
                    reqStatus = await ReadAsync (new[] { Contract.OperationRequestStatus });
                    
                    await Task.Delay (100);

                    // Example: the status reads 3 on every pass for 61 seconds, so the difference
                    // exceeds 60 and the call fails; a change to 4 at second 59 resets the start
                    // time instead.
                    if (lastOperationstatusValue == Contract.OperationRequestStatus.Value)
                    {
                        TimeSpan timeDifference = DateTime.Now - watchdogStartTime;

                        if (timeDifference.TotalSeconds > WATCHDOG_DURATION_IN_SECONDS)
                        {
                            Logger.Error (Texts.ERROR_DEVICE_OPERATION, null, METHOD_NAME, 52);
                            return new OperationResult (RequestStatus.Failure);
                        }
                    }
                    else
                    {
                        watchdogStartTime = DateTime.Now;
                    }

                    lastOperationstatusValue = Contract.OperationRequestStatus.Value;
                }
                // Polling stops on a failed read or once the status maps to Failed or Succeeded.
                while (reqStatus == RequestStatus.Success && 
                       Contract.MapOperationStatus (Contract.OperationRequestStatus.Value) != FactoryDefaultsOperationStatus.Failed &&
                       Contract.MapOperationStatus (Contract.OperationRequestStatus.Value) != FactoryDefaultsOperationStatus.Succeeded);

                // Only Succeeded counts as success; Failed or a failed read both return a failure.
                if (reqStatus != RequestStatus.Success || Contract.MapOperationStatus (Contract.OperationRequestStatus.Value) != FactoryDefaultsOperationStatus.Succeeded)
                {
                    Logger.Error (Texts.ERROR_DEVICE_OPERATION, null, METHOD_NAME, 71);
                    return new OperationResult (RequestStatus.Failure);
                }

                // Runs only after Succeeded; the result of this read becomes the caller's result.
                reqStatus = await ReadAsync (Contract.ParametersToSync);

                return new OperationResult (reqStatus);
            }
            finally
            {
                // Runs on every exit, including early returns and exceptions, so each call takes
                // at least two seconds longer.
                await Task.Delay (2000);
            }
        }

        private Task<RequestStatus> WriteAsync (IEnumerable<IArgument> arguments) => communication.WriteAsync (arguments, Id);

        private Task<RequestStatus> ReadAsync (IEnumerable<IArgument> arguments) => communication.ReadAsync (arguments, -1, Id);

        #endregion
    }
}
