using HMI.Core;

using TextResources;

using System;
using System.Collections.Generic;

namespace MFC400S.ER2_0_2
{
    /// <summary>
    /// Enumeration information for 
///  <br />            
    /// Simulation=Off, On<br />            
    /// 0 = TemperatureSimtp_Enabled_0    Simulation=Off<br />            
    /// 1 = TemperatureSimtp_Enabled_1    Simulation=On
    /// .
    /// </summary>

    /// <remarks>
    /// Generator info: Id = "805253eb350c44c2bf6660e3fe360af0638289168521476184", Version = "3.7.0.77", DateTime = "2023-05-10T08:48:36.0303664Z"
    /// </remarks>
    public class TemperatureSimfmtInfEnabled<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable		
    {
        /// <summary>
        /// Field for TemperatureSimtp_Enabled_0
        /// </summary>
        public TemperatureSimfmtInfEnabled_Item<T> _TemperatureSimtp_Enabled_0;
        
        /// <summary>
        /// Field for TemperatureSimtp_Enabled_1
        /// </summary>
        public TemperatureSimfmtInfEnabled_Item<T> _TemperatureSimtp_Enabled_1;
        
        /// <summary>
        /// Initializes the contract information
        /// </summary>
        public TemperatureSimfmtInfEnabled(string name, HMI.Core.IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
        {
        }
        
        /// <summary>
        /// TemperatureSimtp_Enabled_0 element
        /// </summary>
        public TemperatureSimfmtInfEnabled_Item<T> TemperatureSimtp_Enabled_0
        {
            get
            {
                // Built on first access and reused, so the parsed texts are loaded once per
                // container.
                if (_TemperatureSimtp_Enabled_0 == null)
                    _TemperatureSimtp_Enabled_0 = new TemperatureSimfmtInfEnabled_Item<T>(ValuesGetter, "TemperatureSimtp_Enabled_0", TextResourceManager);
                return _TemperatureSimtp_Enabled_0;
            }
        }
        
        /// <summary>
        /// TemperatureSimtp_Enabled_1 element
        /// </summary>
        public TemperatureSimfmtInfEnabled_Item<T> TemperatureSimtp_Enabled_1
        {
            get
            {
                if (_TemperatureSimtp_Enabled_1 == null)
                    _TemperatureSimtp_Enabled_1 = new TemperatureSimfmtInfEnabled_Item<T>(ValuesGetter, "TemperatureSimtp_Enabled_1", TextResourceManager);
                return _TemperatureSimtp_Enabled_1;
            }
        }
        
        /// <summary>
        /// Enumerates all elements
        /// </summary>
        public System.Collections.Generic.IEnumerable<TemperatureSimfmtInfEnabled_Item<T>> All
        {
            get
            {
                // The order defines how the options are listed and searched; the first matching
                // value wins.
                yield return TemperatureSimtp_Enabled_0;
                yield return TemperatureSimtp_Enabled_1;
            }
        }
    }
    
    /// <summary>
    /// Represents the value of the type 
///  <br />            
    /// Simulation=Off, On<br />            
    /// 0 = TemperatureSimtp_Enabled_0    Simulation=Off<br />            
    /// 1 = TemperatureSimtp_Enabled_1    Simulation=On
    /// 
    /// </summary>
    public class TemperatureSimfmtInfEnabled_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, TemperatureSimfmtInfEnabled_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
    {
        /// <summary>
        /// Initializes the enum
        /// </summary>
        public TemperatureSimfmtInfEnabled_ItemTypedArgument(IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, TemperatureSimfmtInfEnabled_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<TemperatureSimfmtInfEnabled_Item<T>, T> fromComboMember, IEnumerable<TemperatureSimfmtInfEnabled_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }
        
        /// <summary>
        /// Gets and sets the value of the current argument as its display member
        /// </summary>
        HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
        {
            get
            {
                // Forwards to the base typed value so both views stay in step.
                return this.ValueAsCombo;
            }
            
            set
            {
                // The cast throws for a member that is not an item of this enumeration.
                this.ValueAsCombo = (TemperatureSimfmtInfEnabled_Item<T>)value;
            }
        }
        
        /// <summary>
        /// Gets all values of the current argument as its display members
        /// </summary>
        IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Re-yields each item to widen the element type without building a new list.
                foreach (var e in this.AllValues)
                    yield return e;
            }
        }
    }
}
