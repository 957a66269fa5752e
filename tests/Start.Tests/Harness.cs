// The phone: the test thread runs the UI loop, MAUI Essentials and the platform services are
// stand-ins over a data folder, and the app starts through MauiProgram.CreateMauiApp().
using System.Collections.Concurrent;
using System.Reflection;
using System.Windows.Input;
using CommunityToolkit.Maui.Views;
using HMI.Controls.Mobile.Controls.Popup.ViewModels.Picker;
using HMI.Controls.Mobile.Controls.Popup.Views.Picker;
using HMI.Controls.Mobile.Controls.Toolbar;
using HMI.Controls.Mobile.Services;
using HMI.Core.IoCContainer;
using HMI.Runtime.Mobile.Services;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Maui;
using Microsoft.Maui.Animations;
using Microsoft.Maui.ApplicationModel;
using Microsoft.Maui.Dispatching;
using Microsoft.Maui.Hosting;
using Microsoft.Maui.Storage;
using OpticheckMobile.Platforms.Android;
using DeviceListPage = OpticheckMobile.UI.Pages.Devices.DeviceListPage;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Start.Tests;

// Dispatched and posted work waits until Until runs it.
sealed class UiLoop : SynchronizationContext, IDispatcher, IDispatcherProvider
{
    readonly BlockingCollection<Action> queue = new();
    public Thread Thread;
    public readonly List<Exception> Errors = new();

    public bool IsDispatchRequired => Thread.CurrentThread != Thread;
    public override void Post(SendOrPostCallback d, object state) => queue.Add(() => d(state));
    public override void Send(SendOrPostCallback d, object state) => d(state);
    public bool Dispatch(Action action) { queue.Add(action); return true; }
    public bool DispatchDelayed(TimeSpan delay, Action action) { Task.Delay(delay).ContinueWith(_ => queue.Add(action)); return true; }
    public IDispatcherTimer CreateTimer() => throw new NotSupportedException();
    public IDispatcher GetForCurrentThread() => this;

    public void Do(Action action)
    {
        var outer = Current;
        SetSynchronizationContext(this);
        try { action(); }
        finally { SetSynchronizationContext(outer); }
    }

    public void Until(Func<bool> done, int seconds) => Do(() =>
    {
        var end = DateTime.UtcNow.AddSeconds(seconds);
        while (!done())
        {
            if (DateTime.UtcNow > end) throw new TimeoutException();
            if (queue.TryTake(out var action, 20))
                try { action(); } catch (Exception e) { Errors.Add(e); }
        }
    });

    public void Reset()
    {
        Thread = Thread.CurrentThread;
        while (queue.TryTake(out _)) { }
        Errors.Clear();
    }
}

public sealed class MemoryPreferences : Dictionary<string, object>, IPreferences
{
    public bool ContainsKey(string key, string sharedName = null) => base.ContainsKey(sharedName + "/" + key);
    public void Remove(string key, string sharedName = null) => base.Remove(sharedName + "/" + key);
    public void Clear(string sharedName = null) => base.Clear();
    public void Set<T>(string key, T value, string sharedName = null) => this[sharedName + "/" + key] = value;
    public T Get<T>(string key, T defaultValue, string sharedName = null) => TryGetValue(sharedName + "/" + key, out var v) ? (T)v : defaultValue;
}

// Members answer the given values (or functions) by accessor name, else defaults.
public class Fake<T> : DispatchProxy where T : class
{
    Dictionary<string, object> values;

    public static T Of(params (string, object)[] values)
    {
        T proxy = Create<T, Fake<T>>();
        ((Fake<T>)(object)proxy).values = values.ToDictionary(v => v.Item1, v => v.Item2);
        return proxy;
    }

    protected override object Invoke(MethodInfo method, object[] args) =>
        values.TryGetValue(method.Name, out var v) ? v is Func<string> f ? f() : v
        : method.ReturnType == typeof(Task<bool>) ? Task.FromResult(true)
        : method.ReturnType.IsValueType && method.ReturnType != typeof(void) ? Activator.CreateInstance(method.ReturnType) : null;
}

public abstract class Phone : IDisposable
{
    const BindingFlags All = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
    static readonly UiLoop Loop = new();
    static readonly MemoryPreferences Stored = new();
    protected static string DataFolder;
    IIoCContainer container;
    // The demo devices' answer tables (static, so shared by every phone) as the test began: writes
    // land in them, so Dispose gives them back.
    readonly (IDictionary<string, byte[]> table, Dictionary<string, byte[]> start)[] answers;

