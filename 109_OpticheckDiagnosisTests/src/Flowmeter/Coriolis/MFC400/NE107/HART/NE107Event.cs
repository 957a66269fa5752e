/*
 * Holds one NE107 event definition: per-language text dictionaries plus mapping data such as
 * group, bit and condition mask. Each text getter looks up the requested language key and falls
 * back to the fallback language key when the requested one is absent.
 */
using NE107.Lib.Config;
using System.Collections.Generic;
using System.Globalization;

namespace OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC400.NE107.HART
{        
    public class NE107Event : INE107Event
    {
        /// <summary>
        /// Static, so each constructor call replaces the fallback key for every instance, not only
        /// the new one.
        /// </summary>
        static string fallbackLang = "";

        public NE107Event(string fallbackLanguageKey)
        {
            fallbackLang = fallbackLanguageKey;
        }

        /// <summary>
        /// returns the requested string or the string in the fallback language 
        /// if the requested language is not available.
        /// </summary>
        private string GetString(IDictionary<string, string> dict, string lang)
        {
            string value;
            // If neither the requested key nor the fallback key is present, TryGetValue leaves
            // value null, so the caller gets null rather than an exception; a null dictionary
            // throws.
            dict.TryGetValue(dict.ContainsKey(lang) ? lang : fallbackLang, out value);
            return value;
        }

        #region INE107Event members

        public string GetDescription(string lang) => GetString(Description, lang);

        public string GetDisplayMessageSingleEvent(string lang) => GetString(DisplayMessageSingleEvent, lang);

        public string GetLongMessage(string lang) => GetString(LongMessage, lang);

        public string GetMeasuresToSolve(string lang) => GetString(MeasuresToSolve, lang);

        #endregion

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
        public int? ExtendedBitIndex { get; internal set; }

        /// <summary>
        /// Parses CondMask as hexadecimal without a prefix, so "1F" gives 31; "0x1F", a value above
        /// FF, or a null mask throws when this property is read.
        /// </summary>
        byte INE107Event.ConditionMask => byte.Parse(CondMask, NumberStyles.HexNumber);
    }
}
