#region Using

using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;
using Components.Contract;

using System.Collections.Generic; 
#endregion

namespace MFC400S.ER2_0_2
{
    /// <summary>
    /// Class containing all allowed values for the enum MFC400S.ER2_0_2.ControlInputBSimReadOnly.
    /// </summary>    
    public class ControlInputBSimReadOnly<T> : EnumBase, ILocalizable
    {
        /// <summary>
        /// Internal value placeholder for EnumItem ControlInputBSimtp_SimVarReadOnly_0.
        /// </summary>
        public ControlInputBSimReadOnly_Item<T> _ControlInputBSimtp_SimVarReadOnly_0;

        /// <summary>
        /// Internal value placeholder for EnumItem ControlInputBSimtp_SimVarReadOnly_1.
        /// </summary>
        public ControlInputBSimReadOnly_Item<T> _ControlInputBSimtp_SimVarReadOnly_1;

        /// <summary>
        /// Initializes a new instance of the <see cref="ControlInputBSimReadOnly&lt;T&gt;"/> class.
        /// </summary>        
        public ControlInputBSimReadOnly(string name, HMI.Core.IEnvironment environment, ITextResourceManager textResourceManager) : 
            base(name, environment, textResourceManager)
        {                                       
        }

        /// <summary>
        /// Gets the enum item ControlInputBSimtp_SimVarReadOnly_0.
        /// </summary>
        public ControlInputBSimReadOnly_Item<T> ControlInputBSimtp_SimVarReadOnly_0
        {
            // Lazily creates the item once and reuses it, so reference comparisons between reads
            // of this property hold.
            get
            {
                // The id string must match the key the ValuesGetter uses for this enum item, or
                // every field lookup for the item fails.
                return _ControlInputBSimtp_SimVarReadOnly_0 ?? (_ControlInputBSimtp_SimVarReadOnly_0 = new ControlInputBSimReadOnly_Item<T>(base.ValuesGetter, "ControlInputBSimtp_SimVarReadOnly_0", base.TextResourceManager));
            }
        }

        /// <summary>
        /// Gets the enum item ControlInputBSimtp_SimVarReadOnly_1.
        /// </summary>
        public ControlInputBSimReadOnly_Item<T> ControlInputBSimtp_SimVarReadOnly_1
        {
            get
            {
                return _ControlInputBSimtp_SimVarReadOnly_1 ?? (_ControlInputBSimtp_SimVarReadOnly_1 = new ControlInputBSimReadOnly_Item<T>(base.ValuesGetter, "ControlInputBSimtp_SimVarReadOnly_1", base.TextResourceManager));
            }
        }                        
        
        /// <summary>
        /// Returns all possible values for the specified enum
        /// </summary>
        public IEnumerable<ControlInputBSimReadOnly_Item<T>> All
        {
            // Items are yielded in declaration order; callers that match by value take the first
            // item whose value is equal.
            get
            {                
                yield return ControlInputBSimtp_SimVarReadOnly_0;                
                yield return ControlInputBSimtp_SimVarReadOnly_1;                                
            }
        }                                     
    }
}
