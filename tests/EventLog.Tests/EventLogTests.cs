/*
 * Tests for the event log plug-in's parts, run without a connected device: the entry filter, how a
 * record's code is split up, and the device-side readers run over fake links. Internal types are
 * reached by reflection by their full names, so renaming or moving one breaks these tests at run
 * time, not at compile time. The Reading proxy stands in for the device link and answers every
 * call at once with one fixed status, so the readers' error paths can be driven without timing.
 * Number gives contract fields fixed values.
 */
using System.Reflection;
using EventLog.Service.API;
using EventLog.UI.Mobile.Internationalization;
using EventLog.UI.Mobile.ViewModels;
using EventLogService.Contract.GDC;
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.IoCContainer;
using HMI.Core.Services;
using HMI.Core.Utils;
using HMI.Runtime.Mobile.Services;
using Level.EventLog.Service.Contract;
using Level.EventLog.Service.Operations;
using Start.Tests;
using TextResources.ResourceManager;

namespace EventLog.Tests
{
    public class EventLogTests
    {
        /// <summary>
        /// Returns a finished task holding a null stream for every resource name and theme.
        /// </summary>
        private class NoResources : IResourceResolverService
        {
            public Task<Stream> GetResourceStream(string resourceName, Theme? theme = null) => Task.FromResult<Stream>(null);
        }

        /// <summary>
        /// Shared by every entry and filter below, so they all use the same English texts.
        /// </summary>
        private static readonly EventLogUIMobileTexts Texts = new EventLogUIMobileTexts(new TextResourceManager("eng", null));

        /// <summary>
        /// Every entry gets an empty end time string, so only EndTicks tells the entries' ends
        /// apart.
        /// </summary>
        private static EntryViewModel Entry(string name, string details, string start, long startTicks, long endTicks) =>
            new EntryViewModel(Texts, new NoResources())
            {
                EventName = name, EventDetails = details, StartTimeString = start, EndTimeString = "", StartTicks = startTicks, EndTicks = endTicks
            };

        /// <summary>
        /// Sorting by start ticks, highest first, gives Empty tank (3), Signal lost (2), Power on
        /// (1). Sorting by end ticks gives Power on (5), Empty tank (4), Signal lost (3). Signal
        /// lost has null details, so every text search also passes over an entry whose details are
        /// null.
        /// </summary>
        private static readonly EntryViewModel[] Log =
        {
            Entry("Power on", "Device restarted", "2026-03-01T08:00:00", 1, 5),
            Entry("Signal lost", null, "2026-03-02T09:30:00", 2, 3),
            Entry("Empty tank", "Level below 0 %", "2026-03-03T10:15:00", 3, 4),
        };

        // The view model's filter (EventLogFilter) is internal to the plug-in.
        private static readonly Type FilterType = typeof(EntryViewModel).Assembly.GetType("EventLog.UI.Mobile.ViewModels.EventLogFilter");

        /// <summary>
        /// Creates the filter with the same texts and resolver as the entries, then sets the text
        /// and the sort. The sort name is parsed against the nested SortMode enum, so an unknown
        /// name throws ArgumentException before any test runs.
        /// </summary>
        private static object Filter(string text = "", string sortBy = "StartTimeDesc")
        {
            var filter = Activator.CreateInstance(FilterType, Texts, new NoResources());
            Set(filter, "FilteredText", text);
            Set(filter, "SortBy", Enum.Parse(FilterType.GetNestedType("SortMode"), sortBy));
            return filter;
        }

        /// <summary>
        /// A misspelled property name makes GetProperty return null, and the SetValue call then
        /// throws NullReferenceException.
        /// </summary>
        private static void Set(object filter, string name, object value) => FilterType.GetProperty(name).SetValue(filter, value);

        private static bool TextFilterActive(object filter) => (bool)FilterType.GetProperty("IsTextFilterActive").GetValue(filter);

        /// <summary>
        /// Runs ApplyFilter over the fixed three-entry Log and keeps the order it returns, so the
        /// ordering asserts test the filter's sort and not the order of the array.
        /// </summary>
        private static string[] Names(object filter) =>
            ((IEnumerable<EntryViewModel>)FilterType.GetMethod("ApplyFilter").Invoke(filter, new object[] { Log })).Select(e => e.EventName).ToArray();

