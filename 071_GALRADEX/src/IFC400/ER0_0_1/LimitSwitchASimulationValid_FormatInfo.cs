using HMI.Core;
using System.Collections.Generic;
using TextResources;
namespace IFC400.ER0_0_1
{
    /// <summary>
    /// The option list for the simulation-valid field. Each option is created on first access and
    /// then reused, so repeated reads give the same instance.
    /// </summary>
    public class LimitSwitchASimulationValid_FormatInfo<T> : HMI.Core.ContractGeneration.EnumBase , ILocalizable
    {
        public LimitSwitchASimulationValid_FormatInfo ( string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
        {}
        
        #region Static Values
        #endregion
        
        #region Private Data Attributes
        #endregion
        
        #region Public Properties
        
        /// <summary>
        /// Name
        /// </summary> This is the internal name of an enumeration value.
        public LimitSwitchASimulationValid_FormatInfo_Item<T> _SimulationValidValue0_Text;
        /// <summary>
        /// Name
        /// </summary> This is the internal name of an enumeration value.
        public LimitSwitchASimulationValid_FormatInfo_Item<T> SimulationValidValue0_Text { get => (_SimulationValidValue0_Text = _SimulationValidValue0_Text ?? new LimitSwitchASimulationValid_FormatInfo_Item<T>(ValuesGetter, "SimulationValidValue0_Text", TextResourceManager)); } 
        
        /// <summary>
        /// Name
        /// </summary> This is the internal name of an enumeration value.
        public LimitSwitchASimulationValid_FormatInfo_Item<T> _SimulationValidValue1_Text;
        /// <summary>
        /// Name
        /// </summary> This is the internal name of an enumeration value.
        public LimitSwitchASimulationValid_FormatInfo_Item<T> SimulationValidValue1_Text { get => (_SimulationValidValue1_Text = _SimulationValidValue1_Text ?? new LimitSwitchASimulationValid_FormatInfo_Item<T>(ValuesGetter, "SimulationValidValue1_Text", TextResourceManager)); } 
        #endregion
        /// <summary>
        /// Options are yielded in a fixed order, value 0 then value 1. Combo lists and the
        /// first-match lookups in the contract follow this order.
        /// </summary>
        public IEnumerable<LimitSwitchASimulationValid_FormatInfo_Item<T>> All
        {
            get
            {
                yield return SimulationValidValue0_Text;
                yield return SimulationValidValue1_Text;
            }
        }
    }
}
