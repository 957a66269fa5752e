/*
 * Defines the two selectable members of the enumeration named
 * "gdc_01906_28_SEO_PF_SIM_LEVEL_CTRL". Each member is created on demand and keyed by an id
 * string, and it reads its fields through the ValuesGetter inherited from EnumBase.
 * LevelSimulation_ES builds one instance for slot 0 of its block and passes All to the typed
 * argument. All serves both as the list of choices and as the list searched when a raw value is
 * turned into a member.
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
    public class Gdc_01906_28_SEO_PF_SIM_LEVEL_CTRL_FormatInfo<T> : EnumBase, ILocalizable
    {
        public Gdc_01906_28_SEO_PF_SIM_LEVEL_CTRL_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager)
            : base(name, environment, textResourceManager)
        {
        }

        public Gdc_01906_28_SEO_PF_SIM_LEVEL_CTRL_FormatInfo_Item<T> _Gdc_01536_36_0_Text;
        public Gdc_01906_28_SEO_PF_SIM_LEVEL_CTRL_FormatInfo_Item<T> Gdc_01536_36_0_Text
        {
            get
            {
                // The item is built on first read and cached, so later reads and every pass over
                // All return the same object and share its per-field caches. The id string is the
                // key the item hands to each field conversion.
                return _Gdc_01536_36_0_Text ?? (_Gdc_01536_36_0_Text = new Gdc_01906_28_SEO_PF_SIM_LEVEL_CTRL_FormatInfo_Item<T>(ValuesGetter, "gdc_01536_36_0_Text", TextResourceManager));
            }
        }

        public Gdc_01906_28_SEO_PF_SIM_LEVEL_CTRL_FormatInfo_Item<T> _Gdc_01536_36_1_Text;
        public Gdc_01906_28_SEO_PF_SIM_LEVEL_CTRL_FormatInfo_Item<T> Gdc_01536_36_1_Text
        {
            get
            {
                return _Gdc_01536_36_1_Text ?? (_Gdc_01536_36_1_Text = new Gdc_01906_28_SEO_PF_SIM_LEVEL_CTRL_FormatInfo_Item<T>(ValuesGetter, "gdc_01536_36_1_Text", TextResourceManager));
            }
        }

        /// <summary>
        /// Yields the members in declaration order, so when two share a Value, the lookup in
        /// LevelSimulation_ES picks the first one listed here.
        /// </summary>
        public IEnumerable<Gdc_01906_28_SEO_PF_SIM_LEVEL_CTRL_FormatInfo_Item<T>> All
        {
            get
            {
                yield return Gdc_01536_36_0_Text;
                yield return Gdc_01536_36_1_Text;
            }
        }
    }
}
