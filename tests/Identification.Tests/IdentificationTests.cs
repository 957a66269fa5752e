using System.Text;
using HMI.Controls.Mobile.Controls.Popup.ViewModels.Input;
using HMI.Controls.Mobile.Services;
using HMI.Core.Services;
using HMI.Core.Services.About.ServiceModel;
using HMI.Core.Services.DeviceIdentification.ServiceModel;
using HMI.Runtime.Mobile.Services;
using MeasurementValuesService.Contract.ServiceModel;
using Microsoft.Maui;
using OpticheckMobile.UI.Pages;
using OpticheckMobile.UI.Pages.Devices;
using OpticheckMobile.Views;
using Start.Tests;
using IdentificationViewModel = DeviceIdentification.UI.Mobile.ViewModels.MainViewModel;

namespace Identification.Tests;

public class IdentificationTests : Phone
{
    // Demo mode on, the demo radar tapped and its password given: the side menu is the device's.
    object Connect()
    {
        ConnectDemo();
        var menu = MenuWith("Setup", 30);
        return menu;
    }

    // The side menu's row with that text tapped: the page it opens once it is on top.
    static Page Open(object menu, string text, Func<Page, bool> opened)
    {
        Run(menu, "NavigateToMenuItemCommand", List(menu, "MenuItems").Single(i => Get(i, "Text").Equals(text)));
        Until(() => opened(Top));
        return Top;
    }

    // The plug-in's view model once the plug-in's page shows it.
    static T Plugin<T>(object menu, string text, Func<object, bool> isViewModel)
    {
        var page = Open(menu, text, p => p is PluginPage);
        object vm = null;
        Until(() => (vm = ((IVisualTreeElement)page).GetVisualTreeDescendants().OfType<BindableObject>()
            .Select(b => b.BindingContext).FirstOrDefault(isViewModel)) != null);
        return (T)vm;
    }

    static IdentificationViewModel Identification(object menu)
    {
        var vm = Plugin<IdentificationViewModel>(menu, "Device identification", o => o is IdentificationViewModel);
        Until(() => vm.InfoItems.Any() || vm.IsFooterVisibile);
        return vm;
    }

    static Dictionary<string, string> Rows(IdentificationViewModel vm) => vm.InfoItems.ToDictionary(i => i.Name, i => i.Value.TrimEnd());

    // The identification page: tag, serial number, revision and versions as the device answers them, in
    // the contract's order; the radar's contract names no squawk, so the identify button is not offered.
    [Fact]
    public void DeviceIdentification_ShowsTagSerialNumberAndVersions()
    {
        var vm = Identification(Connect());
        Assert.Equal(new[] { "Tag=Level tank 101", "Electronic revision=1.0.0", "Serial number=A2301528042", "V-number=V15281001",
            "Firmware version=1.02.05", "Sensor firmware version=2.01.00", "Bluetooth firmware version=1.00.03",
            "Display firmware version=1.01.00", "Production date=14.03.2023" }, Rows(vm).Select(r => r.Key + "=" + r.Value));
        Assert.False(vm.IsFooterVisibile);
        Assert.False(vm.IsSquawkAvailable);
    }

