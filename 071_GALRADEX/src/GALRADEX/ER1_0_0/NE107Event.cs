/*
 * Holds configuration for NE107 diagnostic events and their groups, with per-language texts kept
 * in dictionaries keyed by language. Properties are filled through internal setters. The Get
 * methods look up the requested language and fall back to a key held in a static field per class.
 * Each constructor that takes a fallback key overwrites that field for all instances of its class.
 */
using NE107.Lib.Config;

using System.Collections.Generic;
using System.Globalization;

namespace GALRADEX.ER1_0_0
{
    public class NE107Event : INE107Event
    {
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

        /// <summary>
        /// Shared by every NE107Event, so the last constructed instance decides the fallback for
        /// all of them.
        /// </summary>
        private static string fallbackLang = "";
        public string GetDescription(string lang)
        {
            return GetString(Description, lang);
        }

        public string GetDisplayMessageSingleEvent(string lang)
        {
            return GetString(DisplayMessageSingleEvent, lang);
        }

        public string GetLongMessage(string lang)
        {
            return GetString(LongMessage, lang);
        }

        public string GetMeasuresToSolve(string lang)
        {
            return GetString(MeasuresToSolve, lang);
        }

        /// <summary>
        /// CondMask is read as hexadecimal, e.g. "1F" gives 31; byte.Parse throws if it is null,
        /// not hex, or above FF.
        /// </summary>
        public byte ConditionMask { get { return byte.Parse(CondMask, NumberStyles.HexNumber); } }
        public string CondMask { get; internal set; }
        public string MappingSelectionInMenu { get; internal set; }
        public string DefaultCondition { get; internal set; }
        public string DisplayMessageGDCObj { get; internal set; }
        public int? ExtendedBitIndex { get; internal set; }

        public NE107Event(string fallbackLanguageKey)
        {
            fallbackLang = fallbackLanguageKey;
        }

        private string GetString(IDictionary<string, string> dict, string lang)
        {
            // Uses lang when present, otherwise the fallback key; if neither exists, TryGetValue
            // leaves str null and the caller gets null.
            dict.TryGetValue(dict.ContainsKey(lang) ? lang : fallbackLang, out string str);
            return str;
        }
    }

    public class NE107EventGroup : INE107EventGroup
    {
        public int GroupNumber { get; internal set; }
        public string DefaultMapping { get; internal set; }
        public bool IsMappingFixed { get; internal set; }
        public int? ExternalGroupNumber { get; internal set; }
        public int? ExtendedParameterIndex { get; internal set; }
        /// <summary>
        /// Maps each code string to a single bit, e.g. "S" gives 0x20 and "F!" gives 0x80; any
        /// other text yields null.
        /// </summary>
        public ulong? DefaultMappingUlong => DefaultMapping.Equals("F!")
            ? (ulong?)0x80
            : DefaultMapping.Equals("C") ? (ulong?)0x10 :
              DefaultMapping.Equals("S") ? (ulong?)0x20 :
              DefaultMapping.Equals("M") ? (ulong?)0x4 :
              DefaultMapping.Equals("I") ? (ulong?)0x1 : null;
        public IDictionary<string, string> MessageEventGroup { get; internal set; }

        /// <summary>
        /// Separate from NE107Event's field. Only the first constructor updates it, so groups built
        /// with the second share whatever key was set last.
        /// </summary>
        private static string fallbackLang = "";

        /// <summary>
        /// Always starts with 32 slots, each null until an event is stored.
        /// </summary>
        public NE107Event[] Events { get; internal set; } = new NE107Event[32];

        public NE107EventGroup(string fallbackLanguageKey)
        {
            fallbackLang = fallbackLanguageKey;
        }

        public NE107EventGroup(int externalGroupNumber, int extendedParameterIndex, bool isMappingFixed)
        {
            // ushort.MaxValue (65535) marks an absent number and becomes null here; the same
            // applies to the parameter index below.
            ExternalGroupNumber = externalGroupNumber == ushort.MaxValue ? (int?)null : externalGroupNumber;
            ExtendedParameterIndex = extendedParameterIndex == ushort.MaxValue ? (int?)null : extendedParameterIndex;
            IsMappingFixed = isMappingFixed;
        }
        public string GetMessageEventGroup(string lang)
        {
            return GetString(MessageEventGroup, lang);
        }

        private string GetString(IDictionary<string, string> dict, string lang)
        {
            dict.TryGetValue(dict.ContainsKey(lang) ? lang : fallbackLang, out string str);
            return str;
        }

        /// <summary>
        /// Array covariance lets the same NE107Event array serve as the interface's INE107Event
        /// array.
        /// </summary>
        INE107Event[] INE107EventGroup.Events => Events;
    }
}
