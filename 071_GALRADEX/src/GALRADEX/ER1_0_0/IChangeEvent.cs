/*
 * Adds a manual reference, per-key enumeration text dictionaries and an access level to event log
 * items.
 */
using System.Collections.Generic;

namespace GALRADEX.ER1_0_0
{
    interface IChangeEvent : IEventLogItem
    {
        string ManualRef { get; set; }
        Dictionary<int, Dictionary<string, string>> EnumerationItems { get; set; }
		Access Access { get; set; }
	}
}
