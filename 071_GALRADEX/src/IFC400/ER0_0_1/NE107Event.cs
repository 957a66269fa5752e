// Stand-in for the IFC400 generated NE107 event classes, which no file of this device holds: NE107Event and
// NE107EventGroup as the IFC400 copies in 109 (OpticheckDiagnosis.Tests ... IFC400.NE107.HART) have them, plus the
// group constructor and NE107EventSeverity that NE107StatusConfig calls (a group's name, priority and severities).
using NE107.Lib.Config;
using System.Collections.Generic;
using System.Globalization;

namespace IFC400.ER0_0_1
{
	public class NE107Event : INE107Event
	{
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

		/// <summary>
		/// Falls back to fallbackLang when the requested language is missing. If neither key is
		/// present, TryGetValue leaves val null and null is returned.
		/// </summary>
		private string GetString(IDictionary<string, string> dict, string lang)
		{
			dict.TryGetValue(dict.ContainsKey(lang) ? lang : fallbackLang, out string val);
			return val;
		}

		byte INE107Event.ConditionMask
		{
			get
			{
				// CondMask is parsed as hexadecimal, for example "1F" gives 31. A value above FF
				// overflows a byte and throws.
				return byte.Parse(CondMask, NumberStyles.HexNumber);
			}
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

		public IDictionary<string, string> MessageEventGroup
		{
			get;
			internal set;
		}

		public ulong? DefaultMappingUlong
		{
			get
			{
				//Priority F!	0x80
				//Priority C		0x10
				//Priority S		0x20
				//Priority M		0x04
				//Priority I		0x01

				if (DefaultMapping.Equals("F!"))
					return 0x80;
				if (DefaultMapping.Equals("C"))
					return 0x10;
				if (DefaultMapping.Equals("S"))
					return 0x20;
				if (DefaultMapping.Equals("M"))
					return 0x04;
				if (DefaultMapping.Equals("I"))
					return 0x01;

				// Any mapping other than the five letters listed above gives null rather than a
				// bit value.
				return null;
			}
		}

		public NE107EventGroup(string fallbackLanguageKey)
		{
			fallbackLang = fallbackLanguageKey;
		}

		/// <summary>
		/// Used for named groups. It sets none of the mapping, message or fallback fields that the
		/// other constructor's callers fill in.
		/// </summary>
		public NE107EventGroup(string name, int priority, NE107EventSeverity[] severities)
		{
			Name = name;
			Priority = priority;
			Severities = severities;
		}

		public string Name { get; }

		public int Priority { get; }

		public NE107EventSeverity[] Severities { get; }

		public string GetMessageEventGroup(string lang)
		{
			return GetString(this.MessageEventGroup, lang);
		}

		private string GetString(IDictionary<string, string> dict, string lang)
		{
			dict.TryGetValue(dict.ContainsKey(lang) ? lang : fallbackLang, out string val);
			return val;
		}

        /// <summary>
        /// Thirty-two slots, all null until filled. INE107EventGroup.Events returns this same
        /// array.
        /// </summary>
        public NE107Event[] Events { get; internal set; } = new NE107Event[32];

		INE107Event[] INE107EventGroup.Events => Events;
	}

	/// <summary>
	/// Declaration order gives Error the value 0 and None the value 6.
	/// </summary>
	public enum NE107EventSeverity
	{
		Error,
		Warning,
		Check,
		OutOfSpecification,
		S3,
		Maintenance,
		None
	}
}
