using DeviceMetaInfo;
using HMI.Controls.Mobile.Controls.Popup.ViewModels;
using HMI.Controls.Mobile.Controls.Popup.Views;
using HMI.Controls.Mobile.Services;
using HMI.Runtime.Mobile.Services.Bluetooth;
using OpticheckMobile.Services;
using OpticheckMobile.UI.Pages.Devices;
using HMI.Controls.Mobile.Controls.Popup.Views.Picker;
using Microsoft.Maui;
using Start.Tests;

namespace Connect.Tests;

public class ConnectTests : Phone
{
    OpticheckMobile.Internationalization.OpticheckMobileTexts Texts => Resolve<LocalizationService>().Texts;

    // Demo mode on, the demo radar tapped and its password given: the app is online.
    object Connect()
    {
        var list = ConnectDemo();
        Until(() => Online && !((CommunityToolkit.Mvvm.Input.IAsyncRelayCommand)Get(list, "ConnectOrDisconnectCommand")).IsRunning, 30);
        return list;
    }

    static FlyoutPage Main => (FlyoutPage)Window.Page;

    // 116's MainService is internal: resolved by its name.
    object MainService => Resolve<HMI.Core.IoCContainer.IIoCContainer>().Resolve(typeof(LocalizationService).Assembly.GetType("OpticheckMobile.Services.MainService"), null);

    bool Online => (bool)Get(MainService, "IsOnline");

    // Connected: the model is loaded into the data manager and the side menu is the device's
    // main menu, then the app's own items.
    [Fact]
    public void Connect_DemoRadar_LoadsItsModel_AndShowsItsMainMenu()
    {
        Connect();
        Assert.NotNull(Resolve<DeviceModel.IDataManager>().RootMenu);
        var menu = Main.Flyout.BindingContext;
        Until(() => TextsOf(menu, "MenuItems").Contains("Setup"));
        var items = TextsOf(menu, "MenuItems");
        Assert.Equal(new[] { "Setup", Texts.deviceMenu_AppSettings.Value, Texts.deviceMenu_About.Value, Texts.deviceMenu_DeveloperOptions.Value }, items.Skip(items.Count - 4));
    }

    // The setup menu opens a setup page; its submenu reads each value and shows it in its unit.
    [Fact]
    public void SetupMenu_Submenu_ShowsTheDevicesValuesInTheirUnits()
    {
        Connect();
        var setup = OpenSetupPage("Setup");
        Assert.Equal(new[] { "Installation" }, TextsOf(setup, "Items"));
        var rows = Submenu(setup, "Installation");
        Assert.Equal(new[] { "Tank height=12.5 m", "Blocking distance=0.30 m", "Tank type=Process tank", "Tag name=LT-101" }, rows.Select(Row));
    }

    // The side menu's disconnect: offline, the device list on top.
    [Fact]
    public void Disconnect_BackToTheDeviceList()
    {
        var list = Connect();
        Run(Main.Flyout.BindingContext, "DisconnectCommand");
        Until(() => !Online && Top is DeviceListPage);
        Until(() => Shown is null || Shown is SimplePopup);
        if (Shown is SimplePopup) { Tap(PopupResult.Yes); Until(() => !Online); }
        Assert.Null(Resolve<IBleService>().ConnectedDevice);
    }

