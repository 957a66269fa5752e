using HMI.Core;
using System.Collections.Generic;
using TextResources;
namespace IFC400.ER0_0_1
{
    /// <summary>
    /// The option list for the control field of the input A simulation. Each option is created once
    /// on first access and then reused.
    /// </summary>
    public class Gdc_07712_28_Control_A_Simulation_control_FormatInfo<T> : HMI.Core.ContractGeneration.EnumBase , ILocalizable
    {
        public Gdc_07712_28_Control_A_Simulation_control_FormatInfo ( string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
        {}
        
        #region Static Values
        #endregion
        
        #region Private Data Attributes
        #endregion
        
        #region Public Properties
        
        /// <summary>
        /// Name
        /// </summary> This is the internal name of an enumeration value.
        public Gdc_07712_28_Control_A_Simulation_control_FormatInfo_Item<T> _Gdc_07712_36_0_Text;
        /// <summary>
        /// Name
        /// </summary> This is the internal name of an enumeration value.
        public Gdc_07712_28_Control_A_Simulation_control_FormatInfo_Item<T> Gdc_07712_36_0_Text { get => (_Gdc_07712_36_0_Text = _Gdc_07712_36_0_Text ?? new Gdc_07712_28_Control_A_Simulation_control_FormatInfo_Item<T>(ValuesGetter, "gdc_07712_36_0_Text", TextResourceManager)); } 
        
        /// <summary>
        /// Name
        /// </summary> This is the internal name of an enumeration value.
        public Gdc_07712_28_Control_A_Simulation_control_FormatInfo_Item<T> _Gdc_07712_36_1_Text;
        /// <summary>
        /// Name
        /// </summary> This is the internal name of an enumeration value.
        public Gdc_07712_28_Control_A_Simulation_control_FormatInfo_Item<T> Gdc_07712_36_1_Text { get => (_Gdc_07712_36_1_Text = _Gdc_07712_36_1_Text ?? new Gdc_07712_28_Control_A_Simulation_control_FormatInfo_Item<T>(ValuesGetter, "gdc_07712_36_1_Text", TextResourceManager)); } 
        #endregion
        /// <summary>
        /// A fixed order: option 0, then option 1. The first match in this order decides which
        /// option a device value maps to.
        /// </summary>
        public IEnumerable<Gdc_07712_28_Control_A_Simulation_control_FormatInfo_Item<T>> All
        {
            get
            {
                yield return Gdc_07712_36_0_Text;
                yield return Gdc_07712_36_1_Text;
            }
        }
    }
}
