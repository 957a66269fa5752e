/*
 * Exposes fifteen items of this format-info class as properties. Each is created on first read
 * from the class's ValuesGetter, a fixed id string and its TextResourceManager, then kept in a
 * public backing field. All walks the fifteen properties in a fixed order, so enumerating it
 * builds any item not yet created. Items only store the getter and the id; no field data is
 * fetched until an item's own properties are read.
 */
namespace IFC400.ER0_0_1
{
    using System.Collections.Generic;

    using HMI.Core;
    using HMI.Core.ContractGeneration;
    using TextResources;
    using Components.Contract;


    public partial class Gdc_42210_32_EinheitMassendurchfluss_FormatInfo<T>
    {
        /// <summary>
        /// These backing fields are public and start out null. Outside code can assign them: a
        /// non-null value is then returned by the matching property as it is, and setting one back
        /// to null makes the next read create a fresh item.
        /// </summary>
        public Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_Item<T> _Tp_GramPerSecond;
        public Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_Item<T> _Tp_GramPerMinute;
        public Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_Item<T> _Tp_GramPerHour;
        public Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_Item<T> _Tp_KilogramPerSecond;
        public Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_Item<T> _Tp_KilogramPerMinute;
        public Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_Item<T> _Tp_KilogramPerHour;
        public Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_Item<T> _Tp_MetricTonPerMinute;
        public Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_Item<T> _Tp_MetricTonPerHour;
        public Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_Item<T> _Tp_AvoirdupoisPoundPerSecond;
        public Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_Item<T> _Tp_AvoirdupoisPoundPerMinute;
        public Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_Item<T> _Tp_AvoirdupoisPoundPerHour;
        public Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_Item<T> _Tp_AvoirdupoisShortTonPerMinute;
        public Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_Item<T> _Tp_AvoirdupoisShortTonPerHour;
        public Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_Item<T> _Tp_AvoirdupoisLongTonPerHour;
        /// <summary>
        /// This follows the same pattern as the fields above. Its id string, like the others, is
        /// the property name with a lower-case first letter: "tp_UNIT_INF_249".
        /// </summary>
        public Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_Item<T> _Tp_UNIT_INF_249;

