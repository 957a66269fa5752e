/*
 * Defines the two members of the "gdc_04400_32_unit_percent" enumeration,
 * Gdc_02399_1_VG_ENGINEERING_UNIT_NONE and Gdc_02669_1_VG_ENGINEERING_UNIT_PERCENT. Both are
 * created on demand and read their fields through the ValuesGetter inherited from EnumBase.
 * LevelSimulation_ES creates a new container whenever it builds the matching slot-2 argument. It
 * uses All both as the offered choices and as the list searched when a raw value is mapped to a
 * member.
 */
using Components.Contract;
using HMI.Core;
using HMI.Core.ContractGeneration;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using TextResources;

namespace IFC400.ER0_0_1
{
    [SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Generated code.")]
    public class Gdc_04400_32_unit_percent_FormatInfo<T> : EnumBase, ILocalizable
    {
        public Gdc_04400_32_unit_percent_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager)
            : base(name, environment, textResourceManager)
        {
        }

        public Gdc_04400_32_unit_percent_FormatInfo_Item<T> _Gdc_02399_1_VG_ENGINEERING_UNIT_NONE;
        public Gdc_04400_32_unit_percent_FormatInfo_Item<T> Gdc_02399_1_VG_ENGINEERING_UNIT_NONE
        {
            get
            {
                // The ?? assignment builds the item on first access only. Later reads, including
                // those made through All, see the same object, so field values are looked up at
                // most once per container.
                return _Gdc_02399_1_VG_ENGINEERING_UNIT_NONE ?? (_Gdc_02399_1_VG_ENGINEERING_UNIT_NONE = new Gdc_04400_32_unit_percent_FormatInfo_Item<T>(ValuesGetter, "gdc_02399_1_VG_ENGINEERING_UNIT_NONE", TextResourceManager));
            }
        }

        public Gdc_04400_32_unit_percent_FormatInfo_Item<T> _Gdc_02669_1_VG_ENGINEERING_UNIT_PERCENT;
        public Gdc_04400_32_unit_percent_FormatInfo_Item<T> Gdc_02669_1_VG_ENGINEERING_UNIT_PERCENT
        {
            get
            {
                return _Gdc_02669_1_VG_ENGINEERING_UNIT_PERCENT ?? (_Gdc_02669_1_VG_ENGINEERING_UNIT_PERCENT = new Gdc_04400_32_unit_percent_FormatInfo_Item<T>(ValuesGetter, "gdc_02669_1_VG_ENGINEERING_UNIT_PERCENT", TextResourceManager));
            }
        }

        /// <summary>
        /// Order matters: when a raw value is mapped, the first member here whose Value matches
        /// wins, and a value that matches neither member maps to null.
        /// </summary>
        public IEnumerable<Gdc_04400_32_unit_percent_FormatInfo_Item<T>> All
        {
            get
            {
                yield return Gdc_02399_1_VG_ENGINEERING_UNIT_NONE;
                yield return Gdc_02669_1_VG_ENGINEERING_UNIT_PERCENT;
            }
        }
    }
}