    // Offline reported while the online menu loads: the side menu stays the offline one.
    [Fact]
    public void Offline_WhileTheOnlineMenuLoads_KeepsTheOfflineMenu()
    {
        Connect();
        var menu = Main.Flyout.BindingContext;
        Until(() => TextsOf(menu, "MenuItems").Contains("Setup"));
        // As after a disconnect: the online menu is built anew on the next load.
        var menus = Resolve<HMI.Core.IoCContainer.IIoCContainer>().Resolve(typeof(LocalizationService).Assembly.GetType("OpticheckMobile.Services.MenuService"), null);
        menus.GetType().GetMethod("Clear").Invoke(menus, null);
        var changed = menu.GetType().GetMethod("OnOnlineStateChanged", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
        Do(() => { changed.Invoke(menu, new object[] { true }); changed.Invoke(menu, new object[] { false }); });
        var load = (Task)menu.GetType().GetField("updateTask", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(menu);
        Until(() => load.IsCompleted);
        // Posted from a worker, so it runs after what the load posted to the UI thread.
        bool posted = false;
        Task.Run(() => Microsoft.Maui.ApplicationModel.MainThread.BeginInvokeOnMainThread(() => posted = true)).Wait();
        Until(() => posted);
        Assert.Equal(new[] { Texts.deviceMenu_AppSettings.Value, Texts.deviceMenu_About.Value, Texts.deviceMenu_DeveloperOptions.Value }, TextsOf(menu, "MenuItems"));
    }

    // A device type the compatibility matrix doesn't list: refused with its message, not connected.
    [Fact]
    public void Connect_UnlistedDevice_IsRefusedWithItsMessage()
    {
        var list = Connect();
        Run(Main.Flyout.BindingContext, "DisconnectCommand");
        Until(() => !Online);
        var radar = (Demo.Mocks.LorroVexDevice)Resolve<Demo.Devices.IDevices>().DemoDevices.First().LorroVexDevice;
        var other = new Demo.Mocks.LorroVexDevice { Tag = "Other", DeviceMetaInfo = new Demo.Mocks.GALRADEXDeviceMetaInfo { DeviceType = DeviceType.Waterradar, SystemSerialNumber = "Other" },
            BleDevice = radar.BleDevice, VersionDetails = radar.VersionDetails };
        Task<bool> connected = null;
        Do(() => connected = (Task<bool>)MainService.GetType().GetMethod("ConnectAndLoadModel").Invoke(MainService, new object[] { other }));
        Until(() => Shown?.BindingContext is PopupViewModel popup && popup.DialogTitle == Texts.device_not_supported_title.Value);
        Assert.Equal(Texts.device_not_supported.Value, ((PopupViewModel)Shown.BindingContext).DialogDescription);
        Tap(PopupResult.No);
        Until(() => connected.IsCompleted);
        Assert.False(connected.Result);
        Assert.False(Online);
    }
}

public class SetupEditTests : Phone
{
    // Connected and the setup menu's submenu opened, as in ConnectTests.
    List<object> Installation()
    {
        var list = ConnectDemo();
        Until(() => Resolve<IBleService>().ConnectedDevice != null && !((CommunityToolkit.Mvvm.Input.IAsyncRelayCommand)Get(list, "ConnectOrDisconnectCommand")).IsRunning, 30);
        return Submenu(OpenSetupPage("Setup"), "Installation");
    }

    // The row's value tapped: the edit popup with the text typed into its entry.
    static Button Type(object row, string text)
    {
        Run(row, "EditValueCommand");
        Until(() => Shown?.BindingContext is HMI.Controls.Mobile.Controls.Popup.ViewModels.Input.MultiInputPopupViewModel);
        var tree = ((IVisualTreeElement)Shown).GetVisualTreeDescendants();
        Do(() => tree.OfType<Entry>().Single().Text = text);
        return tree.OfType<Button>().Single(b => Equals(b.CommandParameter, PopupResult.Yes));
    }

    byte[] Stored(string key) => Answers[key];

    static string Value(object row) => (string)Get(row, "Value");

    // A number, a list choice and a text changed and written: the device keeps them, and the
    // page reads them back changed.
    [Fact]
    public void NumberListAndText_Written_AndReadBackChanged()
    {
        var rows = Installation();
        var page = Top.BindingContext;
        Do(Type(rows[0], "15").SendClicked);
        Until(() => Shown is null && Value(rows[0]) == "15");
        Run(rows[2], "SelectValue");
        Until(() => Shown is PickerPopup);
        Pick("Stilling well");
        Until(() => Shown is null && Value(rows[2]) == "Stilling well");
        Do(Type(rows[3], "LT-202").SendClicked);
        Until(() => Shown is null && Value(rows[3]) == "LT-202");

        Run(page, "WriteCommand");
        Until(() => Stored("50610.0")[3] == (byte)'2');
        Assert.Equal(new byte[] { 0x41, 0x70, 0, 0 }, Stored("50010.0"));
        Assert.Equal(new byte[] { 2 }, Stored("50018.0"));

        // The command itself does not raise IsRefreshing, so the wait is for the command's own run.
        var refresh = (CommunityToolkit.Mvvm.Input.IAsyncRelayCommand)Get(page, "RefreshCommand");
        Do(() => refresh.Execute(null));
        Until(() => !refresh.IsRunning && !(bool)Get(page, "IsRefreshing"));
        Assert.Equal(new[] { "15", "Stilling well", "LT-202" }, new[] { rows[0], rows[2], rows[3] }.Select(Value));
        Assert.All(rows, r => Assert.Equal("Synchronized", Get(r, "State").ToString()));
    }

    // Outside the number's range (0.5 to 30 m) the popup's own check keeps OK off; the limit itself is taken.
    [Fact]
    public void NumberOutOfRange_IsRefusedByItsCheck()
    {
        var rows = Installation();
        Assert.False(Type(rows[0], "40").IsEnabled);
        Assert.False(Type(rows[0], "0.2").IsEnabled);
        var ok = Type(rows[0], "30");
        Assert.True(ok.IsEnabled);
    }
}
