/*
 * Holds one NE107 diagnostic event and its translated texts, keyed by language. The GetX methods
 * look the text up in the requested language and fall back to a key shared by every instance.
 */
namespace OpticheckDiagnosis.Tests.Level.Optiwave_15xx.NE107.HART
{
    using System.Collections.Generic;
    using System.Globalization;
    using global::NE107.Lib.Config;

    public class NE107Event : INE107Event
    {
        /// <summary>
        /// CondMask is parsed as hex, so "1F" gives 31. A value that is not hex, or that is above
        /// FF, makes the parse throw.
        /// </summary>
        byte INE107Event.ConditionMask => byte.Parse(this.CondMask, NumberStyles.HexNumber);

        /// <summary>
        /// fallbackLang is static, so every construction resets the fallback language for all
        /// events.
        /// </summary>
        public NE107Event(string fallbackLanguageKey)
        {
            fallbackLang = fallbackLanguageKey;
        }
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

        public string GetDescription(string lang)
        {
            return GetString(this.Description, lang);
        }

        public string GetDisplayMessageSingleEvent(string lang)
        {
            return GetString(this.DisplayMessageSingleEvent, lang);
        }

        public string GetLongMessage(string lang)
        {
            return GetString(this.LongMessage, lang);
        }

        public string GetMeasuresToSolve(string lang)
        {
            return GetString(this.MeasuresToSolve, lang);
        }

        private static string fallbackLang = "";
        /// <summary>
        /// Uses the requested language when present, and otherwise the fallback key. When neither
        /// key exists, the result is null; a dictionary that was never set throws.
        /// </summary>
        private string GetString(IDictionary<string, string> dict, string lang)
        {
            dict.TryGetValue(dict.ContainsKey(lang) ? lang : fallbackLang, out var result);
            return result;
        }
    }
}
