/*
 * Describes one NE107 event group: its number, mapping data, localized message and a fixed array
 * of 32 event slots. Translated text is looked up in the requested language, with a fallback key
 * that is static and shared by every group.
 */
namespace OpticheckDiagnosis.Tests.Level.Optiwave_15xx.NE107.HART
{
    using System;
    using System.Collections.Generic;
    using global::NE107.Lib.Config;

    public class NE107EventGroup : INE107EventGroup
    {
        INE107Event[] INE107EventGroup.Events => Events;

        /// <summary>
        /// This constructor also resets the static fallback language for all groups.
        /// </summary>
        public NE107EventGroup(string fallbackLanguageKey)
        {
            fallbackLang = fallbackLanguageKey;
        }

        /// <summary>
        /// The message is stored under whatever fallback language is current when the group is
        /// built, "" by default. A negative external group number is stored as null.
        /// </summary>
        public NE107EventGroup(string messageEventGroup, int groupNumber, int statusLength, int externalGroupNumber, int extendedParameterIndex, bool isMappingFixed)
        {
            MessageEventGroup = new Dictionary<string, string> { [fallbackLang] = messageEventGroup };
            GroupNumber = groupNumber;
            ExternalGroupNumber = externalGroupNumber < 0 ? null : externalGroupNumber;
            ExtendedParameterIndex = extendedParameterIndex;
            IsMappingFixed = isMappingFixed;
            // No default mapping among these arguments: the group takes its mask from the mapping
            // the converter sets (DefaultMappingUlong would throw on null).
            DefaultMapping = string.Empty;
        }

        public int GroupNumber { get; internal set; }
        public string DefaultMapping { get; internal set; }
        public bool IsMappingFixed { get; internal set; }
        public int? ExternalGroupNumber { get; internal set; }
        public int? ExtendedParameterIndex { get; internal set; }
        public IDictionary<string, string> MessageEventGroup { get; internal set; }

        /// <summary>
        /// Turns the letter code into a single mask bit: "F!" gives 128, "S" 32, "C" 16, "M" 4 and
        /// "I" 1. Any other text, including the empty default set by the second constructor, gives
        /// null.
        /// </summary>
        public ulong? DefaultMappingUlong
        {
            get
            {
                if (this.DefaultMapping.Equals("F!")) return 128ul;
                if (this.DefaultMapping.Equals("C")) return 16ul;
                if (this.DefaultMapping.Equals("S")) return 32ul;
                if (this.DefaultMapping.Equals("M")) return 4ul;
                if (this.DefaultMapping.Equals("I")) return 1ul;
                return null;
            }
        }

        public string GetMessageEventGroup(string lang)
        {
            return GetString(this.MessageEventGroup, lang);
        }

        /// <summary>
        /// The 32 slots start as null. 32 is also the width of the eight-hex-digit group status
        /// that ReadNE107Status writes.
        /// </summary>
        public NE107Event[] Events { get; internal set; } = new NE107Event[32];

        private static string fallbackLang = "";
        /// <summary>
        /// Same lookup as in NE107Event: the requested language first, then the fallback key, and
        /// null when both are missing.
        /// </summary>
        private string GetString(IDictionary<string, string> dict, string lang)
        {
            dict.TryGetValue(dict.ContainsKey(lang) ? lang : fallbackLang, out var result);
            return result;
        }
    }
}
