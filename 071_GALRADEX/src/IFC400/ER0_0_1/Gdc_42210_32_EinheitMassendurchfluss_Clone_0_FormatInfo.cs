/*
 * Holds the fixed set of fifteen selectable entries for one enumerated parameter. Each entry has
 * its own key string and is built on demand from the ValuesGetter inherited from EnumBase,
 * together with the text resource manager. Every entry property creates its item on first read and
 * caches it in a public field, so the same item object is returned afterwards. All lists the
 * entries in a fixed order. MassFlow_Measurement_ES searches that order with FirstOrDefault to map
 * a raw value to an entry, so when two entries compare equal the earlier one wins, and reordering
 * All changes which one is picked.
 */
using HMI.Core.ContractGeneration;
using System.Collections.Generic;
using TextResources;

namespace IFC400.ER0_0_1
{
	/// <summary>
	/// T is the raw value type carried by every item; MassFlow_Measurement_ES uses int. The name
	/// given to the constructor goes to EnumBase unchanged.
	/// </summary>
	public class Gdc_42210_32_EinheitMassendurchfluss_Clone_0_FormatInfo<T> : EnumBase, ILocalizable
	{
		/// <summary>
		/// Only forwards its arguments; no items are created here.
		/// </summary>
		public Gdc_42210_32_EinheitMassendurchfluss_Clone_0_FormatInfo(string name, HMI.Core.IEnvironment environment, ITextResourceManager textResourceManager)
			: base(name, environment, textResourceManager) { }

