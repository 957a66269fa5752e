/*
 * Writes backup parameter values to the device through DeviceCommunicationExtensions.WriteAsync
 * and changes the devices' write-login timeout through the write-lock service. The single and
 * batch parameter writers check each parameter's communication link and value before writing, then
 * hand the write task and a timeout budget to GetBackupParameterStatusWithRetriesAsync.
 * SetWriteLoginTimeoutOnDevices reads the current timeout before replacing it and returns it, so a
 * caller can put it back later.
 */
using DeviceBackupService.Contract.Common;
using DeviceBackupService.Contract.ServiceModel;
using HMI.Base.Communication;
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.Services;
using HMI.Core.Services.WriteLockService.ServiceModel;
using HMI.Core.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Communication.Extensions;

namespace DeviceBackupService.ServiceModel
{
    public partial class DeviceBackupService : Service<IDeviceBackupServiceContract>, IBackupService
    {
        /// <summary>
        /// Passes the arguments together with this service's Id and ActiveTransactionIds, and
        /// returns the write status as is, with no retry wrapper and no timeout budget.
        /// </summary>
        private async Task<RequestStatus> WriteWithDelayAsync(IEnumerable<IArgument> arguments)
        {
            var writeRequestStatus = await DeviceCommunicationExtensions.WriteAsync(deviceCommunication, arguments, Id, ActiveTransactionIds);
            return writeRequestStatus;
        }

        /// <summary>
        /// Checks every parameter before any write starts, so one invalid parameter rejects the
        /// whole batch and nothing is written.
        /// </summary>
        private async Task<RequestStatus> WriteSequentiallyWithDelayAsync(IEnumerable<IBackupParameter> backupParameters)
        {
            var writeParams = new List<KeyValuePair<IDeviceObject, byte[]>>();
            foreach (var backupParameter in backupParameters)
            {
                // A parameter whose Id has no communication link makes the method return
                // NotSupported at once.
                if (!HasCommunicationLink(backupParameter.Id))
                {
                    return RequestStatus.NotSupported;
                }

                if (backupParameter.Value == null)
                {
                    return RequestStatus.NotSupported;
                }

                writeParams.Add(new KeyValuePair<IDeviceObject, byte[]>(backupParameter.Id, backupParameter.Value));
            }

            // The timeout budget grows with the batch size; for example, four parameters with a
            // ResponseTimeoutMs of 500 give 2000 ms. An empty input still calls WriteAsync, with a
            // budget of 0.
            var writeRequestStatus =
                await GetBackupParameterStatusWithRetriesAsync(DeviceCommunicationExtensions.WriteAsync(deviceCommunication, writeParams, Id), ResponseTimeoutMs * writeParams.Count());

            return writeRequestStatus;
        }

        /// <summary>
        /// Applies the same link and null-value checks as the batch writer, but to one parameter
        /// with a single ResponseTimeoutMs budget.
        /// </summary>
        private async Task<RequestStatus> WriteBackupParameterAsync(IBackupParameter backupParameter)
        {
            if (!HasCommunicationLink(backupParameter.Id))
            {
                return RequestStatus.NotSupported;
            }

            if (backupParameter.Value == null)
            {
                return RequestStatus.NotSupported;
            }

            var writeRequestStatus =
                await GetBackupParameterStatusWithRetriesAsync(DeviceCommunicationExtensions.WriteAsync(deviceCommunication, backupParameter.Id, backupParameter.Value, Id), ResponseTimeoutMs);

            return writeRequestStatus;
        }

        /// <summary>
        /// Sets the login timeout for the write-login on all devices.
        /// </summary>
        private async Task<(bool, int)> SetWriteLoginTimeoutOnDevices(int newTimeout)
        {
            // Stays 0 if the read fails, so callers should check the returned flag before trusting
            // this value.
            var existingTimeout = 0;
            try
            {
                // The using block disposes the handle to the write-lock service on every return
                // path.
                using (serviceManager.Get<IWriteLockService>(out var writeLockService))
                {
                    // Keep existing-timout:
                    var (resultLoginTimeout, loginTimeout) = await writeLockService.GetLoginTimeout();
                    if (!resultLoginTimeout.IsSuccess)
                    {
                        Logger.Error("Unable to fetch write-login timeout", null, "E0A1DF8E-03CD-42B2-92B7-03F2A6D8396F", 510);
                        return (false, existingTimeout);
                    }

                    // The old value is stored before the set call, so it is still returned if
                    // setting the new timeout fails.
                    existingTimeout = loginTimeout;

                    // Set new timout:
                    var resultSetTimeout = await writeLockService.SetLoginTimeout(newTimeout);
                    if (resultSetTimeout.IsFailed)
                    {
                        Logger.Error("Unable to set write-login timeout", null, "E0A1DF8E-03CD-42B2-92B7-03F2A6D8396F", 516);
                        return (false, existingTimeout);
                    }
                }
            }
            catch (ServiceManagerException ex)
            {
                // Covers a ServiceManagerException raised inside the try block; the result carries
                // whatever timeout was read before it, or 0.
                Logger.Error(ResourceStrings.LookupString(20568), ex, "E0A1DF8E-03CD-42B2-92B7-03F2A6D8396F", 523);
                return (false, existingTimeout);
            }

            // On success the returned value is the previous timeout, not newTimeout.
            return (true, existingTimeout);
        }
    }
}