    // The tag changed on the tags page and written: the device keeps it, and the identification service
    // (the side menu's title, the identification page) reads it back.
    [Fact]
    public void Tag_ChangedAndWritten_IsReadBackByTheIdentification()
    {
        var menu = Connect();
        var page = Open(menu, "Tags", p => p is SetupPage).BindingContext;
        Until(() => List(page, "Items").Any() && !(bool)Get(page, "IsRefreshing"));
        var tag = List(page, "Items").Single(r => Get(r, "Text").Equals("Tag"));
        Run(tag, "EditValueCommand");
        Until(() => Shown?.BindingContext is MultiInputPopupViewModel);
        var tree = ((IVisualTreeElement)Shown).GetVisualTreeDescendants();
        Do(() => tree.OfType<Entry>().Single().Text = "Level tank 202");
        Do(tree.OfType<Button>().Single(b => Equals(b.CommandParameter, PopupResult.Yes)).SendClicked);
        Until(() => Shown is null && "Level tank 202".Equals(Get(tag, "Value")));
        Run(page, "WriteCommand");
        Until(() => Encoding.Latin1.GetString(Answers["50614.0"]).StartsWith("Level tank 202"));
        Assert.Equal(32, Answers["50614.0"].Length);

        Assert.Equal((true, "Level tank 202".PadRight(32)), Call<IDeviceIdentificationService, (bool, string)>(s => s.ReadDeviceTag()));
        Assert.Equal("Level tank 202", Rows(Identification(menu))["Tag"]);
    }

    // The device info page: quick action and access role of the session, the measurement tiles of the ids
    // its contract lists; the radar's contract keeps no login history, so none is offered.
    [Fact]
    public void DeviceInfo_ShowsSessionAndMeasurements_WithoutLoginHistory()
    {
        var vm = Plugin<object>(Connect(), "Device info", o => o?.GetType().FullName == "DeviceInfo.UI.Mobile.ViewModels.MainViewModel");
        Until(() => Get(vm, "DeviceStatus") != null);
        Assert.True((bool)Get(vm, "HasQuickAction"));
        Assert.Equal("Quick setup", Get(vm, "QuickAction"));
        Assert.Equal(Resolve<ISessionService>().AccessRoleInfo.Name.Value, Get(vm, "AccessRole"));
        Assert.False((bool)Get(vm, "IsLoginHistorySupported"));
        Assert.False(Call<IBleLoginHistoryService, (bool, IEnumerable<LoginHistoryItem>)>(s => s.GetLoginHistory()).Item1);
        // At most four tiles: the listed ids in their order that the measurement values service shows.
        string[] ids = { "Level", "Distance", "ConversionVolume", "ConversionFlow", "ConversionLevel", "UllageConversionVolume", "UllageConversionLevel", "Reflection", "SensorElecTemperature" };
        var shown = Call<IMeasurementValuesService, List<string>>(s => Task.FromResult(s.AllMeasurements.Where(m => m.IsVisible).Select(m => m.Id).ToList()));
        var tiles = ids.Where(shown.Contains).Take(4).ToList();
        Assert.NotEmpty(tiles);
        Until(() => List(vm, "Measurements").Count == tiles.Count);
        Assert.Equal(tiles, List(vm, "Measurements").Select(m => (string)Get(m, "Id")));
        // A tile shows its value's range, which the model takes from the radar's range objects.
        var temperature = List(vm, "Measurements").Single(m => Get(m, "Id").Equals("SensorElecTemperature"));
        Until(() => (double)Get(temperature, "Max") == 80 && (double)Get(temperature, "Min") == -40);
    }

