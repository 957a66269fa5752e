/*
 * Holds one NE107 event group's configuration: its numbers, default mapping code, fixed-mapping
 * flag, 32 event slots and per-language group messages, all set only from within the assembly.
 * Messages are looked up by language with a shared fallback key, and the default mapping code is
 * turned into a single-bit ulong.
 */
using System.Collections.Generic;
using NE107.Lib.Config;

namespace OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC400.NE107.HART
{
    public class NE107EventGroup : INE107EventGroup
    {
        public int GroupNumber
        {
            get;
            internal set;
        }

        public string DefaultMapping
        {
            get;
            internal set;
        }

        public bool IsMappingFixed
        {
            get;
            internal set;
        }

        public int? ExternalGroupNumber
        {
            get;
            internal set;
        }

        public int? ExtendedParameterIndex
        {
            get;
            internal set;
        }

        /// <summary>
        /// Starts with 32 null slots, and the interface view returns this same array.
        /// </summary>
        public NE107Event[] Events
        {
            get;
            internal set;
        } = new NE107Event[32];

        public NE107EventGroup(string fallbackLanguageKey)
        {
            // fallbackLang is static, so each construction sets the fallback key for every
            // instance.
            fallbackLang = fallbackLanguageKey;
        }

        public IDictionary<string, string> MessageEventGroup
        {
            get;
            internal set;
        }

        public string GetMessageEventGroup(string lang)
        {
            return GetString(MessageEventGroup, lang);
        }

        private string GetString(IDictionary<string, string> dict, string lang)
        {
            // Uses lang if present, else the fallback key; if that is absent too, result stays
            // null.
            dict.TryGetValue(dict.ContainsKey(lang) ? lang : fallbackLang, out var result);
            return result;
        }

        public ulong? DefaultMappingUlong
        {
            get
            {
                // DefaultMapping must be non-null here; each code maps to one bit, e.g. "C" gives
                // 16, and unknown codes give null.
                if (DefaultMapping.Equals("F!"))
                {
                    return 128ul;
                }
                if (DefaultMapping.Equals("C"))
                {
                    return 16ul;
                }
                if (DefaultMapping.Equals("S"))
                {
                    return 32ul;
                }
                if (DefaultMapping.Equals("M"))
                {
                    return 4ul;
                }
                if (DefaultMapping.Equals("I"))
                {
                    return 1ul;
                }
                return null;
            }
        }
        private static string fallbackLang = "";
        INE107Event[] INE107EventGroup.Events => Events;
    }
}