        [Theory]
        [InlineData(0x4000_0154L, EventType.Start, 5, 5)]   // type 1, text code 5, category 5
        [InlineData(0x8000_0154L, EventType.End, 5, 5)]     // type 2, same event
        [InlineData(0x0000_FFC8L, EventType.Single, 1023, 2)] // all ten text-code bits, category 2
        public void ARecordCodeGivesItsTypeTextCodeAndCategory(long code, EventType type, long textCode, long category)
        {
            // Only the code changes between cases. Index 7, the current time and the empty text
            // stay the same for each one.
            var record = new LogData(7, code, DateTime.Now, "");

            Assert.Equal(type, record.GetEventType());
            Assert.Equal(textCode, record.GetTextCodeId());
            Assert.Equal(category, record.GetStatusCategory());
        }

        [Theory]
        [InlineData("SIGNAL", "Signal lost")]       // name, any case
        [InlineData("restarted", "Power on")]      // details
        [InlineData("2026-03-03", "Empty tank")]   // start time
        public void TheTextFilterMatchesNameDetailsOrTime(string text, string expected)
        {
            // A non-empty text must switch the text filter on, as well as narrowing the list to
            // exactly one name.
            var filter = Filter(text);

            Assert.True(TextFilterActive(filter));
            Assert.Equal(new[] { expected }, Names(filter));
        }

        [Fact]
        public void ATextThatMatchesNothingLeavesTheListEmptyAndResetShowsAllAgain()
        {
            // "overfill" is not in any name, details or start time of the three entries.
            var filter = Filter("overfill");
            Assert.Empty(Names(filter));

            // Reset takes one boolean argument. After it, the text filter must be off and the list
            // whole again.
            FilterType.GetMethod("Reset").Invoke(filter, new object[] { true });

            Assert.False(TextFilterActive(filter));
            Assert.Equal(3, Names(filter).Length);
        }

        [Fact]
        public void EntriesAreListedNewestFirstByStartOrByEnd()
        {
            Assert.Equal(new[] { "Empty tank", "Signal lost", "Power on" }, Names(Filter(sortBy: "StartTimeDesc")));
            Assert.Equal(new[] { "Power on", "Empty tank", "Signal lost" }, Names(Filter(sortBy: "EndTimeDesc")));
        }

        // A device link whose every read ends with the given status.
        public class Reading : DispatchProxy
        {
            /// <summary>
            /// Set after creation, because DispatchProxy.Create builds the proxy with its
            /// parameterless constructor.
            /// </summary>
            public RequestStatus Status;

            /// <summary>
            /// Calls the second argument as the read callback, with a null first argument and
            /// Status, before returning. So each read has already completed when the call returns,
            /// and each call returns a fresh Guid. A method whose second argument is a different
            /// delegate type would throw at the cast.
            /// </summary>
            protected override object Invoke(MethodInfo method, object[] args)
            {
                ((ReadRequestCompleted)args[1])(null, Status);
                return Guid.NewGuid();
            }
        }

        // A first read of the newest entry that the link does not support is a communication error.
        [Fact]
        public void AnUnsupportedFirstReadIsACommunicationError()
        {
            // Create returns the interface type, so the proxy is cast through object to reach its
            // Status field.
            var link = DispatchProxy.Create<IDeviceCommunication, Reading>();
            ((Reading)(object)link).Status = RequestStatus.NotSupported;
            var access = Fake<IDeviceAccess>.Of(("get_DeviceCommunication", link), ("get_Logger", Fake<LogLibrary.ILogger>.Of()));
            // The last-entry contract has all five parts null. No field value is needed, because
            // the link fails the read first.
            var contract = Fake<ILevelEventLogServiceContract>.Of(("get_LastEventLogEntry", new LastEventLogEntryContract(null, null, null, null, null)));
            // The constructor is chosen by argument types: a name, the contract, the device access
            // and an empty Guid list.
            var operations = Activator.CreateInstance(typeof(LogData).Assembly.GetType("Level.EventLog.Service.Operations.EventLogOperations"),
                "log", contract, access, new List<Guid>());

            // Asks for 5 entries. Reading Result blocks until the task finishes.
            var read = (Task<(OperationResult<EventLogStatus>, IEnumerable<LogData>, bool)>)operations.GetType().GetMethod("GetLastEntriesAsync")
                .Invoke(operations, new object[] { CancellationToken.None, 5 });

            Assert.Equal(EventLogStatus.CommunicationError, read.Result.Item1.ExtendedStatus);
            Assert.True(read.Result.Item1.IsFailed);
        }

