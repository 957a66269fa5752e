using HMI.Controls.Mobile.Controls.Popup.Views;
using HMI.Controls.Mobile.Services;
using OpticheckMobile.UI.Pages;
using OpticheckMobile.UI.Pages.Devices;
using Start.Tests;
using System.Globalization;

namespace Wizards.Tests;

public class WizardTests : Phone
{
    // Demo mode on, the demo radar tapped and its password given: the device's main menu in the side menu.
    object Connect()
    {
        var list = Accept();
        Run(list, "ToggleDemoModeCommand");
        Until(() => Shown is SimplePopup);
        Tap(PopupResult.Yes);
        Until(() => !(bool)Get(list, "IsScanning") && List(list, "DiscoveredDevices").Any());
        Run(list, "ConnectOrDisconnectCommand", List(list, "DiscoveredDevices").Single());
        Until(() => Shown is DeviceConnectionPage);
        Set(Shown.BindingContext, "Password", "1234");
        Tap(PopupResult.Yes);
        var menu = ((FlyoutPage)Window.Page).Flyout.BindingContext;
        Until(() => List(menu, "MenuItems").Any(i => Get(i, "Text").Equals("Setup")), 60);
        return menu;
    }

    // The side menu's plug-in row tapped: the view model of the plug-in's view.
    object Open(string text)
    {
        var menu = Connect();
        Run(menu, "NavigateToMenuItemCommand", List(menu, "MenuItems").Single(i => Get(i, "Text").Equals(text)));
        Until(() => Top is PluginPage && Get(Top.BindingContext, "PluginContent") is View);
        return ((View)Get(Top.BindingContext, "PluginContent")).BindingContext;
    }

    [Fact]
    public void Debug()
    {
        CultureInfo.CurrentCulture = CultureInfo.CurrentUICulture = new CultureInfo("en-US");
        Connect();
        var manager = Resolve<HMI.Core.Services.IServiceManager>();
        var table = manager.Get<LevelBasicWizardsServices.Contracts.ConversionTable.ServiceModel.IConversionTableService>().Service;
        Task<HMI.Core.Utils.OperationResult> t = null;
        Do(() => t = table.WriteConversionUnit(43));
        Until(() => t.IsCompleted, 20);
        Console.WriteLine("unit " + t.Result.Status);
        Do(() => t = table.WriteConversionTableType(LevelBasicWizardsServices.Contracts.ConversionTable.ConversionTableType.Volume));
        Until(() => t.IsCompleted, 20);
        Console.WriteLine("type " + t.Result.Status);
    }
}
