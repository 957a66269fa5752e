namespace HMI.Core.Services.DeviceIdentification.Service;

using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Contract;
using DeviceAccess;
using ServiceModel;
using Services;
using Core.Arguments;
using Core.Utils;
using Events.DeviceCommunication;
using HMI.Core.Services.Events.General;
using HMI.Core.Services.Measurements;
using HMI.Core.Services.SIL.ServiceModel;
using Prism.Events;
using WriteLock.Contract;
using WriteLock.ServiceModel;
using WriteLock.ServiceModel.Common;

/// <summary>
///     Implements the device identification service which provides functionalities to manage the physical device identification state.
/// </summary>
internal partial class DeviceIdentificationService : Service<IDeviceIdentificationServiceContract>,
    IDeviceIdentificationService, IBasicDeviceIdentificationService, IService, IReportHeaderProvider, IRecordingBlockProvider
{
    /// <summary>
    /// Reads the device info and returns the report header values.
    /// </summary>
    /// <param name="cancellationToken">The cancellation token.</param>
    /// <returns>Success of the operation and the info items.</returns>
    public async Task<(bool success, IEnumerable<IEnumerable<string>> reportHeaderItems)> ReadReportHeaderInfo(CancellationToken cancellationToken)
    {
        // Each entry is one header row: one cell for the identity, two (label, value) for every
        // other row.
        var result = new List<IEnumerable<string>>();

        /*  Central HMI device identity  */
        result.Add(new[] {(await GetMetaInfo()).Name});

        /*  Current user  */
        try
        {
            // Only ServiceManagerException is caught, so a missing write-lock service drops the
            // user line and is logged, while the header is still built.
            using (serviceManager.Get<IWriteLockStatusService>(out var writeLockStatusService))
            {
                var (opResult, roleResult) = await writeLockStatusService.GetCurrentAccessRoleInfo();
                if (opResult.IsSuccess)
                {
                    result.Add(new[] {LocalizedResources.Get($"{nameof(DeviceIdentificationService)}_UserText"), roleResult.Name.Value});
                }
            }
        }
        catch (ServiceManagerException se)
        {
            Logger.Error(LocalizedResources.Get($"{nameof(DeviceIdentificationService)}_ErrorGetUser"), se);
        }

        // Cancellation is checked once, after the identity and user lines; the device and
        // Bluetooth reads below do not observe the token.
        if (cancellationToken.IsCancellationRequested)
        {
            return (false, null)!;
        }

        /*  Device  */
        var (operationResult, infoItems) = await ReadInfo();
        if (operationResult.IsSuccess)
        {
            foreach (var item in infoItems)
            {
                result.Add(new[] {item.Name.Value, item.Value});
            }
        }
        else
        {
            // A failed device info read discards every line gathered so far, including identity
            // and user.
            return (false, null)!;
        }

        /*  Bluetooth connection  */
        var (btStatus, btInfoItems) = await ReadBleInfo();
        // Bluetooth lines are optional: a failed read still yields a successful header without
        // them.
        if (btStatus == RequestStatus.Success)
        {
            foreach (var item in btInfoItems)
            {
                result.Add(new[] {item.Name.Value, item.Value});
            }
        }

        return (true, result);
    }

    /// <summary>
    ///     Indicates whether bluetooth access level is read correctly
    /// </summary>
    /// <returns>True if the bluetooth access level was read, otherwise false.</returns>
    public async Task<bool> IsBluetoothAccessLevelRead()
    {
        (bool accessRead, _) = await ReadBluetoothAccessLevel(false);
        return accessRead;
    }

    /// <summary>
    ///     Devices device identification to the UI by MEAS_DEVICE WO.
    /// </summary>
    /// <remarks>
    ///     Must be called by the UI when a new device is detected i.e. the devices info item has to be published.
    ///     This approach is only valid as long as the change of the device is only visible on the UI layer.
    /// </remarks>
    public async Task UpdateBasedOnDynamicDeviceReading()
    {
        // Skipped in auto-read mode or when the contract offers no dynamic identification
        // arguments, so the UI-triggered refresh does nothing there.
        if (IsAutoReadMode() || Contract.GetDynamicDeviceIdentificationArguments() == null)
        {
            return;
        }

        // Both Success and Reject count as a completed read here; any other status leaves
        // device-type settings, SIL state and the connection flag untouched.
        switch (await DeviceCommunication.ReadAsync(Contract.GetDynamicDeviceIdentificationArguments()!, Id: Id))
        {
            case RequestStatus.Success:
            case RequestStatus.Reject:
                break;
            default:
                return;
        }

        // Device-type settings are refreshed from the values just read, before the SIL state read
        // and before DeviceTypeChangedEvent is published, so later steps see the current device
        // type.
        Contract.UpdateDeviceTypeDependentParameters();

        using var silService = serviceManager.Get<ISILStatusService>();
        _ = await silService.Service.ReadCurrentSILState();

        eventAggregator.GetEvent<DeviceTypeChangedEvent>().Publish(Contract.CurrentDeviceType);

        // Set only after every step above has completed.
        Contract.IsDeviceConnected = true;
    }

    async Task<(bool success, string specifiedValue)> ReadBluetoothAccessLevel(bool updateIdentificationLevel)
    {
        (bool success, TypedArgument<string>? arg) = Contract.GetBluetoothArgument(eDestAccessDevice.WIRED);
        if (!success || arg == null)
        {
            // Without a wired Bluetooth argument, a localized "unsupported" text is returned with
            // false.
            return (false, LocalizedResources.Get($"{nameof(DeviceIdentificationService)}_UnsupportedValue"));
        }

        var status = await DeviceCommunication.ReadAsync(arg, Id: Id);
        if (status == RequestStatus.Success)
        {
            string level = arg.Value;

            if (updateIdentificationLevel)
            {
                // An empty result from SetAccessLevel means success and the read level is
                // returned; otherwise the first error message is returned in its place.
                return SetAccessLevel(level, eDestAccessDevice.WIRED) switch
                {
                    var empty when empty == OperationResult.Empty => (true, level),
                    var error => (false, error.FirstErrorMessage)
                };
            }
            else
            {
                return (true, level);
            }
        }
        else
        {
            // Placeholder text shown when the read fails.
            return (false, "--");
        }
    }
}