        // A contract field that reads as the given number.
        private class Number : TypedArgument<int>
        {
            /// <summary>
            /// Value ignores every set, so reads always return the number given to the constructor.
            /// </summary>
            private readonly int number;
            public Number(int number) : base(null) => this.number = number;
            public override int Value { get => number; set { } }
        }

        // The radar's history log: a failed read of its entry count is a communication error, not an empty
        // log read in full.
        [Fact]
        public void AFailedHistoryCountReadIsACommunicationError()
        {
            var link = DispatchProxy.Create<IDeviceCommunication, Reading>();
            ((Reading)(object)link).Status = RequestStatus.Failure;
            var access = Fake<IDeviceAccess>.Of(("get_DeviceCommunication", link));
            // Both Number fields read 0. If the failed read were taken as a success, the log would
            // look empty and read in full, and the status asserts would fail.
            var contract = Fake<Level.EventLog.Service.Contract.DeviceSpecific.IOptiwaveEventLogServiceContract>.Of(("get_HistoryEventlog",
                new Level.EventLog.Service.Contract.DeviceSpecific.HistoryEventLogContract(new Number(0), null, new Number(0))));
            // The reader takes a Guid collection and a logger where EventLogOperations takes a
            // list.
            var reader = Activator.CreateInstance(typeof(LogData).Assembly.GetType("Level.EventLog.Service.DeviceSpecific.OptiwaveEventLogReader"),
                contract, access, "log", new System.Collections.ObjectModel.ObservableCollection<Guid>(), Fake<LogLibrary.ILogger>.Of());

            var read = (Task<(OperationResult<EventLogStatus>, IEnumerable<Level.EventLog.Service.DeviceSpecific.OptiwaveLogData>)>)reader.GetType()
                .GetMethod("ReadLogEntriesAsync").Invoke(reader, new object[] { CancellationToken.None });

            Assert.True(read.Result.Item1.IsFailed);
            Assert.Equal(EventLogStatus.CommunicationError, read.Result.Item1.ExtendedStatus);
        }

        // The flowmeters' event log in a snapshot: each row follows the header (event, time, status,
        // message), the event being the entry's status category.
        [Fact]
        public void ASnapshotRowFollowsTheHeader()
        {
            var link = DispatchProxy.Create<IDeviceCommunication, Reading>();
            ((Reading)(object)link).Status = RequestStatus.Success;
            var logger = Fake<LogLibrary.ILogger>.Of();
            // LogYear holds only the current year's last digit. The row's time must still start
            // with the full current year, so the host rebuilds the year from that digit. The
            // category 0x2A must appear in the row as lower-case hex "2a".
            var contract = Fake<IEventLogContract>.Of(("LogIndex", new Number(1)), ("LogStatusCategory", new Number(0x2A)),
                ("LogYear", new Number(DateTime.Now.Year % 10)), ("LogMonth", new Number(3)), ("LogDay", new Number(1)), ("LogHour", new Number(8)),
                ("LogMinute", new Number(0)), ("LogSecond", new Number(0)), ("LogHSecond", new Number(0)), ("LogFlag", new Number(1)), ("LogMessageId", new Number(7)));
            // The context supplies everything the host asks for: contract, container, logger,
            // device access with the succeeding link, and English texts.
            var context = Fake<IContext>.Of(("get_HmiContract", contract), ("get_IoCContainer", Fake<IIoCContainer>.Of()), ("get_Logger", logger),
                ("get_DeviceAccess", Fake<IDeviceAccess>.Of(("get_DeviceCommunication", link), ("get_Logger", logger))),
                ("get_TextResourceManager", new TextResourceManager("eng", null)));
            var log = (ISnapshotProvider)Activator.CreateInstance(typeof(global::EventLogService.EntryPoint).Assembly.GetType("EventLogService.EventLogHost"), context);

            // The header comes first, so Last is the single data row built from the fields above.
            var row = log.GetSnapshotDataAsync(CancellationToken.None).Result.result.Last().ToArray();

            Assert.Equal(("2a", "Reg", "7"), (row[0], row[2], row[3]));
            Assert.StartsWith($"{DateTime.Now.Year}-03-01 08:00:00", row[1]);
        }
    }
}
