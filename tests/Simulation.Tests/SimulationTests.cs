using System.ComponentModel;
using System.Globalization;
using CommunityToolkit.Mvvm.Input;
using HMI.Controls.Mobile.Controls.Popup.ViewModels;
using HMI.Controls.Mobile.Controls.Popup.ViewModels.Input;
using HMI.Controls.Mobile.Controls.Popup.Views;
using HMI.Controls.Mobile.Navigation;
using HMI.Controls.Mobile.Services;
using HMI.Core;
using HMI.Core.IoCContainer;
using HMI.Core.Services;
using HMI.Core.Services.WriteLock.ServiceModel;
using HMI.Runtime.Mobile.Services;
using Microsoft.Maui;
using OpticheckMobile.Services;
using OpticheckMobile.UI.Pages.Devices;
using OpticheckMobile.Views;
using Simulation.Service.API;
using Start.Tests;
using WriteLockPlugin.UI.Mobile.ViewModels;

namespace Simulation.Tests;

// The notifications (snackbars) the app shows, in order.
sealed class Notifications : INotificationService
{
    readonly List<string> shown = new();

    public bool Has(string message) { lock (shown) return shown.Contains(message); }

    public Task ShowNotificationAsync(string message, NotificationLevel level = NotificationLevel.Info, int durationMs = 1000)
    {
        ShowNotification(message, level, durationMs);
        return Task.CompletedTask;
    }

    public void ShowNotification(string message, NotificationLevel level = NotificationLevel.Info, int durationMs = 1000)
    {
        lock (shown) shown.Add(message);
    }
}

// A phone set to English connected to the demo radar.
public abstract class DemoRadar : Phone
{
    // The runtime names a value list's entries (the roles, the simulated variables) in the phone's
    // language; the test host's own culture is the invariant one.
    static DemoRadar() => CultureInfo.DefaultThreadCurrentCulture = new("en-US");

    internal readonly Notifications Notes = new();

    protected DemoRadar()
    {
        Resolve<IIoCContainer>().RegisterInstance<INotificationService>(Notes);
    }

    protected OpticheckMobile.Internationalization.OpticheckMobileTexts Texts => Resolve<LocalizationService>().Texts;

    // Demo mode on, the demo radar connected with its password: the side menu.
    protected object Menu()
    {
        ConnectDemo();
        var menu = MenuWith("Write lock");
        return menu;
    }

    // The side menu's row opened: the plug-in's view model.
    protected static object Open(object menu, string row)
    {
        Run(menu, "NavigateToMenuItemCommand", List(menu, "MenuItems").Single(i => Get(i, "Text").Equals(row)));
        Until(() => Top.BindingContext?.GetType().Name == "PluginPageViewModel" && Get(Top.BindingContext, "PluginContent") != null);
        return Content.BindingContext;
    }

    protected static View Content => (View)Get(Top.BindingContext, "PluginContent");

    protected static IEnumerable<T> OnPage<T>() => ((IVisualTreeElement)Content).GetVisualTreeDescendants().OfType<T>();

    // The plug-in page's write button.
    protected static void Write()
    {
        Until(() => (bool)Get(Top.BindingContext, "IsWriteButtonVisible"));
        Run(Top.BindingContext, "WriteDataToDeviceCommand");
    }

    // The popup's entry typed into: its OK button.
    protected static Button Typed(string text)
    {
        var tree = ((IVisualTreeElement)Shown).GetVisualTreeDescendants();
        Do(() => tree.OfType<Entry>().First().Text = text);
        return tree.OfType<Button>().Single(b => Equals(b.CommandParameter, PopupResult.Yes));
    }
}

public class SimulationTests : DemoRadar
{
    static object Simulation(object menu)
    {
        var main = Open(menu, "Simulation");
        Until(() => List(main, "Simulations").Count == 10);
        return main;
    }

    static object Level(object main) => List(main, "Simulations").Single(s => Get(s, "Name").Equals("Level"));

    // Level's card opened by its header, its start written with the page's write button and confirmed.
    static object Start(object main)
    {
        var level = Level(main);
        Do(() => OnPage<CommunityToolkit.Maui.Views.Expander>().Single(e => e.BindingContext == level).IsExpanded = true);
        Until(() => (double)Get(level, "MaxRange") == 30);
        Write();
        Until(() => Shown?.BindingContext is PopupViewModel popup && popup.DialogTitle == "Simulation mode");
        Tap(PopupResult.Yes);
        Until(() => (bool)Get(level, "IsEnabled"));
        return level;
    }

