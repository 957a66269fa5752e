/*
 * Declares asynchronous Bluetooth reads. Most of them return a tuple that pairs a success flag
 * with the value, while ReadInfo reports a RequestStatus instead.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using HMI.Core.DeviceAccess;

namespace HMI.Core.Services.DeviceIdentification.ServiceModel
{
    public interface IBleDeviceInfo : IService
    {
        Task<(bool success, string bleFirmwareVersion)> ReadBluetoothFwVersion();

        /// <summary>
        /// forceUpdate is optional and defaults to false.
        /// </summary>
        Task<(bool success, string bluetoothAccessLevel)> ReadBluetoothAccessLevel(bool forceUpdate = false);

        Task<bool> InBluetoothReadOnlyMode(bool forceUpdate = false);

        Task<(RequestStatus success, IEnumerable<InfoItem> infoItems)> ReadInfo();

        bool IsLoginHistorySupported { get; }

        /// <summary>
        /// Returns a bare item with no success flag, unlike GetLoginHistory.
        /// </summary>
        Task<LoginHistoryItem> GetCurrentLogin();

        Task<(bool success, IEnumerable<LoginHistoryItem> loginHistory)> GetLoginHistory();

        Task<bool> ClearLoginHistory();
    }
}
