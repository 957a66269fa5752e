using HMI.Controls.Mobile.Controls.Popup.Views;
using HMI.Controls.Mobile.Controls.Popup.Views.Picker;
using HMI.Controls.Mobile.Services;
using HMI.Core.Services;
using NE107.Lib.Payload;
using NE107.Lib.Payload.Components;
using NE107.Plugin.Mobile.ViewModels;
using NE107.Plugin.Mobile.Views;
using NE107.Service.API;
using OpticheckMobile.UI.Pages.Devices;
using Start.Tests;

namespace Status.Tests;

public class StatusTests : Phone
{
    static StatusTests() => System.Globalization.CultureInfo.DefaultThreadCurrentCulture = new("en-US");

    // Demo mode on, the demo radar connected with its password: the side menu once it lists the status row.
    object Connect()
    {
        ConnectDemo();
        var menu = MenuWith("Status details");
        return menu;
    }

    // A plug-in page's view model once the page shows the plug-in's content.
    static object Content(Func<object, bool> ready)
    {
        Until(() => Top.BindingContext?.GetType().Name == "PluginPageViewModel" && Get(Top.BindingContext, "PluginContent") is View v && ready(v.BindingContext));
        return ((View)Get(Top.BindingContext, "PluginContent")).BindingContext;
    }

    static List<object> Groups(object page) => List(page, "FilteredGroups");

    // The side menu's "Status details" opened: the status page once it shows the raised groups.
    object Open()
    {
        var menu = Connect();
        Run(menu, "NavigateToMenuItemCommand", List(menu, "MenuItems").Single(i => Get(i, "Text").Equals("Status details")));
        return Content(page => page?.GetType().Name == "DetailedStatusViewModel" && Get(page, "FilteredGroups") is IEnumerable<object> groups && groups.Any());
    }

    static string Group(object g) => $"{Get(g, "Category")} / {Get(g, "Name")}: {string.Join(", ", List(g, "Events").Select(e => Get(e, "Name")))}";

    // The radar's status as the service reads it: mapping, raised groups, each raised group's events.
    StatusInfo Read()
    {
        Connect();
        using var reference = Resolve<IServiceManager>().Get<INE107ServiceStatus>(out var service);
        HMI.Core.Utils.OperationResult<StatusInfo> result = null;
        Do(async () => result = await service.ReadStatusData());
        Until(() => result != null);
        Assert.True(result.IsSuccess);
        return result.ExtendedStatus;
    }

    // The status page lists the raised events under their groups, the failure before the maintenance one,
    // and the side menu's header shows the highest raised category.
    [Fact]
    public void StatusPage_ShowsTheRaisedEvents_GroupedByCategory()
    {
        var status = Open();
        Assert.Equal(new[] { "Failure / Failures: Sensor antenna - Dirty lens (Failure)", "Maintenance required / Warnings: Sensor signal - Overfill (Warning)" },
            Groups(status).Select(Group));
        Assert.Equal("Failure", Get(((FlyoutPage)Window.Page).Flyout.BindingContext, "DeviceStatus"));
    }

    // An event tapped: the popup with its group, name, description and the measures to take.
    [Fact]
    public void Event_Tapped_ShowsItsDescriptionPopup()
    {
        var status = Open();
        Run(status, "EventTappedCommand", List(Groups(status)[1], "Events").Single());
        Until(() => Shown is EventDescriptionPopupView);
        var popup = (EventDescriptionViewModel)Shown.BindingContext;
        Assert.Equal(new[] { "Warnings", "Sensor signal - Overfill (Warning)", "Sensor signal - Overfill (Warning)", "Measures", "Please, see the handbook to have more information" },
            new[] { popup.DialogTitle, popup.Header1, popup.Description1, popup.Header2, popup.Description2 });
    }

    // A group's mapping arrow on the status page opens the mapping page's category choice for that group;
    // the group moved to maintenance and written: the device keeps the new mapping byte and the page lists
    // the group under its new category.
    [Fact]
    public void Mapping_Changed_AndWritten_TheDeviceKeepsIt()
    {
        var status = Open();
        Run(status, "SetMappingCommand", Groups(status)[0]);
        Until(() => Shown is PickerPopup);
        Pick("Maintenance required");
        var mapping = Content(page => page?.GetType().Name == "StatusMappingViewModel");
        Until(() => (bool)Get(Top.BindingContext, "IsWriteButtonVisible"));
        Run(Top.BindingContext, "WriteDataToDeviceCommand");
        Until(() => Answers["32592.0"][0] == 0x04);
        Assert.Equal(new byte[] { 0x04, 0x04, 0x10, 0x01 }, Answers["32592.0"].Take(4));
        Until(() => Groups(mapping).Any(g => Get(g, "Name").Equals("Failures") && Get(g, "Category").Equals("Maintenance required")));
    }