    // Started: the device simulates the level from its default, within the level's range.
    [Fact]
    public void Start_LevelSimulation_RunsInTheDevice()
    {
        var main = Simulation(Menu());
        Assert.Equal(new[] { "Reflection", "Level", "Distance", "Level conversion", "Distance conversion", "Totaliser", "Temperature",
            "Current output (mA)", "Current output (%)", "Global totaliser" }, List(main, "Simulations").Select(s => Get(s, "Name")));
        var level = Start(main);
        Assert.Equal(new byte[] { 2 }, Answers["36009.0"]);
        Assert.Equal(new byte[] { 0x40, 0xD0, 0, 0 }, Answers["36011.0"]);
        Assert.Equal((0.0, 30.0, 6.5), ((double)Get(level, "MinRange"), (double)Get(level, "MaxRange"), (double)Get(level, "Value")));
        Until(() => Notes.Has("Operation completed."));
    }

    // The running simulation's value typed and written: the device simulates the new value.
    [Fact]
    public void SimulatedValue_Changed_IsWrittenToTheDevice()
    {
        var main = Simulation(Menu());
        var level = Start(main);
        Run(main, "EditSimulationCommand", level);
        Until(() => Shown?.BindingContext is MultiInputPopupViewModel);
        Do(Typed("8.25").SendClicked);
        Write();
        Until(() => Answers["36011.0"].SequenceEqual(new byte[] { 0x41, 0x04, 0, 0 }));
        Assert.Equal(8.25, Get(level, "Value"));
    }

    // Leaving the page leaves the simulation running (nothing stops it there): the page opened again
    // shows it running, and its stop button, confirmed, stops it in the device.
    [Fact]
    public void Simulation_LeftRunning_IsStoppedByItsStopButton()
    {
        var menu = Menu();
        Start(Simulation(menu));
        Do(() => Resolve<IAppLifecycleService>().OnBackButtonPressed());
        Until(() => Top.BindingContext?.GetType().Name != "PluginPageViewModel");
        Assert.Equal(new byte[] { 2 }, Answers["36009.0"]);

        var main = Simulation(menu);
        Until(() => (bool)Get(main, "IsSimulationEnabled") && (bool)Get(Level(main), "IsExpanded"));
        Run(main, "DisableSimulationCommand");
        Until(() => Shown?.BindingContext is PopupViewModel popup && popup.DialogTitle == "Stop simulation");
        Tap(PopupResult.Yes);
        Until(() => !(bool)Get(main, "IsSimulationEnabled"));
        Assert.Equal(new byte[] { 0 }, Answers["36009.0"]);
    }

    // The service's rules: a simulation is named by its variable's number (short), and a value is only
    // set for the running one; a variable's range and default are the device's answer for it.
    [Fact]
    public void SimulationService_IdsAndValues_FollowItsRules()
    {
        Menu();
        using var _ = Resolve<IServiceManager>().Get<ISimulationService>(out var service);
        var temperature = Await(() => service.GetSimulation("7")).simulation;
        Assert.Equal(("Temperature", -40.0, 80.0, 21.5), (temperature.Name.Value, temperature.MinRange, temperature.MaxRange, temperature.DefaultValue));
        Assert.All(new[] { "7.0", "40000", "level" }, id => Assert.False(Await(() => service.GetSimulation(id)).result.IsSuccess));
        Assert.False(Await(() => service.SetValue("7", 25)).IsSuccess);
        Assert.Equal(new byte[] { 0x40, 0xD0, 0, 0 }, Answers["36011.0"]);
    }
}

public class WriteLockTests : DemoRadar
{
    static object WriteLock(object menu)
    {
        var main = Open(menu, "Write lock");
        Until(() => Get(main, "CurrentRole") != null && !(bool)Get(main, "IsBusy"));
        return main;
    }

    static string Role(object main) => (string)Get(Get(main, "CurrentRole"), "Name");

    // The operator's password switched on with its password, written with the page's write button.
    void PasswordOn(object main, string password)
    {
        Do(() => OnPage<CheckBox>().First().IsChecked = true);
        Until(() => Shown?.BindingContext is DigitPasswordInputViewModel);
        Do(Typed(password).SendClicked);
        Write();
        Until(() => Answers["50609.0"][0] == 1);
    }

