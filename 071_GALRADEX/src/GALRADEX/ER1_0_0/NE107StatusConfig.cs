/*
 * Supplies a fixed NE107 status configuration of four event groups, numbered 0 to 3, with two
 * events each and English-only texts. Events are built by the Event helper, and every text goes
 * through Eng, which also decides the language keys that AvailableLanguageKeys reports.
 */
using System.Collections.Generic;
using System.Linq;
using NE107.Lib.Config;

namespace GALRADEX.ER1_0_0
{
    /// <summary>
    /// Provides the NE107 status configuration.
    /// </summary>
    public partial class NE107StatusConfig : INE107StatusConfig
    {
        /// <summary>
        /// Array position, GroupNumber and the group argument passed to Event are kept equal (0 to
        /// 3), and each event's index equals its BitNumber, so change all of them together.
        /// </summary>
        private readonly NE107EventGroup[] groups = new NE107EventGroup[] {
            new NE107EventGroup(ushort.MaxValue, ushort.MaxValue, false) { GroupNumber = 0, DefaultMapping = "F!", MessageEventGroup = Eng("Failures"),
                Events = { [0] = Event(0, 0, "Sensor antenna - Dirty lens (Failure)"), [1] = Event(0, 1, "Sensor signal - Overfill (Failure)") } },
            new NE107EventGroup(ushort.MaxValue, ushort.MaxValue, false) { GroupNumber = 1, DefaultMapping = "M", MessageEventGroup = Eng("Warnings"),
                Events = { [0] = Event(1, 0, "Sensor antenna - Dirty lens (Warning)"), [1] = Event(1, 1, "Sensor signal - Overfill (Warning)") } },
            new NE107EventGroup(63, ushort.MaxValue, false) { GroupNumber = 2, DefaultMapping = "C", MessageEventGroup = Eng("Simulation"),
                Events = { [0] = Event(2, 0, "Device variable simulation"), [1] = Event(2, 1, "Current output simulation") } },
            new NE107EventGroup(ushort.MaxValue, ushort.MaxValue, false) { GroupNumber = 3, DefaultMapping = "I", MessageEventGroup = Eng("Information"),
                Events = { [0] = Event(3, 0, "Sensor antenna - Dirty lens (Information)"), [1] = Event(3, 1, "Sensor signal - Overfill (Information)") } },
        };

        /// <summary>
        /// Builds a new one-entry dictionary keyed "eng" on each call, so no two groups or events
        /// share a dictionary instance.
        /// </summary>
        private static Dictionary<string, string> Eng(string text) => new Dictionary<string, string> { ["eng"] = text };

        /// <summary>
        /// An event with the device's event text (as in EventLogConfig) as its label and description, and its help as the measures.
        /// </summary>
        private static NE107Event Event(int group, int bit, string text) => new NE107Event("eng")
        {
            GroupNumber = group, BitNumber = bit, CondMask = "FF", DisplayMessageSingleEvent = Eng(text), Description = Eng(text),
            MeasuresToSolve = Eng("Please, see the handbook to have more information")
        };
        /// <summary>
        /// Returns the same array instance on every call, so a caller that changes it changes it
        /// for all callers.
        /// </summary>
        public NE107EventGroup[] EventGroups => this.groups;

        /// <summary>
        /// Reads keys only from group titles, skipping groups whose title is null, and ignores
        /// event texts; with the groups above it yields just "eng".
        /// </summary>
        public string[] AvailableLanguageKeys => this.groups
            .Where(g => g.MessageEventGroup != null)
            .SelectMany(g => g.MessageEventGroup.Keys)
            .Distinct()
            .ToArray();

        /// <summary>
        /// Both flags are constants rather than configuration values.
        /// </summary>
        public bool IsGDCMapping => true;

        public bool IsCompressionEnabled => false;

        /// <inheritdoc />
        NE107.Lib.Config.INE107EventGroup[] INE107StatusConfig.EventGroups => this.EventGroups;
    }
}
