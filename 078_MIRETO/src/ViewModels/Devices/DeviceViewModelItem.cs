/*
 * Wraps one discovered device for a list row. It copies the device's name, serial number, signal
 * strength and tag at construction and marks the row selected when the Bluetooth service reports
 * the device as connected. For a connected device, it also starts a background read of the tag
 * from the device-info service. On success it sets Tag on the main thread, and the change
 * notification updates the row.
 */
using System.Threading.Tasks;
using DeviceIdentificationService.Contract.ServiceModel;
using HMI.Core.Services;
using HMI.Runtime.Xamarin.Services.Bluetooth;
using LorroVex.Application.Interfaces;
using MIRETO.Services;
using MIRETO.ViewModels.Base;
using Xamarin.Forms;

namespace MIRETO.ViewModels.Devices
{
    public class DeviceViewModelItem : BaseViewModel
    {
        private string tag;

        private readonly Task resolveTask;

        public IKBleDevice            Device         { get; }
        public bool                   IsSelected     { get; set; }
        public string                 Name           { get; }
        public string                 Tag            { get => tag; private set => SetProperty(ref tag, value); }
        public string                 SerialNumber   { get; }
        public int                    SignalStrength { get; }

        public DeviceViewModelItem(IKBleDevice lorroVexDevice)
        {
            Device = lorroVexDevice;
            IsSelected = DependencyService.Resolve<IBleService>().IsConnected(lorroVexDevice);
            Name = Device.ProductName;
            SerialNumber = Device.SerialNumber;
            SignalStrength = Device.SignalStrength;
            Tag = Device.Tag;

            // Only connected devices get a tag read; all others keep the tag taken from the device
            // object.
            if (IsSelected)
            {
                if (resolveTask == null || resolveTask.IsCompleted)
                    resolveTask = Task.Run(async () => await ResolveTag());
            }
        }

        /// <summary>
        /// The service handle is taken in a using block, so it is disposed after the read. On a
        /// successful read, Tag becomes the read value while MainService is online and a localized
        /// menu title otherwise. A failed read leaves Tag unchanged, and a missing service is
        /// logged.
        /// </summary>
        private async Task ResolveTag()
        {
            using (DependencyService.Resolve<IServiceManager>().Get<IDeviceInfo>(out var deviceInfo))
            {
                if (deviceInfo != null)
                {
                    var (success, tag) = await deviceInfo.ReadDeviceTag();
                    if (success)
                    {
                        Xamarin.Forms.Device.BeginInvokeOnMainThread(() => Tag = DependencyService.Resolve<MainService>().Online ? tag : DependencyService.Resolve<LocalizationService>().Texts.title_menu.Value);
                        return;
                    }
                }
                else
                {
                    Logger.Error("DeviceVMI- Failed to retrieve tag of connected device!");
                }
            }
        }
    }
}
