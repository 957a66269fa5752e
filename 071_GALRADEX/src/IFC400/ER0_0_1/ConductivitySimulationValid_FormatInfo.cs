/*
 * Groups the two options of a two-state selection and wraps a single argument so it can be shown
 * and set as a combo. The container creates each item on first access, passing its own values
 * getter and the item id. All hands the items out in a fixed order. The typed argument receives
 * that sequence plus two conversion delegates from its caller, and re-exposes its members through
 * the general IStandardComboMember<T> interface.
 */
namespace IFC400.ER0_0_1
{
    using HMI.Core;
    using HMI.Core.ContractGeneration;
    using System.Collections.Generic;
    using TextResources;

    public class ConductivitySimulationValid_FormatInfo<T> : EnumBase, ILocalizable
    {
        /// <summary>
        /// Public backing fields for the lazy properties below. While a field is null its property
        /// creates and caches the item, so a value assigned here directly is what the property
        /// returns.
        /// </summary>
        public ConductivitySimulationValid_FormatInfo_Item<T> _SimulationValidValue0_Text;
        public ConductivitySimulationValid_FormatInfo_Item<T> _SimulationValidValue1_Text;
        
        public ConductivitySimulationValid_FormatInfo(string name, HMI.Core.IEnvironment environment, ITextResourceManager textResourceManager) : 
                base(name, environment, textResourceManager)
        {
        }
        
        public ConductivitySimulationValid_FormatInfo_Item<T> SimulationValidValue0_Text
        { get => _SimulationValidValue0_Text ?? (_SimulationValidValue0_Text = new ConductivitySimulationValid_FormatInfo_Item<T>(this.ValuesGetter, "SimulationValidValue0_Text", this.TextResourceManager)); }
        
        public ConductivitySimulationValid_FormatInfo_Item<T> SimulationValidValue1_Text
        { get => _SimulationValidValue1_Text ?? (_SimulationValidValue1_Text = new ConductivitySimulationValid_FormatInfo_Item<T>(this.ValuesGetter, "SimulationValidValue1_Text", this.TextResourceManager)); }

        /// <summary>
        /// Always yields exactly two items, SimulationValidValue0_Text first and then
        /// SimulationValidValue1_Text. It goes through the properties, so enumerating creates any
        /// item not yet cached.
        /// </summary>
        public IEnumerable<ConductivitySimulationValid_FormatInfo_Item<T>> All
        {
            get 
            {
                yield return SimulationValidValue0_Text;
                yield return SimulationValidValue1_Text;
            }
        }
    }
    
    public class ConductivitySimulationValid_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, ConductivitySimulationValid_FormatInfo_Item<T>>,
            IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
    {
        public ConductivitySimulationValid_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, 
                                                     TypedArgumentConversion<T, ConductivitySimulationValid_FormatInfo_Item<T>> toComboMember, 
                                                     TypedArgumentConversion<ConductivitySimulationValid_FormatInfo_Item<T>, T> fromComboMember, 
                                                     IEnumerable<ConductivitySimulationValid_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, 
                                                     toComboMember, fromComboMember, allValues)
        {
        }
        
        /// <summary>
        /// The setter casts, so assigning a combo member of another class throws
        /// InvalidCastException; null passes the cast unchanged.
        /// </summary>
        HMI.Core.ContractGeneration.IStandardComboMember<T> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo { get => ValueAsCombo; set => ValueAsCombo = (ConductivitySimulationValid_FormatInfo_Item<T>)value; }
        IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues 
        {
            get
            {
                foreach (ConductivitySimulationValid_FormatInfo_Item<T> v in AllValues)
                {
                    yield return v;
                }
            }
        }
    }
}
