/*
 * Holds the two named members of one enumeration. Each member is created on first access with the
 * ValuesGetter inherited from EnumBase and its own id string, then cached in a public field. All
 * yields them in a fixed order, 0 then 1, and a combo argument built from this container searches
 * and lists the members in that order.
 */
namespace IFC400.ER0_0_1
{
    using Components.Contract;
    using HMI.Core;
    using System;
    using HMI.Core.ContractGeneration;
    using System.Collections.Generic;
    using TextResources;

    public class Gdc_05408_28_CO_B_Simulation_Control_FormatInfo<T> : EnumBase, ILocalizable
    {
        public Gdc_05408_28_CO_B_Simulation_Control_FormatInfo(String name, IEnvironment environment,
        ITextResourceManager textResourceManager) : base(name, environment, textResourceManager) { }

        /// <summary>
        /// Stays null until the matching property is first read; from then on the property returns
        /// this same instance.
        /// </summary>
        public Gdc_05408_28_CO_B_Simulation_Control_FormatInfo_Item<T> _Gdc_05408_36_0_Text;
        public Gdc_05408_28_CO_B_Simulation_Control_FormatInfo_Item<T> _Gdc_05408_36_1_Text;

        public Gdc_05408_28_CO_B_Simulation_Control_FormatInfo_Item<T> Gdc_05408_36_0_Text {
            get { return _Gdc_05408_36_0_Text ?? (_Gdc_05408_36_0_Text = new Gdc_05408_28_CO_B_Simulation_Control_FormatInfo_Item<T>(ValuesGetter, "gdc_05408_36_0_Text", TextResourceManager)); }
        }
        public Gdc_05408_28_CO_B_Simulation_Control_FormatInfo_Item<T> Gdc_05408_36_1_Text { 
            get { return _Gdc_05408_36_1_Text ?? (_Gdc_05408_36_1_Text = new Gdc_05408_28_CO_B_Simulation_Control_FormatInfo_Item<T>(ValuesGetter, "gdc_05408_36_1_Text", TextResourceManager)); }
        }
        
        public System.Collections.Generic.IEnumerable<Gdc_05408_28_CO_B_Simulation_Control_FormatInfo_Item<T>> All
        {
            get
            {
                // Going through the properties, not the fields, ensures both members exist before
                // they are yielded.
                yield return Gdc_05408_36_0_Text;yield return Gdc_05408_36_1_Text;
            }
        }
    }
}
