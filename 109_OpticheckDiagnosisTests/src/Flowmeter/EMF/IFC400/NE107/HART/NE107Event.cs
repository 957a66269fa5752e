/*
 * Holds one diagnostic event's configuration, identified by group and bit number, with texts kept
 * in dictionaries keyed by language. The four text getters share one lookup that tries the
 * requested language and otherwise the fallback key passed to the constructor. The hex condition
 * mask string is parsed into a byte for the interface.
 */
using NE107.Lib.Config;
using System.Collections.Generic;
using System.Globalization;
using System.Xml.Serialization;

namespace OpticheckDiagnosis.Tests.Flowmeter.EMF.IFC400.NE107.HART
{
	public class NE107Event : INE107Event
	{
		/// <summary>
		/// Static, so each construction overwrites it for every instance, and lookups use the key
		/// passed to the most recently constructed NE107Event.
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

        public string GetDescription(string lang)
        {
            return GetString(this.Description, lang);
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

        public int? ExtendedBitIndex { get; internal set; }

		public NE107Event(string fallbackLanguageKey)
		{
			fallbackLang = fallbackLanguageKey;
		}

		private string GetString(IDictionary<string, string> dict, string lang)
		{
			// Returns null when neither the requested language nor the fallback key is present in
			// the dictionary.
			dict.TryGetValue(dict.ContainsKey(lang) ? lang : fallbackLang, out string val);
			return val;
		}

		byte INE107Event.ConditionMask
		{
			get
			{
				// Parses bare hex digits, e.g. "1F" gives 31; a value above FF throws an
				// OverflowException.
				return byte.Parse(CondMask, NumberStyles.HexNumber);
			}
		}
	}
}
