/*
 * Groups NE107Event entries under a category mask, with a group message per language and a default
 * mapping code. Language lookup works as in NE107Event: the requested key first, then a static
 * fallback key that the one-argument constructor sets for all groups. DefaultMappingUlong turns
 * the mapping code into a single-bit value. The explicit interface member exposes the same Events
 * array typed as INE107Event[].
 */
using System.Collections.Generic;
using NE107.Lib.Config;
namespace OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC400SIL.NE107.HART
{
    public class NE107EventGroup : INE107EventGroup
    {
        public NE107EventGroup(string fallbackLanguageKey)
        {
            fallbackLang = fallbackLanguageKey;
        }

        /// <summary>
        /// Replaces the default 32-slot Events array with exactly the events passed in, however
        /// many there are, and leaves fallbackLang unchanged.
        /// </summary>
        public NE107EventGroup(int categoryMask, params NE107Event[] events)
        {
            CategoryMask = categoryMask;
            Events = events;
        }

        public int CategoryMask { get; }

        #region INE107EventGroup
        public int GroupNumber { get; internal set; }
        public string DefaultMapping { get; internal set; }
        public bool IsMappingFixed { get; internal set; }

        public int? ExternalGroupNumber { get; internal set; }
        public int? ExtendedParameterIndex { get; internal set; }

        // EVENTS
        public NE107Event[] Events { get; internal set; } = new NE107Event[32];
        #endregion

        public IDictionary<string, string> MessageEventGroup { get; internal set; }


        private static string fallbackLang = "";


        public string GetMessageEventGroup(string lang) => GetString(MessageEventGroup, lang);

        /// <summary>
        /// Matching is exact and case-sensitive: "F!" gives 128, "C" 16, "S" 32, "M" 4 and "I" 1,
        /// and any other code yields null. DefaultMapping must be set before this is read.
        /// </summary>
        public ulong? DefaultMappingUlong
        {
            get
            {
                if (DefaultMapping.Equals("F!")) return 128ul;
                if (DefaultMapping.Equals("C")) return 16ul;
                if (DefaultMapping.Equals("S")) return 32ul;
                if (DefaultMapping.Equals("M")) return 4ul;
                if (DefaultMapping.Equals("I")) return 1ul;
                else return null;
            }
        }

        private string GetString(IDictionary<string, string> dict, string lang)
        {
            dict.TryGetValue(dict.ContainsKey(lang) ? lang : fallbackLang, out var s);
            return s;
        }

        /// <summary>
        /// Array covariance lets the NE107Event[] be returned as INE107Event[] without copying.
        /// Storing an INE107Event of another type through this view throws
        /// ArrayTypeMismatchException.
        /// </summary>
        INE107Event[] INE107EventGroup.Events => (INE107Event[]) this.Events;
    }
}
