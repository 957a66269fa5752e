/*
 * Holds one event group: its number, a default mapping code, localized group messages and a
 * 32-slot array of its events. Message lookup falls back to a static language key set by the
 * constructor, in the same way as NE107Event, and the mapping code is translated into a single-bit
 * value.
 */
using NE107.Lib.Config;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace OpticheckDiagnosis.Tests.Flowmeter.EMF.IFC400.NE107.HART
{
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

				// Matching is exact and case-sensitive, so "s" yields null rather than 0x20; a
				// null DefaultMapping throws at the first Equals call.
				return null;
			}
		}

		public NE107EventGroup(string fallbackLanguageKey)
		{
			fallbackLang = fallbackLanguageKey;
		}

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
        /// The slots start null and are filled one per bit; the explicit interface member returns
        /// this same array through array covariance.
        /// </summary>
        public NE107Event[] Events { get; internal set; } = new NE107Event[32];

		INE107Event[] INE107EventGroup.Events => Events;
	}
}
