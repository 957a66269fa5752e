/*
 * Supplies the two-entry enumeration container for the value-clone field. Each entry is created on
 * first access from the inherited ValuesGetter and TextResourceManager with its own id string,
 * then kept in a public field. StatusOutBSimulation_ES hands the All sequence to the typed
 * argument as its allowed values, and looks up the entry whose Value equals a raw argument value.
 */
namespace IFC400.ER0_0_1
{
    using System.Collections.Generic;
    using HMI.Core.ContractGeneration;
    using HMI.Core;
    using TextResources;
    public class Gdc_06945_28_SOLS_B_Simulation_Value_Clone_FormatInfo<T> : EnumBase, TextResources.ILocalizable
    {
        public Gdc_06945_28_SOLS_B_Simulation_Value_Clone_FormatInfo_Item<T> _Gdc_42754_36_0_Text;
        public Gdc_06945_28_SOLS_B_Simulation_Value_Clone_FormatInfo_Item<T> _Gdc_42754_36_1_Text;
        public Gdc_06945_28_SOLS_B_Simulation_Value_Clone_FormatInfo(string name, IEnvironment environment, TextResources.ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
        {
        }
        public Gdc_06945_28_SOLS_B_Simulation_Value_Clone_FormatInfo_Item<T> Gdc_42754_36_0_Text
        {
            get
            {
                // The field is assigned only while null, so this getter and All keep returning one
                // cached instance.
                return _Gdc_42754_36_0_Text ?? (_Gdc_42754_36_0_Text = new Gdc_06945_28_SOLS_B_Simulation_Value_Clone_FormatInfo_Item<T>(ValuesGetter, "gdc_42754_36_0_Text", TextResourceManager));
            }
        }
        public Gdc_06945_28_SOLS_B_Simulation_Value_Clone_FormatInfo_Item<T> Gdc_42754_36_1_Text
        {
            get
            {
                return _Gdc_42754_36_1_Text ?? (_Gdc_42754_36_1_Text = new Gdc_06945_28_SOLS_B_Simulation_Value_Clone_FormatInfo_Item<T>(ValuesGetter, "gdc_42754_36_1_Text", TextResourceManager));
            }
        }
        public IEnumerable<Gdc_06945_28_SOLS_B_Simulation_Value_Clone_FormatInfo_Item<T>> All
        {
            get
            {
                yield return Gdc_42754_36_0_Text;
                yield return Gdc_42754_36_1_Text;
            }
        }
    }
}