    // The roles popup: the role tapped; with a password typed, its OK button.
    static Button Pick(object main, string role, string password)
    {
        Run(main, "SelectRole");
        Until(() => Shown?.BindingContext is SelectRoleViewModel);
        var popup = Shown.BindingContext;
        Run(popup, "CheckedChangeCommand", List(popup, "Roles").Single(r => Get(r, "Name").Equals(role)));
        return password == null ? ((IVisualTreeElement)Shown).GetVisualTreeDescendants().OfType<Button>().Single(b => Equals(b.CommandParameter, PopupResult.Yes))
            : Typed(password);
    }

    // Logged in as the role (with its password): the role the page shows once the plug-in is done.
    static string LogIn(object main, string role, string password = null)
    {
        var ok = Pick(main, role, password);
        bool done = false;
        PropertyChangedEventHandler busy = (s, e) => done |= e.PropertyName == "IsBusy" && !(bool)Get(main, "IsBusy");
        ((INotifyPropertyChanged)main).PropertyChanged += busy;
        Do(ok.SendClicked);
        Until(() => done);
        ((INotifyPropertyChanged)main).PropertyChanged -= busy;
        return Role(main);
    }

    // Setup, Installation: the tank height typed and written with the page's write button.
    static void WriteTankHeight(object menu, string value)
    {
        Run(menu, "NavigateToMenuItemCommand", List(menu, "MenuItems").Single(i => Get(i, "Text").Equals("Setup")));
        Until(() => Top is SetupPage && List(Top.BindingContext, "Items").Any());
        var setup = Top.BindingContext;
        Do(() => ((System.Windows.Input.ICommand)Get(setup, "ItemTapped")).Execute(List(setup, "Items").Single(i => Get(i, "Text").Equals("Installation"))));
        Until(() => Top.BindingContext != setup && !(bool)Get(Top.BindingContext, "IsRefreshing"));
        var page = Top.BindingContext;
        var height = List(page, "Items").First();
        Run(height, "EditValueCommand");
        Until(() => Shown?.BindingContext is MultiInputPopupViewModel);
        Do(Typed(value).SendClicked);
        Until(() => Shown is null && Get(height, "Value").Equals(value));
        Run(page, "WriteCommand");
    }

    // The password switched on and the user role picked: the device is locked; the simulation page
    // is read-only, and a setup value written is refused by the device with the app's message.
    [Fact]
    public void Locked_ASetupWrite_IsRefusedWithTheAppsMessage()
    {
        var menu = Menu();
        var main = WriteLock(menu);
        Assert.Equal("Operator", Role(main));
        PasswordOn(main, "4321");
        Assert.Equal("User", LogIn(main, "User"));
        Assert.Equal(new byte[] { 0 }, Answers["32705.0"]);
        Until(() => Resolve<ISessionService>().AccessRoleInfo.Role == AccessRole.User);
        Assert.True((bool)Get(Open(menu, "Simulation"), "IsReadOnlyMode"));

        WriteTankHeight(menu, "15");
        Until(() => Notes.Has(Texts.ALERT_OPERATION_FAILED.Value));
        Assert.Equal(new byte[] { 0x41, 0x48, 0, 0 }, Answers["50010.0"]);
    }

    // Locked, then the operator logged in with the password: the write goes through again.
    [Fact]
    public void Unlocked_WithTheOperatorsPassword_TheWriteGoesThrough()
    {
        var menu = Menu();
        var main = WriteLock(menu);
        PasswordOn(main, "4321");
        LogIn(main, "User");
        Assert.Equal("Operator", LogIn(main, "Operator", "4321"));
        Assert.Equal(new byte[] { 1 }, Answers["32705.0"]);

        WriteTankHeight(menu, "15");
        Until(() => Answers["50010.0"].SequenceEqual(new byte[] { 0x41, 0x70, 0, 0 }));
        Until(() => Notes.Has(Texts.ALERT_WRITE_FINISHED.Value));
    }

    // A wrong password: the device refuses the login, the plug-in says so, the user stays logged in.
    [Fact]
    public void WrongPassword_IsRefusedWithItsMessage()
    {
        var main = WriteLock(Menu());
        PasswordOn(main, "4321");
        LogIn(main, "User");
        Assert.Equal("User", LogIn(main, "Operator", "1111"));
        Until(() => Notes.Has("Invalid password."));
        Assert.Equal(new byte[] { 0 }, Answers["32705.0"]);
    }

