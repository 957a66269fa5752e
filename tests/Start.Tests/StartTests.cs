using System.Diagnostics;
using System.Windows.Input;
using CommunityToolkit.Mvvm.Input;
using HMI.Controls.Mobile.Controls.Popup.ViewModels;
using HMI.Controls.Mobile.Controls.Popup.Views;
using HMI.Controls.Mobile.Controls.Popup.Views.Picker;
using HMI.Controls.Mobile.Services;
using HMI.Runtime.Mobile.Services;
using HMI.Runtime.Mobile.Services.Bluetooth;
using Microsoft.Maui.Storage;
using OpticheckMobile.Services;
using OpticheckMobile.UI.Pages;
using OpticheckMobile.UI.Pages.About;
using OpticheckMobile.UI.Pages.Devices;
using OpticheckMobile.Views;

namespace Start.Tests;

public class StartTests : Phone
{
    OpticheckMobile.Internationalization.OpticheckMobileTexts Texts => Resolve<LocalizationService>().Texts;

    [Fact]
    public void PrivacyNotice_Accepted_ShowsTheDeviceList_AndIsStored()
    {
        Until(() => Shown is PrivacyPolicyPage);
        Assert.Contains(OpticheckLevelMobile.Strings.ApplicationName, ((PopupViewModel)Shown.BindingContext).DialogDescription);

        Tap(PopupResult.Yes);
        Until(() => Top is DeviceListPage);
        Assert.True(Preferences.Get("app_privacy_policy", false));
    }

    // Declining ends the process (App.Initialize: Environment.Exit(0)): the app runs in a child process.
    [Fact]
    public void PrivacyNotice_Declined_ClosesTheApp()
    {
        using var app = Process.Start(new ProcessStartInfo(Environment.GetEnvironmentVariable("DOTNET_HOST_PATH") ?? "dotnet")
        { RedirectStandardOutput = true, ArgumentList = { "exec", typeof(StartTests).Assembly.Location, "decline" } });
        string output = app.StandardOutput.ReadToEnd();
        Assert.True(app.WaitForExit(60000));
        Assert.Equal(("declined", 0), (output.Trim(), app.ExitCode));
    }

    // Radio off: nothing found, sort off; the toolbar's menu opens the side menu, whose item opens its page.
    [Fact]
    public void DeviceList_NothingFound_AndTheSideMenu()
    {
        var list = Accept();
        Assert.True((bool)Get(list, "NoDeviceFound"));
        Assert.Equal(Texts.label_no_devices_desc_bt_off.Value, Get(list, "NoDevicesDescriptionText"));
        Assert.False(((ICommand)Get(list, "SortCommand")).CanExecute(null));

        Run(Toolbar(list).MenuItem, "Command");
        var main = (FlyoutPage)Window.Page;
        Until(() => main.IsPresented);
        var items = List(main.Flyout.BindingContext, "MenuItems");
        Assert.Equal(new[] { Texts.deviceMenu_AppSettings.Value, Texts.deviceMenu_About.Value, Texts.deviceMenu_DeveloperOptions.Value }, items.Select(i => Get(i, "Text")));

        Run(main.Flyout.BindingContext, "NavigateToMenuItemCommand", items[0]);
        Until(() => Top is SettingsPage);
        Assert.False(main.IsPresented);
    }

    // Demo mode confirmed: the rescan lists the head's Level radar with its signal and level, and the
    // two flowmeter samples;
    // sorting offers name and signal (checked), and a confirmed pick is kept.
    [Fact]
    public void DemoMode_Scan_ListsTheDemoLevelRadar_AndSortsIt()
    {
        var list = Accept();
        Run(list, "ToggleDemoModeCommand");
        Until(() => Shown is SimplePopup);
        Tap(PopupResult.Yes);
        Until(() => !(bool)Get(list, "IsScanning") && List(list, "DiscoveredDevices").Any());

        var radar = List(list, "DiscoveredDevices").Single(d => Get(d, "Name").Equals("OPTIWAVE 15xx"));
        Assert.Equal(("OPTIWAVE 15xx", "Demo #1528", -70, 62u),
            (Get(radar, "Name"), Get(radar, "SerialNumber"), Get(radar, "SignalStrength"), Get(radar, "Level")));
        Assert.Equal(new[] { "IFC400", "OPTIMASS 7300 S", "OPTIWAVE 15xx" }, List(list, "DiscoveredDevices").Select(d => (string)Get(d, "Name")).Order());
        Assert.True(Resolve<IAppSettingsService>().IsDemoModeEnabled);

        Run(list, "SortCommand");
        Until(() => Shown is PickerPopup);
        Assert.Equal(new[] { (Texts.sort_popup_option_name.Value, false), (Texts.sort_popup_option_signal.Value, true) },
            Options.Select(o => (o.Text, o.IsChecked)));
        Pick(Texts.sort_popup_option_name.Value);
        Tap(PopupResult.Yes);
        Until(() => !((IAsyncRelayCommand)Get(list, "SortCommand")).IsRunning);
        Run(list, "SortCommand");
        Until(() => Shown is PickerPopup);
        Assert.True(Options[0].IsChecked);
    }