    static Phone()
    {
        DispatcherProvider.SetCurrent(Loop);
        static void Hook(Type type, string method, params object[] values) => type.GetMethod(method, All).Invoke(null, values);
        Hook(typeof(MainThread), "SetCustomImplementation", (Func<bool>)(() => !Loop.IsDispatchRequired), (Action<Action>)(a => Loop.Dispatch(a)));
        Hook(typeof(Preferences), "SetDefault", Stored);
        Hook(typeof(SecureStorage), "SetDefault", Fake<ISecureStorage>.Of(("GetAsync", Task.FromResult<string>(null))));
        Hook(typeof(AppInfo), "SetCurrent", Fake<IAppInfo>.Of(("get_Name", OpticheckLevelMobile.Strings.ApplicationName),
            ("get_VersionString", "1.0.0"), ("get_BuildString", "7")));
        Func<string> data = () => DataFolder;
        Hook(typeof(FileSystem), "SetCurrent", Fake<IFileSystem>.Of(("get_AppDataDirectory", data), ("get_CacheDirectory", data)));

        OpticheckMobileAppBuilderExtensions.PlatformSetup = c =>
        {
            c.RegisterInstance(Fake<IPlatformService>.Of(("get_BaseFolderPath", DataFolder + "/"),
                ("get_ExportsFolderPath", DataFolder + "/Exports/"), ("GetLogFilePath", DataFolder + "/Logs/log.txt")));
            c.RegisterInstance(Fake<IPlatformInfoService>.Of(("GetSystemInfo", "DEVICE INFO\n")));
            c.RegisterInstance(Fake<IPDFConverterService>.Of());
        };
    }

    // A new phone: nothing stored, an empty data folder.
    protected Phone()
    {
        Loop.Reset();
        Stored.Clear();
        DataFolder = Directory.CreateTempSubdirectory("start-tests").FullName;
        Boot();
        answers = Resolve<Demo.Devices.IDevices>().DemoDevices.Select(d => (d.Responses, new Dictionary<string, byte[]>(d.Responses))).ToArray();
    }

    // As Android's MainApplication and MainActivity: the app, its services and its window.
    protected void Boot() => Do(() =>
    {
        var app = OpticheckLevelMobile.MauiProgram.CreateMauiApp();
        container = app.Services.GetRequiredService<IIoCContainer>();
        foreach (var service in app.Services.GetServices<IMauiInitializeService>())
            service.Initialize(app.Services);
        var context = new MauiContext(app.Services.CreateScope().ServiceProvider);
        // MAUI's default ticker fires on a timer's thread, a phone's on the UI thread: here it fires on the loop.
        var ticker = context.Services.GetRequiredService<IAnimationManager>().Ticker;
        var fire = ticker.Fire;
        ticker.Fire = () => Loop.Dispatch(fire);
        var window = app.Services.GetRequiredService<IApplication>().CreateWindow(new ActivationState(context));
        // The window's handler holds only its context, where pages find the animation manager (a progress bar's ProgressTo).
        ((Window)window).Handler = Fake<IElementHandler>.Of(("get_MauiContext", context));
        window.Created();
        window.Activated();
        window.Resumed();
    });

    public void Dispose()
    {
        foreach (var (table, start) in answers)
        {
            table.Clear();
            foreach (var (key, value) in start) table[key] = value;
        }
        Directory.Delete(DataFolder, true);
        Assert.Empty(Loop.Errors);
    }

    protected static void Do(Action action) => Loop.Do(action);

    protected static void Until(Func<bool> done, int seconds = 15) => Loop.Until(done, seconds);

    protected T Resolve<T>() => container.Resolve<T>();

    // The demo radar's answer table (its objects' GDC payloads).
    protected IDictionary<string, byte[]> Answers => Resolve<Demo.Devices.IDevices>().DemoDevices.First().Responses;

    protected static Window Window => Application.Current.Windows[0];

    // The last modal page, else the detail's current page.
    protected static Page Top => Window.Navigation.ModalStack.LastOrDefault()
        ?? (Window.Page is FlyoutPage f ? ((NavigationPage)f.Detail).CurrentPage : Window.Page);

    protected static Popup Shown => ((IVisualTreeElement)Window.Navigation.ModalStack.LastOrDefault())?
        .GetVisualTreeDescendants().OfType<Popup>().SingleOrDefault();

    protected static IPickerViewModelItem[] Options => ((IPickerViewModel)Shown.BindingContext).PickerItems;

    protected static void Tap(PopupResult button) => Do(((IVisualTreeElement)Shown).GetVisualTreeDescendants().OfType<Button>()
        .Single(b => Equals(b.CommandParameter, button)).SendClicked);

    protected static void Pick(string text) => Do(() => ((PickerPopup)Shown).TapCommand.Execute(Options.Single(i => i.Text == text)));

    // The app's view models are internal: their properties and commands by name.
    protected static object Get(object o, string name) => o.GetType().GetProperty(name, All).GetValue(o);

    protected static List<object> List(object o, string name) => ((IEnumerable<object>)Get(o, name)).ToList();

    protected static IToolbarConfig Toolbar(object o) => (IToolbarConfig)Get(o, "ToolbarConfig");

    protected static void Set(object o, string name, object value) => Do(() => o.GetType().GetProperty(name, All).SetValue(o, value));

    protected static void Run(object o, string command, object parameter = null) => Do(() => ((ICommand)Get(o, command)).Execute(parameter));

