/*
 * Backs the Pick page. The constructor copies the localized description and button texts, and
 * Initialize chooses the toolbar's back or home item. The open command reads the device serial
 * number through the identification service and opens an address ending in that number in a
 * browser.
 */
using HMI.Controls.Mobile.Controls.Toolbar;
using HMI.Controls.Mobile.Navigation;
using HMI.Controls.Mobile.Navigation.Infrastructure;
using HMI.Core.Services.DeviceIdentification.ServiceModel;

using Pick.UI.Mobile.Internationalization;

using System;
using System.Threading.Tasks;
using System.Windows.Input;


namespace PickPlugin.UI.Mobile.ViewModel;

public class PickViewModel : MobileViewModel<PickUIMobileTexts>
{
    public PickViewModel(MobilePlugin plugin, PickUIMobileTexts texts)
        : base(plugin, texts)
    {
        this.Description = texts.DescriptionTextKey.Value;
        this.BrowserButtonText = texts.BrowserButtonTextKey.Value;
    }

    public override Task Initialize()
    {
        // Back when the plugin was reached from another plugin, Home for any other navigation
        // source.
        this.ToolbarConfig.NavigationItem = this.Plugin.NavigationInfo.Source == NavigationInfo.NavigationSource.Plugin ? NavigationItemType.Back : NavigationItemType.Home;
        return base.Initialize();
    }

    public string Description { get; set; }
    public string BrowserButtonText { get; set; }

    public ICommand OpenCommand => new Command(async () =>
    {
        var deviceSerialNumber = "";

        // The using block releases the service handle after the read, and a null service skips the
        // read.
        using (this.Plugin.ServiceManager.Get<IDeviceIdentificationService>(out var service))
        {
            if (service != null)
            {
                var (result, data) = await service.ReadHwIdentification();
                if (result)
                {
                    deviceSerialNumber = data.SerialNumber;
                }
                else
                {
                    Logger.Error("Pick: Failed to read device identification data.");
                }
            }
        }

        var url = "https://pick.example/" + deviceSerialNumber;
        var uri = new Uri(url);
        try
        {
            // If the external launch throws, the same address is retried in system-preferred mode,
            // and a failure there is not caught.
            await Browser.OpenAsync(uri, Microsoft.Maui.ApplicationModel.BrowserLaunchMode.External);
        }
        catch
        {
            await Browser.OpenAsync(uri, Microsoft.Maui.ApplicationModel.BrowserLaunchMode.SystemPreferred);
        }
    });
}