		/// <summary>
		/// Each entry passes the shared ValuesGetter, its own key string and the text resource
		/// manager. The key is the property name with a lowercase first letter, for example
		/// "tp_GramPerSecond" for Tp_GramPerSecond.
		/// </summary>
		public Gdc_42210_32_EinheitMassendurchfluss_Clone_0_FormatInfo_Item<T> Tp_GramPerSecond => _Tp_GramPerSecond ?? (_Tp_GramPerSecond = new Gdc_42210_32_EinheitMassendurchfluss_Clone_0_FormatInfo_Item<T>(ValuesGetter, "tp_GramPerSecond", TextResourceManager));
		public Gdc_42210_32_EinheitMassendurchfluss_Clone_0_FormatInfo_Item<T> Tp_GramPerMinute => _Tp_GramPerMinute ?? (_Tp_GramPerMinute = new Gdc_42210_32_EinheitMassendurchfluss_Clone_0_FormatInfo_Item<T>(ValuesGetter, "tp_GramPerMinute", TextResourceManager));
		public Gdc_42210_32_EinheitMassendurchfluss_Clone_0_FormatInfo_Item<T> Tp_GramPerHour => _Tp_GramPerHour ?? (_Tp_GramPerHour = new Gdc_42210_32_EinheitMassendurchfluss_Clone_0_FormatInfo_Item<T>(ValuesGetter, "tp_GramPerHour", TextResourceManager));
		public Gdc_42210_32_EinheitMassendurchfluss_Clone_0_FormatInfo_Item<T> Tp_KilogramPerSecond => _Tp_KilogramPerSecond ?? (_Tp_KilogramPerSecond = new Gdc_42210_32_EinheitMassendurchfluss_Clone_0_FormatInfo_Item<T>(ValuesGetter, "tp_KilogramPerSecond", TextResourceManager));
		public Gdc_42210_32_EinheitMassendurchfluss_Clone_0_FormatInfo_Item<T> Tp_KilogramPerMinute => _Tp_KilogramPerMinute ?? (_Tp_KilogramPerMinute = new Gdc_42210_32_EinheitMassendurchfluss_Clone_0_FormatInfo_Item<T>(ValuesGetter, "tp_KilogramPerMinute", TextResourceManager));
		public Gdc_42210_32_EinheitMassendurchfluss_Clone_0_FormatInfo_Item<T> Tp_KilogramPerHour => _Tp_KilogramPerHour ?? (_Tp_KilogramPerHour = new Gdc_42210_32_EinheitMassendurchfluss_Clone_0_FormatInfo_Item<T>(ValuesGetter, "tp_KilogramPerHour", TextResourceManager));
		public Gdc_42210_32_EinheitMassendurchfluss_Clone_0_FormatInfo_Item<T> Tp_MetricTonPerMinute => _Tp_MetricTonPerMinute ?? (_Tp_MetricTonPerMinute = new Gdc_42210_32_EinheitMassendurchfluss_Clone_0_FormatInfo_Item<T>(ValuesGetter, "tp_MetricTonPerMinute", TextResourceManager));
		public Gdc_42210_32_EinheitMassendurchfluss_Clone_0_FormatInfo_Item<T> Tp_MetricTonPerHour => _Tp_MetricTonPerHour ?? (_Tp_MetricTonPerHour = new Gdc_42210_32_EinheitMassendurchfluss_Clone_0_FormatInfo_Item<T>(ValuesGetter, "tp_MetricTonPerHour", TextResourceManager));
		public Gdc_42210_32_EinheitMassendurchfluss_Clone_0_FormatInfo_Item<T> Tp_AvoirdupoisPoundPerSecond => _Tp_AvoirdupoisPoundPerSecond ?? (_Tp_AvoirdupoisPoundPerSecond = new Gdc_42210_32_EinheitMassendurchfluss_Clone_0_FormatInfo_Item<T>(ValuesGetter, "tp_AvoirdupoisPoundPerSecond", TextResourceManager));
		public Gdc_42210_32_EinheitMassendurchfluss_Clone_0_FormatInfo_Item<T> Tp_AvoirdupoisPoundPerMinute => _Tp_AvoirdupoisPoundPerMinute ?? (_Tp_AvoirdupoisPoundPerMinute = new Gdc_42210_32_EinheitMassendurchfluss_Clone_0_FormatInfo_Item<T>(ValuesGetter, "tp_AvoirdupoisPoundPerMinute", TextResourceManager));
		public Gdc_42210_32_EinheitMassendurchfluss_Clone_0_FormatInfo_Item<T> Tp_AvoirdupoisPoundPerHour => _Tp_AvoirdupoisPoundPerHour ?? (_Tp_AvoirdupoisPoundPerHour = new Gdc_42210_32_EinheitMassendurchfluss_Clone_0_FormatInfo_Item<T>(ValuesGetter, "tp_AvoirdupoisPoundPerHour", TextResourceManager));
		public Gdc_42210_32_EinheitMassendurchfluss_Clone_0_FormatInfo_Item<T> Tp_AvoirdupoisShortTonPerMinute => _Tp_AvoirdupoisShortTonPerMinute ?? (_Tp_AvoirdupoisShortTonPerMinute = new Gdc_42210_32_EinheitMassendurchfluss_Clone_0_FormatInfo_Item<T>(ValuesGetter, "tp_AvoirdupoisShortTonPerMinute", TextResourceManager));
		public Gdc_42210_32_EinheitMassendurchfluss_Clone_0_FormatInfo_Item<T> Tp_AvoirdupoisShortTonPerHour => _Tp_AvoirdupoisShortTonPerHour ?? (_Tp_AvoirdupoisShortTonPerHour = new Gdc_42210_32_EinheitMassendurchfluss_Clone_0_FormatInfo_Item<T>(ValuesGetter, "tp_AvoirdupoisShortTonPerHour", TextResourceManager));
		public Gdc_42210_32_EinheitMassendurchfluss_Clone_0_FormatInfo_Item<T> Tp_AvoirdupoisLongTonPerHour => _Tp_AvoirdupoisLongTonPerHour ?? (_Tp_AvoirdupoisLongTonPerHour = new Gdc_42210_32_EinheitMassendurchfluss_Clone_0_FormatInfo_Item<T>(ValuesGetter, "tp_AvoirdupoisLongTonPerHour", TextResourceManager));
		public Gdc_42210_32_EinheitMassendurchfluss_Clone_0_FormatInfo_Item<T> Tp_UNIT_INF_249 => _Tp_UNIT_INF_249 ?? (_Tp_UNIT_INF_249 = new Gdc_42210_32_EinheitMassendurchfluss_Clone_0_FormatInfo_Item<T>(ValuesGetter, "tp_UNIT_INF_249", TextResourceManager));

