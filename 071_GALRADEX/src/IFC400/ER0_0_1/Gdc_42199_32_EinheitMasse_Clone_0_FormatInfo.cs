/*
 * Holds the nine entries of one mass-unit list and hands them out as combo items. Each entry is
 * built on the first read of its property from the base class's ValuesGetter, a fixed lowercase id
 * such as "tp_Kilogram", and the shared text resource manager. The entry is then cached in a
 * public field, so later reads return the same instance. All walks the entries in a fixed order
 * and builds any that do not exist yet. The totaliser contracts use All both to find an entry by
 * its number and as the combo's full list.
 */
namespace IFC400.ER0_0_1 {
    using HMI.Core;
    using HMI.Core.ContractGeneration;
    using System.Collections.Generic;
    using TextResources;

    /// <summary>
    /// The name passed to the constructor goes straight to EnumBase. T is only handed on to the
    /// items; this class does not use it itself.
    /// </summary>
    public class Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo<T> : EnumBase, ILocalizable {

        /// <summary>
        /// Backing fields for the lazy properties below. They are public, so an item assigned here
        /// from outside is returned by its property instead of a newly built one.
        /// </summary>
        public Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo_Item<T> _Tp_UNIT_INF_244;
        public Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo_Item<T> _Tp_Gram;
        public Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo_Item<T> _Tp_Kilogram;
        public Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo_Item<T> _Tp_MetricTon;
        public Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo_Item<T> _Tp_AvoirdupoisOunce;
        public Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo_Item<T> _Tp_AvoirdupoisPound;
        public Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo_Item<T> _Tp_AvoirdupoisShortTon;
        public Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo_Item<T> _Tp_AvoirdupoisLongTon;
        public Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo_Item<T> _Tp_UNIT_INF_249;

        public Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager) {
        }

        /// <summary>
        /// Every property follows this pattern: if the field is null, it builds the item and stores
        /// it; otherwise it returns the stored item. The id string is the item's key for every
        /// field lookup, so changing it changes which data the item reads.
        /// </summary>
        public Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo_Item<T> Tp_UNIT_INF_244 {
            get {
                return _Tp_UNIT_INF_244 ?? (_Tp_UNIT_INF_244 = new Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo_Item<T>(this.ValuesGetter, "tp_UNIT_INF_244", this.TextResourceManager));
            }
        }
        public Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo_Item<T> Tp_Gram {
            get {
                return _Tp_Gram ?? (_Tp_Gram = new Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo_Item<T>(this.ValuesGetter, "tp_Gram", this.TextResourceManager));
            }
        }
        public Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo_Item<T> Tp_Kilogram {
            get {
                return _Tp_Kilogram ?? (_Tp_Kilogram = new Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo_Item<T>(this.ValuesGetter, "tp_Kilogram", this.TextResourceManager));
            }
        }
        public Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo_Item<T> Tp_MetricTon {
            get {
                return _Tp_MetricTon ?? (_Tp_MetricTon = new Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo_Item<T>(this.ValuesGetter, "tp_MetricTon", this.TextResourceManager));
            }
        }
        public Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo_Item<T> Tp_AvoirdupoisOunce {
            get {
                return _Tp_AvoirdupoisOunce ?? (_Tp_AvoirdupoisOunce = new Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo_Item<T>(this.ValuesGetter, "tp_AvoirdupoisOunce", this.TextResourceManager));
            }
        }
        public Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo_Item<T> Tp_AvoirdupoisPound {
            get {
                return _Tp_AvoirdupoisPound ?? (_Tp_AvoirdupoisPound = new Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo_Item<T>(this.ValuesGetter, "tp_AvoirdupoisPound", this.TextResourceManager));
            }
        }
        public Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo_Item<T> Tp_AvoirdupoisShortTon {
            get {
                return _Tp_AvoirdupoisShortTon ?? (_Tp_AvoirdupoisShortTon = new Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo_Item<T>(this.ValuesGetter, "tp_AvoirdupoisShortTon", this.TextResourceManager));
            }
        }
        public Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo_Item<T> Tp_AvoirdupoisLongTon {
            get {
                return _Tp_AvoirdupoisLongTon ?? (_Tp_AvoirdupoisLongTon = new Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo_Item<T>(this.ValuesGetter, "tp_AvoirdupoisLongTon", this.TextResourceManager));
            }
        }
        public Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo_Item<T> Tp_UNIT_INF_249 {
            get {
                return _Tp_UNIT_INF_249 ?? (_Tp_UNIT_INF_249 = new Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo_Item<T>(this.ValuesGetter, "tp_UNIT_INF_249", this.TextResourceManager));
            }
        }

        /// <summary>
        /// Yields lazily, so nothing is built until the sequence is enumerated. This order is the
        /// order the combo lists and the order FirstOrDefault searches, so if two entries share a
        /// Value number the earlier one wins.
        /// </summary>
        public IEnumerable<Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo_Item<T>> All {
            get {
                yield return this.Tp_UNIT_INF_244;
                yield return this.Tp_Gram;
                yield return this.Tp_Kilogram;
                yield return this.Tp_MetricTon;
                yield return this.Tp_AvoirdupoisOunce;
                yield return this.Tp_AvoirdupoisPound;
                yield return this.Tp_AvoirdupoisShortTon;
                yield return this.Tp_AvoirdupoisLongTon;
                yield return this.Tp_UNIT_INF_249;
            }
        }
    }
}
