using EventLog.Service.API;
using Start.Tests;

namespace EventLog.Tests;

// The demo radar's Event log row and the service its model starts.
public class EventLogPageTests : Phone
{
    // The service reads the radar's log through the contract's objects (newest entry, then each older one
    // to the empty end) and offers the NE107 categories the filter lists. Building the list needs the
    // duration and "ongoing" labels of 011's texts table, whose name is hidden: the radar's newest entries
    // are events still on, so the list stops there.
    [Fact]
    public void EventLog_ReadsTheRadarsLog_AndTheListStopsOnTheHiddenOngoingText()
    {
        ConnectDemo();
        MenuWith("Event log", 30);
        var categories = Call<IEventLogService, string[]>(s => Task.FromResult(s.GetSupportedEvents().Select(t => t.Name.Value).ToArray()));
        var reader = Call<IEventLogService, ILogReader>(s => s.CreateReader());
        var stop = Assert.Throws<AggregateException>(() => Await(() => reader.ReadMore(CancellationToken.None))).InnerException;

        Assert.Equal(new[] { "Information", "Maintenance required", "Function check", "Out of specification", "Failure" }, categories);
        Assert.Contains("Level.EventLog.Service.SequentialReader.ReadMore", stop.StackTrace);
        Assert.Contains("TextResources.ResourceManager.LocalTextTableBase.GetResource", stop.StackTrace);
    }
}
