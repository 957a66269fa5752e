/*
 * Defines the fields every event-log entry shares: an integer key plus four string-to-string text
 * maps, with an abstract base that implements them as plain auto-properties for the concrete event
 * kinds to inherit.
 */
using System.Collections.Generic;

namespace GALRADEX.ER1_0_0
{
    interface IEventLogItem
    {
        /// <summary>
        /// Lookup key; EventResolver returns the first entry whose Key equals the requested one, so
        /// a duplicate key leaves every later entry with that key unreachable.
        /// </summary>
        int Key { 
            get; 
            set; 
        }

        Dictionary<string, string> Label
        {
            get;
            set;
        }

        Dictionary<string, string> Help
        {
            get;
            set;
        }

        Dictionary<string, string> Description
        {
             get;
             set;
        }

        Dictionary<string, string> MeasuresToSolve
        {
             get;
             set;
        }
    }

    abstract class EventLogItem : IEventLogItem
    {
        public int Key
        {
            get;
            set;
        }

        public Dictionary<string, string> Label
        {
            get;
            set;
        }

        public Dictionary<string, string> Help
        {
            get;
            set;
        }

        public Dictionary<string, string> Description
        {
            get;
            set;
        }

        public Dictionary<string, string> MeasuresToSolve
        {
            get;
            set;
        }
    }
}