    // Device info's summary built in code: the last-login caption and its value stand side by side in
    // their own columns, as in the page's other rows, not over each other.
    [Fact]
    public void DeviceInfo_SummaryInCode_PutsLastLoginCaptionAndValueInTheirOwnColumns()
    {
        var page = Open(Connect(), "Device info", p => p is PluginPage);
        DeviceInfo.UI.Mobile.Views.MainView view = null;
        Until(() => (view = ((IVisualTreeElement)page).GetVisualTreeDescendants().OfType<DeviceInfo.UI.Mobile.Views.MainView>().FirstOrDefault()) != null);
        Grid row = null;
        Do(() => row = ((Layout)view.GetType().GetMethod("CreateDeviceInfoLayout", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
            .Invoke(view, null)).OfType<Grid>().Single());
        Assert.Equal(2, row.ColumnDefinitions.Count);
        Assert.Equal(new[] { 0, 1 }, row.Children.Select(c => row.GetColumn(c)));
    }

    // Device info names the connected radar: its identification reads the raw C-number the radar answers
    // and finds an OPTIWAVE 1520 with its picture; in demo mode the page shows the demo's name for it.
    [Fact]
    public void DeviceInfo_ShowsTheDeviceName()
    {
        var vm = Plugin<object>(Connect(), "Device info", o => o?.GetType().FullName == "DeviceInfo.UI.Mobile.ViewModels.MainViewModel");
        var meta = Call<IDeviceIdentificationService, IMetaInfo>(s => s.GetMetaInfo());
        Assert.Equal(("OPTIWAVE 1520", "Extern.Jaldeto.$.OPTIWAVE_1520_IP68.png"), (meta.Name, meta.ImageId));
        Assert.True(meta.Image.Length > 0);
        Until(() => !string.IsNullOrEmpty((string)Get(vm, "DeviceName")));
        Assert.Equal(Resolve<IDemoMetaInfoProvider>().DeviceName, Get(vm, "DeviceName"));
    }

    // About while connected: the app's version on the about page, the app's name and company address from
    // the about service, and the device's firmware versions from the identification service.
    [Fact]
    public void About_ShowsAppAndDeviceVersions()
    {
        var menu = Connect();
        var about = Open(menu, "About", p => p is OpticheckMobile.UI.Pages.About.AboutPage).BindingContext;
        Assert.Equal("1.0.0.7", Get(about, "Version"));
        Assert.False(string.IsNullOrEmpty((string)Get(about, "HATVersion")));

        Do(() =>
        {
            using (Resolve<IServiceManager>().Get<IAboutService>(out var service))
            {
                Assert.Equal(OpticheckLevelMobile.Strings.ApplicationName, service.ApplicationName.Value);
                Assert.Equal("http://www.jaldeto.com", service.ManufacturerInfo.Url);
            }
        });
        Assert.Equal("1.02.05", Call<IDeviceIdentificationService, string>(s => s.GetFirmwareVersion()).TrimEnd());
        var (read, bluetooth) = Call<IDeviceIdentificationService, (bool, string)>(s => s.ReadBluetoothFwVersion());
        Assert.True(read);
        Assert.Equal("1.00.03", bluetooth.TrimEnd());
    }

    // A manufacturer info file (declaration, root, entries, closing tag) read: its button colour options.
    [Fact]
    public void ManufacturerInfoFile_IsRead()
    {
        var path = Path.Combine(DataFolder, "manufacturer.xml");
        File.WriteAllLines(path, new[] { "<?xml version=\"1.0\"?>", "<Entries>",
            "<DTM_MANUFACTURER_INFO><Key>Primary button</Key><Entry>#0055A5</Entry></DTM_MANUFACTURER_INFO>", "</Entries>" });
        Assert.Equal("#0055A5", new Common.ManufacturerInfo.ManufacturerInfoXmlReader().Read(path).SpecificColors["Primary button"]);
    }

    // The identification service runs on connect: the session reads the radar as not in Bluetooth
    // read-only mode, so the setup values stay editable.
    [Fact]
    public void Connected_BluetoothReadOnlyMode_IsOff()
    {
        Connect();
        Assert.False(Resolve<ISessionService>().IsBluetoothReadOnlyMode);
        Assert.False(Call<IDeviceIdentificationService, bool>(s => s.InBluetoothReadOnlyMode(true)));
        Assert.Equal((true, "*"), Call<IDeviceIdentificationService, (bool, string)>(s => s.ReadBluetoothAccessLevel()));
    }

    // A device that does not answer the tag's object: the tag read fails and gives the tag's default
    // value, so the side menu's title keeps the advertised tag.
    [Fact]
    public void DeviceTag_Unanswered_ReadFailsWithTheDefault()
    {
        Connect();
        Answers.Remove("50614.0");
        Assert.Equal((false, "Level tank 101".PadRight(32)), Call<IDeviceIdentificationService, (bool, string)>(s => s.ReadDeviceTag()));
    }
}