		/// <summary>
		/// Yields the entries one at a time and creates any that have not been read yet, so a full
		/// enumeration builds all fifteen items. Nothing is stored as a list: each enumeration runs
		/// the getters again, but after the first pass they only return the cached objects. An
		/// entry left out of this list cannot be found by the value lookup and is not offered among
		/// the combo's values.
		/// </summary>
		public IEnumerable<Gdc_42210_32_EinheitMassendurchfluss_Clone_0_FormatInfo_Item<T>> All
		{
			get
			{
				yield return Tp_GramPerSecond;
				yield return Tp_GramPerMinute;
				yield return Tp_GramPerHour;
				yield return Tp_KilogramPerSecond;
				yield return Tp_KilogramPerMinute;
				yield return Tp_KilogramPerHour;
				yield return Tp_MetricTonPerMinute;
				yield return Tp_MetricTonPerHour;
				yield return Tp_AvoirdupoisPoundPerSecond;
				yield return Tp_AvoirdupoisPoundPerMinute;
				yield return Tp_AvoirdupoisPoundPerHour;
				yield return Tp_AvoirdupoisShortTonPerMinute;
				yield return Tp_AvoirdupoisShortTonPerHour;
				yield return Tp_AvoirdupoisLongTonPerHour;
				// Kept last, so when a raw value is matched it is tried only after every entry
				// above it.
				yield return Tp_UNIT_INF_249;
			}
		}

		/// <summary>
		/// Public caches behind the entry properties. Each is null until its property is read, and
		/// assigning one directly replaces the item that the property and All return from then on.
		/// </summary>
		public Gdc_42210_32_EinheitMassendurchfluss_Clone_0_FormatInfo_Item<T> _Tp_GramPerSecond;
		public Gdc_42210_32_EinheitMassendurchfluss_Clone_0_FormatInfo_Item<T> _Tp_GramPerMinute;
		public Gdc_42210_32_EinheitMassendurchfluss_Clone_0_FormatInfo_Item<T> _Tp_GramPerHour;
		public Gdc_42210_32_EinheitMassendurchfluss_Clone_0_FormatInfo_Item<T> _Tp_KilogramPerSecond;
		public Gdc_42210_32_EinheitMassendurchfluss_Clone_0_FormatInfo_Item<T> _Tp_KilogramPerMinute;
		public Gdc_42210_32_EinheitMassendurchfluss_Clone_0_FormatInfo_Item<T> _Tp_KilogramPerHour;
		public Gdc_42210_32_EinheitMassendurchfluss_Clone_0_FormatInfo_Item<T> _Tp_MetricTonPerMinute;
		public Gdc_42210_32_EinheitMassendurchfluss_Clone_0_FormatInfo_Item<T> _Tp_MetricTonPerHour;
		public Gdc_42210_32_EinheitMassendurchfluss_Clone_0_FormatInfo_Item<T> _Tp_AvoirdupoisPoundPerSecond;
		public Gdc_42210_32_EinheitMassendurchfluss_Clone_0_FormatInfo_Item<T> _Tp_AvoirdupoisPoundPerMinute;
		public Gdc_42210_32_EinheitMassendurchfluss_Clone_0_FormatInfo_Item<T> _Tp_AvoirdupoisPoundPerHour;
		public Gdc_42210_32_EinheitMassendurchfluss_Clone_0_FormatInfo_Item<T> _Tp_AvoirdupoisShortTonPerMinute;
		public Gdc_42210_32_EinheitMassendurchfluss_Clone_0_FormatInfo_Item<T> _Tp_AvoirdupoisShortTonPerHour;
		public Gdc_42210_32_EinheitMassendurchfluss_Clone_0_FormatInfo_Item<T> _Tp_AvoirdupoisLongTonPerHour;
		public Gdc_42210_32_EinheitMassendurchfluss_Clone_0_FormatInfo_Item<T> _Tp_UNIT_INF_249;
	}
}
