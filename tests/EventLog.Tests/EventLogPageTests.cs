using ClosedXML.Excel;
using EventLog.Service.API;
using EventLog.UI.Mobile.ViewModels;
using HMI.Controls.Mobile.Controls.Popup.Views.Picker;
using HMI.Controls.Mobile.Services;
using HMI.Runtime.Mobile.Services;
using Microsoft.Maui.ApplicationModel.DataTransfer;
using OpticheckMobile.UI.Pages.Devices;
using Start.Tests;
using System.Reflection;

namespace EventLog.Tests;

// The demo radar's Event log row: the page over the service its model starts.
public class EventLogPageTests : Phone
{
    // The phone's share sheet, which the export offers its file to.
    static EventLogPageTests() => typeof(Share).GetMethod("SetDefault", BindingFlags.NonPublic | BindingFlags.Static)
        .Invoke(null, new object[] { Fake<IShare>.Of(("RequestAsync", Task.CompletedTask)) });

    static List<EntryViewModel> Entries(object page) => List(page, "Entries").Cast<EntryViewModel>().ToList();

    static string[] Names(object page) => Entries(page).Select(e => e.EventName).ToArray();

    static void Options(object page, string option)
    {
        Run(Get(Toolbar(page), "OptionsItem"), "Command");
        Until(() => Shown is PickerPopup);
        Pick(option);
        Until(() => Shown is null);
    }

    // The file opened once the app has written and closed it.
    static bool Saved(string file, out XLWorkbook book)
    {
        try { book = new XLWorkbook(file); }
        catch (IOException) { book = null; }
        return book != null;
    }

    // A reader's cancelled read keeps the entries read before it. Logged in as Service (the radar has no
    // Expert role to unlock the clear with), the page lists the
    // radar's log newest first, its two raised events ongoing (the hidden "ongoing" text shows its key);
    // search and the category filter narrow it, the export writes the shown entries to Exports, and the
    // clear, written with the page's write button, empties the device's log: a new read finds none.
    [Fact]
    public void EventLog_ListsTheRadarsLog_SearchesFiltersExportsAndClearsIt()
    {
        ConnectDemo();
        var menu = MenuWith("Event log", 30);
        var reader = Call<IEventLogService, ILogReader>(s => s.CreateReader());
        Assert.True(Await(() => reader.ReadMore(CancellationToken.None)).IsSuccess);
        Assert.False(Await(() => reader.ReadMore(new CancellationToken(true))).IsSuccess);
        Assert.Equal(7, reader.AllLogsReadSoFar.Count());
        LogInAsService();
        Run(menu, "NavigateToMenuItemCommand", List(menu, "MenuItems").Single(i => Get(i, "Text").Equals("Event log")));
        Until(() => Top.BindingContext?.GetType().Name == "PluginPageViewModel" && Get(Top.BindingContext, "PluginContent") is View v
            && List(v.BindingContext, "Entries").Count == 7 && !(bool)Get(v.BindingContext, "IsRefreshing"), 30);
        var page = ((View)Get(Top.BindingContext, "PluginContent")).BindingContext;

        Assert.Equal(new[] { "Sensor signal - Overfill (Warning)", "Sensor antenna - Dirty lens (Failure)", "Device starting-up",
            "Device configuration changed", "Quick setup executed", "Bluetooth connection", "Device starting-up" }, Names(page));
        Assert.Equal(Entries(page).Select(e => e.StartTicks).OrderDescending(), Entries(page).Select(e => e.StartTicks));
        Assert.All(Entries(page).Take(2), e => Assert.True(e.IsOngoing && e.Duration == "12758" && e.EndTimeString == ""));
        Assert.All(Entries(page).Skip(2), e => Assert.Equal(e.StartTimeString, e.EndTimeString));

        Run(Get(Toolbar(page), "SecondItem"), "Command");
        Set(Toolbar(page).CurrentContext, "SearchText", "lens");
        Assert.Equal(new[] { "Sensor antenna - Dirty lens (Failure)" }, Names(page));
        Set(Toolbar(page).CurrentContext, "SearchText", "overflow");
        Assert.Empty(Names(page));
        Run(Toolbar(page).CurrentContext, "CloseCommand");

        Run(page, "FilterCommand");
        Until(() => Shown is PickerPopup);
        Pick("Failure");
        Pick("Maintenance required");
        Tap(PopupResult.Yes);
        Until(() => Entries(page).Count == 2);
        Assert.Equal(new[] { "Sensor signal - Overfill (Warning)", "Sensor antenna - Dirty lens (Failure)" }, Names(page));

        Options(page, "Send");
        var folder = Path.Combine(DataFolder, "Exports", "EventLog");
        XLWorkbook book = null;
        Until(() => Directory.Exists(folder) && Directory.GetFiles(folder).Length == 1 && Saved(Directory.GetFiles(folder)[0], out book));
        using (book)
        {
            var rows = book.Worksheet(1).RowsUsed().Select(r => r.Cell(1).GetString() + "/" + r.Cell(3).GetString() + "/" + r.Cell(5).GetString());
            Assert.Equal(new[] { "Status/End time/Text", "Maintenance required/Ongoing/Sensor signal - Overfill (Warning)",
                "Failure/Ongoing/Sensor antenna - Dirty lens (Failure)" }, rows);
        }

        Options(page, "Clear log");
        Until(() => (bool)Get(Top.BindingContext, "HasWriteButton"));
        Run(Top.BindingContext, "WriteDataToDeviceCommand");
        Until(() => !Entries(page).Any() && !(bool)Get(page, "IsRefreshing"));
        Do(() => Resolve<IAppLifecycleService>().OnBackButtonPressed());
        Until(() => Top is DeviceListPage);
        reader = Call<IEventLogService, ILogReader>(s => s.CreateReader());
        Assert.Equal(EventLogStatus.NoLogs, Await(() => reader.ReadMore(CancellationToken.None)).ExtendedStatus);
        Assert.Empty(reader.AllLogsReadSoFar);
    }
}
