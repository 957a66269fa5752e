/*
 * Describes an event log entry by an integer key plus Label, Help, Description and
 * MeasuresToSolve, each a string-to-string dictionary.
 */
using System.Collections.Generic;

namespace GALRADEX.ER1_0_0
{
	interface IEventLogItem
	{
        int Key { get; set; }
        Dictionary<string, string> Label { get; set; }
        Dictionary<string, string> Help { get; set; }
        Dictionary<string, string> Description { get; set; }
        Dictionary<string, string> MeasuresToSolve { get; set; }
    }
}
