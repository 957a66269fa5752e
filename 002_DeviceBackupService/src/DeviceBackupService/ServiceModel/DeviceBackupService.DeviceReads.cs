/*
 * Device-read helpers for the backup service: refreshing the current access role from the
 * write-lock service, reading parameters through deviceCommunication, and reading a Bluetooth
 * firmware version. Services are fetched from serviceManager inside using blocks. A
 * ServiceManagerException is logged, not rethrown, so the caller gets the previous state or a
 * false result. A single-parameter read first checks for a communication link and then awaits the
 * device read through GetDataAsync with ResponseTimeoutMs.
 */
using Communication;
using Communication.Extensions;
using Communication.Utils;
using DeviceBackupService.Contract;
using DeviceBackupService.Contract.Common;
using DeviceBackupService.Contract.ServiceModel;
using DeviceIdentificationService.Contract.ServiceModel;
using HMI.Base.Communication;
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.Services;
using HMI.Core.Services.WriteLockService.ServiceModel;
using HMI.Core.Services.WriteLockService.ServiceModel.Common;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace DeviceBackupService.ServiceModel
{
    public partial class DeviceBackupService : Service<IDeviceBackupServiceContract>, IBackupService
    {
        private async Task UpdateAccessRoleAsync()
        {
            try
            {
                using (serviceManager.Get<IWriteLockService>(out var writeLockService))
                {
                    var (_, accessRoleInfo) = await writeLockService.GetCurrentAccessRole();
                    // accessRole is overwritten only when the lookup succeeds. If serviceManager
                    // throws, the field keeps whatever role it held before.
                    accessRole = ((IAccessRoleInfo)accessRoleInfo).Role;
                }
            }
            catch (ServiceManagerException ex)
            {
                Logger.Error(ResourceStrings.LookupString(20350), ex, ResourceStrings.LookupString(20283), 442);
            }
        }

        private async Task<RequestStatus> GetBackupParameterStatusAsync(IEnumerable<IArgument> arguments)
        {
            // The read is tagged with this plugin's Id and the current ActiveTransactionIds.
            var responseTask = deviceCommunication.ReadAsync(arguments, MaxAge.None, pluginId: Id, transactionIds: ActiveTransactionIds);
            var responseCode = await responseTask;

            return responseCode;
        }

        private async Task<RequestStatus> GetBackupParameterStatusWithRetriesAsync(Task<RequestStatus> responseTask, int timeoutMs)
        {
            // The loop runs TotalRetriesOnTimeout + 1 times, so 3 retries gives 4 waits of
            // timeoutMs each. The same responseTask is passed every time, so no new read is
            // started here.
            for (var i = 0; i <= Contract.TotalRetriesOnTimeout; i++)
            {
#pragma warning disable 612
                var status = await TimeoutTask.Run(responseTask, RequestStatus.Cancelled, timeoutMs);

                if (status != RequestStatus.Cancelled)
#pragma warning restore 612
                {
                    return status;
                }
            }

#pragma warning disable 612
            // This is reached only when every attempt came back Cancelled.
            return RequestStatus.Cancelled;
#pragma warning restore 612
        }

        private async Task<(RequestStatus responseCode, BackupParameter value)> ReadAsync(BaseDeviceObjectId parameter)
        {
            // A parameter without a communication link returns NotSupported without reading from
            // the device.
            if (!HasCommunicationLink(parameter))
            {
                return (RequestStatus.NotSupported, default(BackupParameter));
            }

            var (responseCode, value) = await GetDataAsync(
                deviceCommunication.ReadAsync(parameter),
                ResponseTimeoutMs);

            // For any code other than Success the value is default, so callers must check
            // responseCode first.
            return (
                responseCode,
                responseCode == RequestStatus.Success
                 ? new BackupParameter { Id = parameter, Value = value, AslCategory = parameter.AslCategory }
                 : default(BackupParameter)
            );
        }

        private async Task<(bool result, string inputMessage)> GetFirmwareVersions(IEnumerable<IArgument> arguments)
        {
            try
            {
                // If the service lookup throws, the method logs the error and falls through to
                // return false with an empty version string.
                using (serviceManager.Get<IBleDeviceInfo>(out var services))
                {
                    var (success, version) = await services.ReadBluetoothFwVersion();
                    return (success, version);
                }
            }
            catch (ServiceManagerException ex)
            {
                Logger.Error(ResourceStrings.LookupString(19529), ex, ResourceStrings.LookupString(19562), 116);
            }

            return (false, string.Empty);
        }

    }
}