    // A fieldbus mapping read only started: listeners are told it is reading; Read waits for the values.
    [Fact]
    public void FieldbusMapping_ReadStarted_IsReadingUntilTheValuesArrive()
    {
        var map = Fake<HMI.Core.IArgument>.Of();
        var args = new NE107.Business.Bus.FF.NE107ArgsFF { CategoryMapFail = map, CategoryMapCheck = map, CategoryMapMaint = map, CategoryMapOff = map };
        var access = Fake<HMI.Core.DeviceAccess.IDeviceAccess>.Of(("get_DeviceCommunication", Fake<HMI.Core.DeviceAccess.IDeviceCommunication>.Of()));
        var transmission = new NE107.Business.Bus.FF.MappingTransmissionFF();
        transmission.Initialize(default, "status", null, args, access);
        var states = new List<NE107.Business.Mapping.MappingState>();
        transmission.MappingStateChanged += states.Add;

        transmission.ReadFromDevice();

        Assert.Equal(new[] { NE107.Business.Mapping.MappingState.Reading }, states);
    }

    // The device report's status part, as the service gives it: one row per raised event through the
    // template shipped in the service's assembly.
    [Fact]
    public void Report_ListsTheRaisedEvents()
    {
        Connect();
        using var reference = Resolve<IServiceManager>().Get<INE107ServiceStatus>(out var service);
        (bool ok, ReportContentProviderData data) report = default;
        Do(async () => report = await ((IReportContentProvider)service).GetReportContentAsync());
        Until(() => report.data != null);

        Assert.True(report.ok);
        Assert.Contains("<th>Category</th>", report.data.Html);
        Assert.Contains("Failure</td>\n      <td>Failures</td>\n      <td>Sensor antenna - Dirty lens (Failure)</td>", report.data.Html.Replace("\r", ""));
        Assert.Contains("Maintenance required</td>\n      <td>Warnings</td>\n      <td>Sensor signal - Overfill (Warning)</td>", report.data.Html.Replace("\r", ""));
    }

    // Decoding: bit j of byte i of the group status raises group 8i+j (listed by category priority), a
    // group's event bits raise its events, and texts of the wrong length are refused.
    [Fact]
    public void Payload_Decoding_GroupAndEventBits()
    {
        var status = Read();
        Assert.True(status.ExtractRaisedGroupIndices("02000100", out var raised));
        Assert.Equal(new ulong[] { 16, 1 }, raised);
        Assert.False(status.ExtractRaisedGroupIndices("020001", out _));

        Assert.True(status.SetGroupStatus(3, "03000000"));
        Assert.Equal(new ulong[] { 1, 0 }, status.GetRaisedEvents(3).Select(e => e.Id).OrderByDescending(i => i));
        Assert.False(status.SetGroupStatus(3, "0300"));
        Assert.False(status.SetGroupStatus(32, "00000000"));
        // A raised bit the configuration doesn't name: an event of its own, named by its number.
        Assert.True(status.SetGroupStatus(2, "00010000"));
        Assert.Equal("Event 8", status.GetRaisedEvents(2).Single().Label.Value);
    }

    // The event log's question "is this event still raised in the category it was logged in": the radar's
    // raised failure event is found under the failure mask, not under function check (nothing raised there).
    [Fact]
    public void EventRaised_OnlyUnderItsCategoryMask()
    {
        var data = new NE107.Service.Model.StatusData(Read());
        var failure = data.RaisedCategories.First();
        var evt = data.GetRaisedEvents(data.GetRaisedGroups(failure.ID).First().ID).First();
        Assert.Equal(0x80ul, failure.Mask);
        Assert.True(data.IsEventRaised(0x80, evt.DescriptionTextId));
        Assert.False(data.IsEventRaised(0x10, evt.DescriptionTextId));
    }

    // Category rules: a mapping byte names the group's category (80 failure ... 01 information); raised
    // categories come highest first; a group with no configuration and no category is a failure group named
    // by its number; a byte with a bit of no category is refused; a mapping of the wrong length changes nothing.
    [Fact]
    public void Categories_FromTheMapping_AndTheirOrder()
    {
        var status = Read();
        Assert.Equal(new ulong[] { 0x80, 0x04, 0x10, 0x01 }, Enumerable.Range(0, 4).Select(g => status.GetEventGroup((ulong)g).CategoryMask));
        Assert.Equal(new[] { "Failure", "Maintenance required" }, status.GetRaisedCategories().Select(c => c.Label.Value));
        var fallback = status.GetEventGroup(9);
        Assert.Equal(("Group 9", StatusInfo.DefaultCategoryForFallbackGroups), (fallback.Label.Value, fallback.CategoryMask));

        Assert.False(status.SetMapping("02" + new string('0', 62), true));
        Assert.True(status.SetMapping("0400", true));
        Assert.Equal(0x80ul, status.GetEventGroup(0).CategoryMask);
        Assert.True(status.SetMapping("20041001" + new string('0', 56), true));
        Assert.Equal("Out of specification", status.GetRaisedCategories().First().Label.Value);
    }
}
