using HMI.Core;

using TextResources;

using System.Collections.Generic;

namespace MFC400S.ER2_0_2
{
    /// <summary>
    /// Enumeration information for .
    /// </summary>
    public class DensitySimReadOnly<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable		
    {
        /// <summary>
        /// Field for DensitySimtp_SimVarReadOnly_0
        /// </summary>
        public DensitySimReadOnly_Item<T> _DensitySimtp_SimVarReadOnly_0;
        
        /// <summary>
        /// Field for DensitySimtp_SimVarReadOnly_1
        /// </summary>
        public DensitySimReadOnly_Item<T> _DensitySimtp_SimVarReadOnly_1;
        
        /// <summary>
        /// Initializes the contract information
        /// </summary>
        public DensitySimReadOnly(string name, HMI.Core.IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
        {
        }
        
        /// <summary>
        /// DensitySimtp_SimVarReadOnly_0 element
        /// </summary>
        public DensitySimReadOnly_Item<T> DensitySimtp_SimVarReadOnly_0
        {
            get
            {
                // The item is built on first access and reused, so its parsed fields are shared by
                // every caller of this container.
                if (_DensitySimtp_SimVarReadOnly_0 == null)
                    _DensitySimtp_SimVarReadOnly_0 = new DensitySimReadOnly_Item<T>(ValuesGetter, "DensitySimtp_SimVarReadOnly_0", TextResourceManager);
                return _DensitySimtp_SimVarReadOnly_0;
            }
        }
        
        /// <summary>
        /// DensitySimtp_SimVarReadOnly_1 element
        /// </summary>
        public DensitySimReadOnly_Item<T> DensitySimtp_SimVarReadOnly_1
        {
            get
            {
                if (_DensitySimtp_SimVarReadOnly_1 == null)
                    _DensitySimtp_SimVarReadOnly_1 = new DensitySimReadOnly_Item<T>(ValuesGetter, "DensitySimtp_SimVarReadOnly_1", TextResourceManager);
                return _DensitySimtp_SimVarReadOnly_1;
            }
        }
        
        /// <summary>
        /// Enumerates all elements
        /// </summary>
        public System.Collections.Generic.IEnumerable<DensitySimReadOnly_Item<T>> All
        {
            get
            {
                // The order here is the order the options are offered and searched; the first item
                // whose value matches is chosen.
                yield return DensitySimtp_SimVarReadOnly_0;
                yield return DensitySimtp_SimVarReadOnly_1;
            }
        }
    }
    
    /// <summary>
    /// Represents the value of the type DensitySimReadOnly
    /// </summary>
    public class DensitySimReadOnly_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, DensitySimReadOnly_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
    {
        /// <summary>
        /// Initializes the enum
        /// </summary>
        public DensitySimReadOnly_ItemTypedArgument(IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, DensitySimReadOnly_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<DensitySimReadOnly_Item<T>, T> fromComboMember, IEnumerable<DensitySimReadOnly_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }
        
        /// <summary>
        /// Gets and sets the value of the current argument as its display member
        /// </summary>
        HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
        {
            get
            {
                // This forwards to the typed ValueAsCombo of the base class, so both views read
                // the same state.
                return this.ValueAsCombo;
            }
            
            set
            {
                // The cast throws if a member from another enumeration is assigned, so only items
                // of this type may be set through the interface.
                this.ValueAsCombo = (DensitySimReadOnly_Item<T>)value;
            }
        }
        
        /// <summary>
        /// Gets all values of the current argument as its display members
        /// </summary>
        IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
        {
            get
            {
                // Items are re-yielded one by one to widen the element type without copying the
                // list.
                foreach (var e in this.AllValues)
                    yield return e;
            }
        }
    }
}