    // The operator's password changed: the device takes the new one, and only the new one logs in.
    [Fact]
    public void OperatorPassword_Changed_OnlyTheNewOneLogsIn()
    {
        var main = WriteLock(Menu());
        PasswordOn(main, "4321");
        Do(() => ((IAsyncRelayCommand)Get(Get(main, "OperatorPassword"), "EditPassword")).Execute(null));
        Until(() => Shown?.BindingContext is DigitPasswordInputViewModel);
        Do(Typed("5678").SendClicked);
        Write();
        Until(() => Answers["32710.0"].SequenceEqual(new byte[] { 0x16, 0x2E }));
        Until(() => Notes.Has("The password was written."));

        LogIn(main, "User");
        Assert.Equal("User", LogIn(main, "Operator", "4321"));
        Assert.Equal("Operator", LogIn(main, "Operator", "5678"));
    }

    // The password switched off, then the staged disable discarded: the password stays set, the switch on.
    [Fact]
    public void PasswordOff_Discarded_KeepsTheSwitchOn()
    {
        var main = WriteLock(Menu());
        PasswordOn(main, "4321");
        var operatorPassword = Get(main, "OperatorPassword");
        var toggle = (IAsyncRelayCommand)Get(operatorPassword, "TogglePasswordEnabled");
        Until(() => !toggle.IsRunning);
        Do(() => OnPage<CheckBox>().First().IsChecked = false);
        Until(() => (bool)Get(Top.BindingContext, "IsWriteButtonVisible"));
        Do(((MobilePlugin)Get(main, "Plugin")).DiscardUnwrittenData);
        Until(() => !toggle.IsRunning);
        Assert.True((bool)Get(operatorPassword, "IsPasswordEnabled"));
        Assert.Equal(new byte[] { 1 }, Answers["50609.0"]);
    }

    // The service role, whose password the sources don't hold: the demo logs it in on any password.
    [Fact]
    public void Service_LogsInOnAnyPassword()
    {
        var main = WriteLock(Menu());
        Assert.Equal("Service", LogIn(main, "Service", "1111"));
        Assert.Equal(new byte[] { 3 }, Answers["32705.0"]);
        Until(() => Resolve<ISessionService>().AccessRoleInfo.Role == AccessRole.Service);
    }

    // A role's password is four digits: shorter or with a letter, the roles popup keeps OK off.
    [Fact]
    public void RolePassword_IsFourDigits()
    {
        var main = WriteLock(Menu());
        PasswordOn(main, "4321");
        LogIn(main, "User");
        Assert.False(Pick(main, "Operator", "123").IsEnabled);
        Assert.False(Typed("12a4").IsEnabled);
        Assert.True(Typed("1234").IsEnabled);
        Tap(PopupResult.No);
    }

    // The roles popup opened as the operator with its password on: another role tapped, then the
    // operator again asks no password (the role is already logged in), so OK is on.
    [Fact]
    public void RolesPopup_BackToTheLoggedInRole_KeepsOkOn()
    {
        var main = WriteLock(Menu());
        PasswordOn(main, "4321");
        var ok = Pick(main, "User", null);
        var popup = Shown.BindingContext;
        Run(popup, "CheckedChangeCommand", List(popup, "Roles").Single(r => Get(r, "Name").Equals("Operator")));
        Assert.False((bool)Get(popup, "IsPasswordProtected"));
        Assert.True(ok.IsEnabled);
        Tap(PopupResult.No);
    }

    // The service's rules: the device's role codes (32705) as the app's roles (2 is none of them), no
    // user login while the operator needs no password (the default), and passwords of digits only.
    [Fact]
    public void WriteLockService_RolesAndPasswords_FollowItsRules()
    {
        Menu();
        using var _ = Resolve<IServiceManager>().Get<IWriteLockService>(out var writeLock);
        Assert.Equal(new[] { AccessRole.User, AccessRole.Operator, AccessRole.User, AccessRole.Service, AccessRole.Factory },
            Enumerable.Range(0, 5).Select(writeLock.GetAccessRole));
        Assert.False(Await(() => writeLock.LogIn(AccessRole.User, null)).Result.IsSuccess);
        Assert.Equal(WriteLockStatus.WrongPasswordFormat, Await(() => writeLock.EnableAndSetPassword(AccessRole.Operator, "12a4")).ExtendedStatus);
        Assert.Equal(new byte[] { 1 }, Answers["32705.0"]);
        Assert.Equal(new byte[] { 0 }, Answers["50609.0"]);
    }
}
