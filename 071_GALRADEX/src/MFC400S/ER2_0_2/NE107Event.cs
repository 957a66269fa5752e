/*
 * Holds NE107 diagnostic event definitions and groups of them, with localized texts stored as
 * dictionaries keyed by language. Text lookups fall back to a fallback language key when the
 * requested language is absent. That key is a static field in each class and is set by every
 * constructor call, so the most recently constructed instance decides the fallback for all
 * instances of its class. Properties have internal setters, so only the defining assembly fills
 * them.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using NE107.Lib.Config;

namespace MFC400S.ER2_0_2
{
    public class NE107Event : INE107Event
    {
        /// <summary>
        /// Static, so it is shared by all NE107Event instances and overwritten by each constructor
        /// call.
        /// </summary>
        private static string fallbackLang = "";

		public int GroupNumber { get; internal set; }
		public int BitNumber { get; internal set; }
		public IDictionary<string, string> DisplayMessageSingleEvent { get; internal set; }
		public IDictionary<string, string> LongMessage { get; internal set; }
		public IDictionary<string, string> Description { get; internal set; }
		public IDictionary<string, string> MeasuresToSolve { get; internal set; }
		public string Source { get; internal set; }
		public string Remarks { get; internal set; }
		public string ByteNumberInMapping { get; internal set; }
		public string DefaltColumnR { get; internal set; }
		public string CondMask { get; internal set; }
		public string MappingSelectionInMenu { get; internal set; }
        public string DefaultCondition { get; internal set; }
		public string DisplayMessageGDCObj { get; internal set; }

        public string GetDescription(string lang) { return GetString(Description, lang); }
        public string GetDisplayMessageSingleEvent(string lang) { return GetString(DisplayMessageSingleEvent, lang); }
        public string GetLongMessage(string lang) { return GetString(LongMessage, lang); }
        public string GetMeasuresToSolve(string lang) { return GetString(MeasuresToSolve, lang); }
        public int? ExtendedBitIndex { get; internal set; }
        /// <summary>
        /// Parses CondMask as hex on every read, e.g. "1F" gives 31. A value above FF throws
        /// OverflowException, and a "0x" prefix or other non-hex text throws FormatException.
        /// </summary>
        public byte ConditionMask => byte.Parse(CondMask, NumberStyles.HexNumber);

        public NE107Event(string fallbackLanguageKey) {
            fallbackLang = fallbackLanguageKey;
        }

        private string GetString(IDictionary<string, string> dict, string lang)
        {
            // Example: with dict {"en": "Fault"}, lang "de" and fallback "en", the result is
            // "Fault". If neither key is present, TryGetValue leaves result null and null is
            // returned.
            dict.TryGetValue(dict.ContainsKey(lang) ? lang : fallbackLang, out string result);
            return result;
        }
    }

    public class NE107EventGroup : INE107EventGroup
    {
        private static string fallbackLang = "";

        public int GroupNumber { get; internal set; }
        public string DefaultMapping { get; internal set; }
        public bool IsMappingFixed { get; internal set; }
        public int? ExternalGroupNumber { get; internal set; }
        public int? ExtendedParameterIndex { get; internal set; }
        public IDictionary<string, string> MessageEventGroup { get; internal set; }
        /// <summary>
        /// Sized for 32 events. Slots that are never assigned stay null.
        /// </summary>
        public NE107Event[] Events { get; internal set; } = new NE107Event[32];
        public ulong? DefaultMappingUlong
        {
            get
            {
                // Comparison is exact and case-sensitive. Each known code maps to a single-bit
                // value: "F!" 128, "S" 32, "C" 16, "M" 4, "I" 1. Any other string gives null.
                if (DefaultMapping.Equals("F!")) return 128ul;
                if (DefaultMapping.Equals("C")) return 16ul;
                if (DefaultMapping.Equals("S")) return 32ul;
                if (DefaultMapping.Equals("M")) return 4ul;
                if (DefaultMapping.Equals("I")) return 1ul;
                return null;
            }        
        }

        public NE107EventGroup(string fallbackLanguageKey) {
            fallbackLang = fallbackLanguageKey;
        }

        public string GetMessageEventGroup(string lang) { return GetString(MessageEventGroup, lang); }

        private string GetString(IDictionary<string, string> dict, string lang)
        {
            dict.TryGetValue(dict.ContainsKey(lang) ? lang : fallbackLang, out string result);
            return result;
        }

        /// <summary>
        /// Returns the same array, typed as INE107Event[] through array covariance.
        /// </summary>
        INE107Event[] INE107EventGroup.Events => Events;
    }
}