    // The privacy notice accepted: the device list after its first scan.
    protected object Accept()
    {
        Until(() => Shown is OpticheckMobile.Views.PrivacyPolicyPage);
        Tap(PopupResult.Yes);
        Until(() => Top is DeviceListPage page && !(bool)Get(page.BindingContext, "IsScanning"));
        return Top.BindingContext;
    }

    // Demo mode on, the named demo device tapped and its password given: the device list.
    protected object ConnectDemo(string device = "OPTIWAVE 15xx")
    {
        var list = Accept();
        Run(list, "ToggleDemoModeCommand");
        Until(() => Shown is HMI.Controls.Mobile.Controls.Popup.Views.SimplePopup);
        Tap(PopupResult.Yes);
        Until(() => !(bool)Get(list, "IsScanning") && List(list, "DiscoveredDevices").Any());
        Run(list, "ConnectOrDisconnectCommand", List(list, "DiscoveredDevices").Single(d => Get(d, "Name").Equals(device)));
        Until(() => Shown is OpticheckMobile.UI.Pages.Devices.DeviceConnectionPage);
        Set(Shown.BindingContext, "Password", "1234");
        Tap(PopupResult.Yes);
        return list;
    }

    // Connected: the side menu once it lists that row.
    protected static object MenuWith(string row, int seconds = 15)
    {
        var menu = ((FlyoutPage)Window.Page).Flyout.BindingContext;
        Until(() => List(menu, "MenuItems").Any(i => Get(i, "Text").Equals(row)), seconds);
        return menu;
    }

    // A demo flowmeter sample, which the app doesn't officially support: connected once its notice is
    // answered with "Continue anyway"; the side menu.
    protected object ConnectAnyway(string device)
    {
        ConnectDemo(device);
        Until(() => Shown?.BindingContext is HMI.Controls.Mobile.Controls.Popup.ViewModels.PopupViewModel popup && !string.IsNullOrEmpty(popup.PositiveButtonText)
            && Shown is not OpticheckMobile.UI.Pages.Devices.DeviceConnectionPage, 30);
        Tap(PopupResult.Yes);
        Until(() => Resolve<HMI.Runtime.Mobile.Services.Bluetooth.IBleService>().ConnectedDevice != null, 30);
        return MenuWith("Setup", 30);
    }

    protected static List<string> TextsOf(object viewModel, string list) => List(viewModel, list).Select(i => (string)Get(i, "Text")).ToList();

    // The side menu's item opened: the view model of its setup page once its values are read.
    protected static object OpenSetupPage(string text)
    {
        var menu = ((FlyoutPage)Window.Page).Flyout.BindingContext;
        Until(() => TextsOf(menu, "MenuItems").Contains(text));
        Run(menu, "NavigateToMenuItemCommand", List(menu, "MenuItems").Single(i => Get(i, "Text").Equals(text)));
        Until(() => Top is OpticheckMobile.Views.SetupPage);
        return Top.BindingContext;
    }

    // A setup page's submenu opened: its rows once they are read from the device.
    protected static List<object> Submenu(object page, string text)
    {
        Until(() => TextsOf(page, "Items").Contains(text));
        Do(() => ((CommunityToolkit.Mvvm.Input.IAsyncRelayCommand<OpticheckMobile.ViewModels.Menu.BaseMenuItem>)Get(page, "ItemTapped"))
            .Execute(List(page, "Items").Single(i => Get(i, "Text").Equals(text))));
        Until(() => Top.BindingContext != page && !(bool)Get(Top.BindingContext, "IsRefreshing"));
        return List(Top.BindingContext, "Items");
    }

    // A setup row as shown: its text, value and unit.
    protected static string Row(object item) =>
        $"{Get(item, "Text")}={Get(item, "Value")}{(item.GetType().GetProperty("Unit")?.GetValue(item) is string unit && unit != "" ? " " + unit : "")}";

    // A call awaited on the phone's loop.
    protected static T Await<T>(Func<Task<T>> call, int seconds = 30)
    {
        Task<T> task = null;
        Do(() => task = call());
        Until(() => task.IsCompleted, seconds);
        return task.Result;
    }

    // A service as the runtime started it on connect, its call awaited on the phone's loop.
    protected T Call<TService, T>(Func<TService, Task<T>> call) where TService : class, HMI.Core.Services.IService
    {
        using var reference = Resolve<HMI.Core.Services.IServiceManager>().Get<TService>(out var service);
        return Await(() => call(service));
    }

    // Logged in as Service through the write-lock service, as its plug-in does (the demo takes any password).
    protected void LogInAsService() => Assert.True(Call<HMI.Core.Services.WriteLock.ServiceModel.IWriteLockService, bool>(
        async w => (await w.LogIn(HMI.Core.AccessRole.Service, "1111")).Result.IsSuccess));

    // The side menu's item with that text tapped: the view model of the page it opens.
    protected object OpenFromMenu(string text)
    {
        Accept();
        var menu = ((FlyoutPage)Window.Page).Flyout.BindingContext;
        Run(menu, "NavigateToMenuItemCommand", List(menu, "MenuItems").Single(i => Get(i, "Text").Equals(text)));
        Until(() => Top is not DeviceListPage);
        return Top.BindingContext;
    }
}