        /// <summary>
        /// On the first read, _Tp_GramPerSecond is null, so an item is built with the id
        /// "tp_GramPerSecond", stored and returned. Every later read returns that instance. Reading
        /// its Value afterwards calls EnumFieldConverter&lt;int&gt;.Convert with ValuesGetter,
        /// "tp_GramPerSecond" and "Value".
        /// </summary>
        public Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_Item<T> Tp_GramPerSecond { get { return _Tp_GramPerSecond ?? (_Tp_GramPerSecond = new Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_Item<T>(ValuesGetter, "tp_GramPerSecond", TextResourceManager)); } }
        public Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_Item<T> Tp_GramPerMinute { get { return _Tp_GramPerMinute ?? (_Tp_GramPerMinute = new Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_Item<T>(ValuesGetter, "tp_GramPerMinute", TextResourceManager)); } }
        public Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_Item<T> Tp_GramPerHour { get { return _Tp_GramPerHour ?? (_Tp_GramPerHour = new Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_Item<T>(ValuesGetter, "tp_GramPerHour", TextResourceManager)); } }
        /// <summary>
        /// ValuesGetter and TextResourceManager are read once, when the item is built. The item
        /// keeps those references even if the class later returns different ones.
        /// </summary>
        public Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_Item<T> Tp_KilogramPerSecond { get { return _Tp_KilogramPerSecond ?? (_Tp_KilogramPerSecond = new Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_Item<T>(ValuesGetter, "tp_KilogramPerSecond", TextResourceManager)); } }
        public Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_Item<T> Tp_KilogramPerMinute { get { return _Tp_KilogramPerMinute ?? (_Tp_KilogramPerMinute = new Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_Item<T>(ValuesGetter, "tp_KilogramPerMinute", TextResourceManager)); } }
        public Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_Item<T> Tp_KilogramPerHour { get { return _Tp_KilogramPerHour ?? (_Tp_KilogramPerHour = new Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_Item<T>(ValuesGetter, "tp_KilogramPerHour", TextResourceManager)); } }
        /// <summary>
        /// The null check and the assignment are not locked, so concurrent first reads can each
        /// build an item, and the last assignment is the one kept.
        /// </summary>
        public Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_Item<T> Tp_MetricTonPerMinute { get { return _Tp_MetricTonPerMinute ?? (_Tp_MetricTonPerMinute = new Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_Item<T>(ValuesGetter, "tp_MetricTonPerMinute", TextResourceManager)); } }
        public Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_Item<T> Tp_MetricTonPerHour { get { return _Tp_MetricTonPerHour ?? (_Tp_MetricTonPerHour = new Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_Item<T>(ValuesGetter, "tp_MetricTonPerHour", TextResourceManager)); } }
        public Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_Item<T> Tp_AvoirdupoisPoundPerSecond { get { return _Tp_AvoirdupoisPoundPerSecond ?? (_Tp_AvoirdupoisPoundPerSecond = new Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_Item<T>(ValuesGetter, "tp_AvoirdupoisPoundPerSecond", TextResourceManager)); } }
        public Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_Item<T> Tp_AvoirdupoisPoundPerMinute { get { return _Tp_AvoirdupoisPoundPerMinute ?? (_Tp_AvoirdupoisPoundPerMinute = new Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_Item<T>(ValuesGetter, "tp_AvoirdupoisPoundPerMinute", TextResourceManager)); } }
        public Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_Item<T> Tp_AvoirdupoisPoundPerHour { get { return _Tp_AvoirdupoisPoundPerHour ?? (_Tp_AvoirdupoisPoundPerHour = new Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_Item<T>(ValuesGetter, "tp_AvoirdupoisPoundPerHour", TextResourceManager)); } }
        public Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_Item<T> Tp_AvoirdupoisShortTonPerMinute { get { return _Tp_AvoirdupoisShortTonPerMinute ?? (_Tp_AvoirdupoisShortTonPerMinute = new Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_Item<T>(ValuesGetter, "tp_AvoirdupoisShortTonPerMinute", TextResourceManager)); } }
        public Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_Item<T> Tp_AvoirdupoisShortTonPerHour { get { return _Tp_AvoirdupoisShortTonPerHour ?? (_Tp_AvoirdupoisShortTonPerHour = new Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_Item<T>(ValuesGetter, "tp_AvoirdupoisShortTonPerHour", TextResourceManager)); } }
        public Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_Item<T> Tp_AvoirdupoisLongTonPerHour { get { return _Tp_AvoirdupoisLongTonPerHour ?? (_Tp_AvoirdupoisLongTonPerHour = new Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_Item<T>(ValuesGetter, "tp_AvoirdupoisLongTonPerHour", TextResourceManager)); } }
        /// <summary>
        /// Ids are plain string literals, so a mistyped id still compiles and only shows up when
        /// EnumFieldConverter looks it up.
        /// </summary>
        public Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_Item<T> Tp_UNIT_INF_249 { get { return _Tp_UNIT_INF_249 ?? (_Tp_UNIT_INF_249 = new Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_Item<T>(ValuesGetter, "tp_UNIT_INF_249", TextResourceManager)); } }

        /// <summary>
        /// This is an iterator property, so nothing runs until it is enumerated. Each enumeration
        /// reads all fifteen properties again and yields the same cached instances once they exist.
        /// For example, All.Count() gives 15 and creates every item along the way.
        /// </summary>
        public IEnumerable<Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_Item<T>> All
        {
            get
            {
                // This order is the order callers receive: Tp_GramPerSecond first and
                // Tp_UNIT_INF_249 last. A new item needs a field, a property and a yield here, or
                // All leaves it out.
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
                // Inserting an item before this line moves every later item one place further down
                // the sequence.
                yield return Tp_UNIT_INF_249;
            }
        }

    }
}
