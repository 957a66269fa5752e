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
    /// Class containing all allowed values for the enum MFC400S.ER2_0_2.StatusOutputDSimfmtInfEnabled.
    /// </summary>    
    public class StatusOutputDSimfmtInfEnabled<T> : EnumBase, ILocalizable
    {
        /// <summary>
        /// Internal value placeholder for EnumItem StatusOutputDSimtp_Enabled_0.
        /// </summary>
        public StatusOutputDSimfmtInfEnabled_Item<T> _StatusOutputDSimtp_Enabled_0;

        /// <summary>
        /// Internal value placeholder for EnumItem StatusOutputDSimtp_Enabled_1.
        /// </summary>
        public StatusOutputDSimfmtInfEnabled_Item<T> _StatusOutputDSimtp_Enabled_1;

        /// <summary>
        /// Initializes a new instance of the <see cref="StatusOutputDSimfmtInfEnabled&lt;T&gt;"/> class.
        /// </summary>        
        public StatusOutputDSimfmtInfEnabled(string name, HMI.Core.IEnvironment environment, ITextResourceManager textResourceManager) : 
            base(name, environment, textResourceManager)
        {                                       
        }

        /// <summary>
        /// Gets the enum item StatusOutputDSimtp_Enabled_0.
        /// </summary>
        public StatusOutputDSimfmtInfEnabled_Item<T> StatusOutputDSimtp_Enabled_0
        {
            // Created once on first read and then reused, so All always yields the same instances.
            get
            {
                return _StatusOutputDSimtp_Enabled_0 ?? (_StatusOutputDSimtp_Enabled_0 = new StatusOutputDSimfmtInfEnabled_Item<T>(base.ValuesGetter, "StatusOutputDSimtp_Enabled_0", base.TextResourceManager));
            }
        }

        /// <summary>
        /// Gets the enum item StatusOutputDSimtp_Enabled_1.
        /// </summary>
        public StatusOutputDSimfmtInfEnabled_Item<T> StatusOutputDSimtp_Enabled_1
        {
            get
            {
                return _StatusOutputDSimtp_Enabled_1 ?? (_StatusOutputDSimtp_Enabled_1 = new StatusOutputDSimfmtInfEnabled_Item<T>(base.ValuesGetter, "StatusOutputDSimtp_Enabled_1", base.TextResourceManager));
            }
        }                        
        
        /// <summary>
        /// Returns all possible values for the specified enum
        /// </summary>
        public IEnumerable<StatusOutputDSimfmtInfEnabled_Item<T>> All
        {
            get
            {                
                // Item order matters, because value lookups through All take the first item with
                // an equal value.
                yield return StatusOutputDSimtp_Enabled_0;                
                yield return StatusOutputDSimtp_Enabled_1;                                
            }
        }                                     
    }
}
