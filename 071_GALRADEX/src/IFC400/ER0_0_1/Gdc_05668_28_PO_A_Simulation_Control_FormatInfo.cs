namespace IFC400.ER0_0_1 {
    using System.Collections;
    using System.Collections.Generic;
    using HMI.CI.Contract;
    using Components = Components.Contract;
    using DeviceInfo.PlugIn.Contract;
    using NE107.Plugin.Contract;
    using TextResources;
    using HMI.Core;
    using HMI.Core.ContractGeneration;
    using EnumFieldConverter = HMI.Core.ContractGeneration.EnumFieldConverter;
    
    /// <summary>Component enum container <c>IFC400.ER0_0_1.Gdc_05668_28_PO_A_Simulation_Control_FormatInfo`1</c></summary>
    public class Gdc_05668_28_PO_A_Simulation_Control_FormatInfo<T> : EnumBase, ILocalizable {
        /// <summary>
        /// Backing fields for the two control options. Each is created on first access and then
        /// reused.
        /// </summary>
        public Gdc_05668_28_PO_A_Simulation_Control_FormatInfo_Item<T> _Gdc_05668_36_0_Text;
        public Gdc_05668_28_PO_A_Simulation_Control_FormatInfo_Item<T> _Gdc_05668_36_1_Text;
        
        public Gdc_05668_28_PO_A_Simulation_Control_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager) : 
                base(name, environment, textResourceManager) {
        }
        /// <summary>Element <c>Gdc_05668_36_0_Text</c> of enum type <c>IFC400.ER0_0_1.Gdc_05668_28_PO_A_Simulation_Control_FormatInfo`1Item</c></summary>
        public Gdc_05668_28_PO_A_Simulation_Control_FormatInfo_Item<T> Gdc_05668_36_0_Text {
            get {
                // The key "gdc_05668_36_0_Text" has a lowercase first letter and must match the
                // stored data, not the property name.
                return _Gdc_05668_36_0_Text ?? (_Gdc_05668_36_0_Text = new Gdc_05668_28_PO_A_Simulation_Control_FormatInfo_Item<T>(ValuesGetter, "gdc_05668_36_0_Text", TextResourceManager));
            }
        }
        /// <summary>Element <c>Gdc_05668_36_1_Text</c> of enum type <c>IFC400.ER0_0_1.Gdc_05668_28_PO_A_Simulation_Control_FormatInfo`1Item</c></summary>
        public Gdc_05668_28_PO_A_Simulation_Control_FormatInfo_Item<T> Gdc_05668_36_1_Text {
            get {
                return _Gdc_05668_36_1_Text ?? (_Gdc_05668_36_1_Text = new Gdc_05668_28_PO_A_Simulation_Control_FormatInfo_Item<T>(ValuesGetter, "gdc_05668_36_1_Text", TextResourceManager));
            }
        }
        /// <summary>Property <c>All</c> representing generic enumerator for enumerating enum values</summary>
        public IEnumerable<Gdc_05668_28_PO_A_Simulation_Control_FormatInfo_Item<T>> All { 
            get {
                // The options are yielded in this order, and the control combo's lookup takes the
                // first item whose Value matches.
                yield return Gdc_05668_36_0_Text;
                yield return Gdc_05668_36_1_Text;
            }
        }
    }
}
