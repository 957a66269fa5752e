/*
 * Supplies a two-entry enumeration container: each entry is an item built on first access from the
 * inherited ValuesGetter and TextResourceManager plus a fixed id string, then cached in a public
 * field. StatusOutBSimulation_ES passes the All sequence to the typed argument as its selectable
 * values, and searches it when mapping a raw value back to an entry.
 */
namespace IFC400.ER0_0_1
{
    using System.Collections.Generic;
    using HMI.Core.ContractGeneration;
    using HMI.Core;
    using TextResources;
    public class Gdc_06944_28_SOLS_B_Simulation_control_FormatInfo<T> : EnumBase, TextResources.ILocalizable
    {
        public Gdc_06944_28_SOLS_B_Simulation_control_FormatInfo_Item<T> _Gdc_06944_36_0_Text;
        public Gdc_06944_28_SOLS_B_Simulation_control_FormatInfo_Item<T> _Gdc_06944_36_1_Text;
        public Gdc_06944_28_SOLS_B_Simulation_control_FormatInfo(string name, IEnvironment environment, TextResources.ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
        {
        }
        public Gdc_06944_28_SOLS_B_Simulation_control_FormatInfo_Item<T> Gdc_06944_36_0_Text
        {
            get
            {
                // Creates the item only while the field is null, so every later read returns the
                // same instance.
                return _Gdc_06944_36_0_Text ?? (_Gdc_06944_36_0_Text = new Gdc_06944_28_SOLS_B_Simulation_control_FormatInfo_Item<T>(ValuesGetter, "gdc_06944_36_0_Text", TextResourceManager));
            }
        }
        public Gdc_06944_28_SOLS_B_Simulation_control_FormatInfo_Item<T> Gdc_06944_36_1_Text
        {
            get
            {
                return _Gdc_06944_36_1_Text ?? (_Gdc_06944_36_1_Text = new Gdc_06944_28_SOLS_B_Simulation_control_FormatInfo_Item<T>(ValuesGetter, "gdc_06944_36_1_Text", TextResourceManager));
            }
        }
        public IEnumerable<Gdc_06944_28_SOLS_B_Simulation_control_FormatInfo_Item<T>> All
        {
            get
            {
                yield return Gdc_06944_36_0_Text;
                yield return Gdc_06944_36_1_Text;
            }
        }
    }
}