    // Demo mode on/off swaps the radio; the theme picker (no "system default" here) applies Dark;
    // logging writes the log file; texts follow the phone's language, else English.
    [Fact]
    public void Settings_DemoMode_Theme_Logging_Language()
    {
        var settings = OpenFromMenu(Texts.deviceMenu_AppSettings.Value);
        var radio = Resolve<IKBleManager>();
        Set(settings, "IsSimulationActive", true);
        Assert.Same(typeof(Demo.DemoFactory).Assembly, radio.LorroVex.GetType().Assembly);
        Set(settings, "IsSimulationActive", false);
        Assert.IsType<LorroVex.Application.LorroVex>(radio.LorroVex);

        Run(settings, "ThemeCommand");
        Until(() => Shown is PickerPopup);
        Assert.Equal(new[] { "Light", "Dark" }, Options.Select(i => i.Text));
        Pick("Dark");
        Until(() => Application.Current.UserAppTheme == Microsoft.Maui.ApplicationModel.AppTheme.Dark);
        Assert.Equal("Dark", Get(settings, "CurrentThemeString"));
        Assert.Contains(Application.Current.Resources.MergedDictionaries, d => d is OpticheckMobile.Themes.DarkTheme);

        Set(settings, "IsLoggingEnabled", true);
        Resolve<LogLibrary.ILogger>().Error("logged line");
        Assert.Contains("logged line", File.ReadAllText(DataFolder + "/Logs/log.txt"));

        Assert.Equal("Settings", Toolbar(settings).Title);
        var app = Resolve<IAppSettingsService>();
        app.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
        Assert.Equal("deu", app.TranslationLanguage);
        app.CurrentCulture = new System.Globalization.CultureInfo("ja-JP");
        Assert.Equal("eng", app.TranslationLanguage);
    }

    // About: version and copyright; its licences list; a tapped licence opens its text under its title.
    [Fact]
    public void About_Licences_OneLicenceDetails()
    {
        var about = OpenFromMenu(Texts.deviceMenu_About.Value);
        Assert.Equal(("1.0.0.7", "© Jaldeto"), (Get(about, "Version"), Get(about, "Copyright")));

        Run(about, "ShowLicenses");
        Until(() => Top is LicensesPage);
        var licences = List(Top.BindingContext, "LicensedItems");
        Assert.Equal((22, Texts.license_ble_title.Value), (licences.Count, Get(licences[0], "ItemName")));

        Run(Top.BindingContext, "ItemTapped", licences[0]);
        Until(() => Top is LicenseDetailsPage);
        Assert.Equal(Texts.license_ble_title.Value, Toolbar(Top.BindingContext).Title);
        Assert.Contains("Apache", (string)Get(Top.BindingContext, "LicenseData"));
    }

    // The side menu's developer options (a debug build's item); its tools start the transaction
    // monitor and export the records.
    [Fact]
    public void DeveloperOptions_DeveloperTools()
    {
        OpenFromMenu(Texts.deviceMenu_DeveloperOptions.Value);
        Until(() => Top is DeveloperOptionsPage);
        Assert.Equal("Developer Options", Toolbar(Top.BindingContext).Title);

        Run(Top.BindingContext, "DeveloperToolsCommand");
        Until(() => Top is DeveloperToolsPage);
        var tools = Top.BindingContext;
        Assert.Equal("Start Transaction Monitor", Get(tools, "ToggleTransactionMonitorText"));
        Run(tools, "ToggleTransactionMonitor");
        Assert.Equal("Stop Transaction Monitor", Get(tools, "ToggleTransactionMonitorText"));

        Run(tools, "ExportTransactionRecordsCommand");
        Until(() => Directory.Exists(DataFolder + "/Exports") && Directory.GetFiles(DataFolder + "/Exports", "TransactionRecords_*.txt").Any());
    }

