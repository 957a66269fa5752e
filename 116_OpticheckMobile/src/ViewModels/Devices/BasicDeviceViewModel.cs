/*
 * Wraps a required BLE device object and exposes its connection state, name, tag, serial number
 * and signal strength as read-only properties that read the device again on every access.
 */
using LorroVex.Application.Interfaces;
using OpticheckMobile.ViewModels.Base;

namespace OpticheckMobile.ViewModels.Devices
{
    internal class BasicDeviceViewModel : BaseViewModel
    {
        public BasicDeviceViewModel(IKBleDevice device)
        {
            this.Device = device ?? throw new ArgumentNullException(nameof(device)); ;
        }

        public IKBleDevice Device { get; }

        public bool IsConnected => Device.IsConnected;
        public string? Name => Device.ProductName;
        public string? Tag => Device.Tag;
        public string? SerialNumber => Device.SerialNumber;

        public int SignalStrength => Device.SignalStrength;
    }
}
