/*
 * Exposes session data (device name, optional image, access role, optional status and a Bluetooth
 * read-only flag) alongside asynchronous Load and synchronous Clear.
 */
using System.Threading.Tasks;
using HMI.Core.Services.WriteLock.ServiceModel.Common;
using NE107.Lib.Payload.Components;

namespace HMI.Controls.Mobile.Services;

public interface ISessionService
{
    ISessionDeviceInfo? SessionDeviceInfo { get; }

    IAccessRoleInfo AccessRoleInfo { get; }
    public StatusInfo? StatusData { get; }


    bool IsBluetoothReadOnlyMode { get; }

    Task Load();

    void Clear();

}

public interface ISessionDeviceInfo
{
    string Name { get; }
    Stream? Image { get; }
}
