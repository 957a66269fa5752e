/*
 * Declares three event kinds on top of the shared event-log item fields; only the change event
 * carries data of its own: a manual reference, nested enumeration texts keyed by integer and an
 * access setting.
 */
using HMI.Core.Services;
using System.Collections.Generic;

namespace GALRADEX.ER1_0_0
{
    class InformationEvent : EventLogItem, IInformationEvent
    {
    }

    class StatusEvent : EventLogItem, IStatusEvent
    {
    }

    class ChangeEvent : EventLogItem, IChangeEvent
    {
        public string ManualRef 
        { 
            get; 
            set; 
        }

        public Dictionary<int, Dictionary<string, string>> EnumerationItems 
        {
            get; 
            set; 
        }

        public Access Access { get; set; }
    }
}
