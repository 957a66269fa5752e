/*
 * Extends the basic device view model with a status value and a level, both fixed at object
 * initialization.
 */
using LorroVex.Application.Interfaces;

namespace OpticheckMobile.ViewModels.Devices;

internal class ExtendedDeviceViewModel : BasicDeviceViewModel
{
    public ExtendedDeviceViewModel(IKBleDevice device) : base(device)
    {
    }

    public ulong DeviceStatus { get; init; }

    public uint Level { get; init; }
}
