/*
 * Holds one NE107 diagnostic event with its texts per language and its mapping fields kept as
 * strings. The Get methods look up a text in the requested language, or else under a fallback
 * language key. That key is static, so the one-argument constructor sets it for all events. The
 * four-argument constructor must run after it for the display message to land under the intended
 * key. ConditionMask is exposed to the interface by parsing CondMask as hex.
 */
using System.Collections.Generic;
using System.Globalization;
using NE107.Lib.Config;
namespace OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC400SIL.NE107.HART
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
        public string CondMask { get; internal set; }
        public string MappingSelectionInMenu { get; internal set; }

        public string DefaultCondition { get; internal set; }


        public string DisplayMessageGDCObj { get; internal set; }

        /// <summary>
        /// Static, so every NE107Event shares it, and the last key passed to the one-argument
        /// constructor wins.
        /// </summary>
        private static string fallbackLang = "";

        public string GetDescription(string lang) => GetString(Description, lang);

        public string GetDisplayMessageSingleEvent(string lang) => GetString(DisplayMessageSingleEvent, lang);

        public string GetLongMessage(string lang) => GetString(LongMessage, lang);

        public string GetMeasuresToSolve(string lang) => GetString(MeasuresToSolve, lang);

        public int? ExtendedBitIndex { get; internal set; }

        public NE107Event(string fallbackLanguageKey)
        {
            fallbackLang = fallbackLanguageKey;
        }

        public enum EventNumberRange
        {
            Reg,
            Purple,
            XPurple
        }

        public EventNumberRange Range { get; }

        public Eval Evaluation { get; }

        /// <summary>
        /// Stores the event number in BitNumber and files the display message under whichever
        /// fallback key is current right now. The other text dictionaries stay null, so
        /// GetDescription and its siblings need them assigned before use.
        /// </summary>
        public NE107Event(int eventNumber, EventNumberRange range, Eval evaluation, string displayMessage)
        {
            BitNumber = eventNumber;
            Range = range;
            Evaluation = evaluation;
            DisplayMessageSingleEvent = new Dictionary<string, string> { [fallbackLang] = displayMessage };
        }

        /// <summary>
        /// Example: with an entry only for "en" and "en" as fallback, a request for "fr" returns
        /// the "en" text; if neither key exists, TryGetValue leaves s null and null is returned.
        /// </summary>
        private string GetString(IDictionary<string, string> dict, string lang)
        {
            dict.TryGetValue(dict.ContainsKey(lang) ? lang : fallbackLang, out var s);
            return s;
        }

        /// <summary>
        /// Example: CondMask "1F" parses to 31; byte.Parse throws for null, for text that is not
        /// hex, or for a value above FF.
        /// </summary>
        byte INE107Event.ConditionMask => byte.Parse(CondMask, NumberStyles.HexNumber);
    }
}
