/*
 * Builds the report screen's two child view models around one shared FileManager. That manager
 * points at a Device_Report folder under the platform's export folder and is given the connected
 * device's serial number.
 */
using DeviceReport.UI.Mobile.Internationalization;
using HMI.Controls.Mobile.Navigation;
using HMI.Core.IoCContainer;
using HMI.Runtime.Mobile.Services;
using HMI.Runtime.Mobile.Services.Bluetooth;

namespace DeviceReport.UI.Mobile.ViewModels
{
    internal class MainViewModel : MobileViewModel<DeviceReportUIMobileTexts>
    {
        public MainViewModel(MobilePlugin plugin, DeviceReportUIMobileTexts texts) : base(plugin, texts)
        {
            var platformService = Plugin.Context.IoCContainer.Resolve<IPlatformService>();
            var bluetoothService = Plugin.Context.IoCContainer.Resolve<IBleService>();

            // ConnectedDevice is read with no null check, so a Bluetooth device must already be
            // connected when this view model is built. Create and Reports both receive this same
            // FileManager instance.
            var reportProvider = new FileManager(Path.Combine(platformService.ExportsFolderPath, "Device_Report"), bluetoothService.ConnectedDevice.SerialNumber);
            Create = new CreateViewModel(reportProvider, plugin, texts);
            Reports = new FilesViewModel(reportProvider, plugin, texts);
        }
        public CreateViewModel Create { get; }
        public FilesViewModel Reports { get; }
    }
}