    // Developer options, BlackBox Tests on the connected demo radar: the tests of the services it runs
    // (report, model info, snapshot) run and pass.
    [Fact]
    public void DeveloperOptions_BlackBoxTests_RunAndPass()
    {
        ConnectDemo();
        var menu = MenuWith("Setup", 30);
        Run(menu, "NavigateToMenuItemCommand", List(menu, "MenuItems").Single(i => Get(i, "Text").Equals(Texts.deviceMenu_DeveloperOptions.Value)));
        Until(() => Top is DeveloperOptionsPage);
        Run(Top.BindingContext, "BlackBoxTestsCommand");
        Until(() => Top is BlackBoxTestsPage);
        var tests = List(Top.BindingContext, "TestsList");
        Assert.Equal(new[] { "GenerateReport", "CheckReportGenerationConsistency", "GetMenuItems", "DoSnapshotTest", "CancelDoSnapshotTest" },
            tests.Select(t => Get(t, "Name")));

        foreach (var test in tests)
        {
            Run(test, "RunCommand");
            Until(() => Get(test, "TestStatusString") is "Passed" or "Failed", 60);
        }
        Assert.All(tests, t => Assert.Equal("Passed", Get(t, "TestStatusString")));
    }

    // Demo mode is stored: the app started again with it on lists the demo radar.
    [Fact]
    public void Restart_WithDemoModeOn_ListsTheDemoRadar()
    {
        Accept();
        Preferences.Set("app_start_mode", "simulation_mode");
        Boot();
        var list = Accept();
        Until(() => List(list, "DiscoveredDevices").Any());
        Assert.Contains("OPTIWAVE 15xx", List(list, "DiscoveredDevices").Select(d => Get(d, "Name")));
    }

    // Cancelling the demo mode question keeps the mode off and starts no scan.
    [Fact]
    public void DemoMode_Cancelled_StaysOff()
    {
        var list = Accept();
        Run(list, "ToggleDemoModeCommand");
        Until(() => Shown is SimplePopup);
        Tap(PopupResult.No);
        Until(() => !((IAsyncRelayCommand)Get(list, "ToggleDemoModeCommand")).IsRunning);
        Assert.False((bool)Get(list, "IsDemoModeEnabled") || (bool)Get(list, "IsScanning"));
        Assert.False(Resolve<IAppSettingsService>().IsDemoModeEnabled);
    }

    // The demo radar keeps a written object's bytes as that object's answer.
    [Fact]
    public void Demo_WrittenObject_ReadsBackItsBytes()
    {
        var demo = Resolve<IDemoFactory>().CreateDemoLorroVex();
        var radar = Resolve<Demo.Devices.IDevices>().DemoDevices.First().LorroVexDevice;
        byte[] read = null;
        demo.SendRequest(radar, new LorroVex.Transaction.Gdc.LorroVexGdcRequest(SYSALIX.Library.RequestType.Standard, 9999, 9, 193, new byte[] { 1, 2 }), (_, _) => { });
        demo.SendRequest(radar, new LorroVex.Transaction.Gdc.LorroVexGdcRequest(SYSALIX.Library.RequestType.Standard, 9999, 9, 192), (_, e) => read = ((SYSALIX.Library.GdcResponse)e.Response).Data);
        Assert.Equal(new byte[] { 1, 2 }, read);
    }
}

// `Start.Tests decline`: the user declines the privacy notice. The app ends the process (0);
// 2 means it still ran afterwards.
sealed class Program : Phone
{
    static int Main(string[] args)
    {
        if (args.FirstOrDefault() == "decline")
            new Program().Decline();
        return 2;
    }

    void Decline()
    {
        Until(() => Shown is PrivacyPolicyPage);
        Console.WriteLine("declined");
        Directory.Delete(DataFolder, true);
        Tap(PopupResult.No);
        try { Until(() => false, 10); } catch (TimeoutException) { }
    }
}
