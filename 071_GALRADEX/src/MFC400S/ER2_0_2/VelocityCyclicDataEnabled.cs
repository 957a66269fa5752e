/*
 * Exposes the two entries of one enumeration as item objects that are created lazily. Each item is
 * given the base class's ValuesGetter and TextResourceManager plus a fixed id string. All lists
 * both entries in a fixed order.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using System.Collections.Generic;
using TextResources;

namespace MFC400S.ER2_0_2
{
    /// <summary>
    /// Enumeration implementation for <see cref="VelocityCyclicDataEnabled{T}"/>
    /// </summary>
    public class VelocityCyclicDataEnabled<T> : EnumBase, ILocalizable
    {
        public VelocityCyclicDataEnabled(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager) { }

        /// <summary>
        /// Public backing fields that hold the cached items. A value set here from outside is what
        /// the matching property returns.
        /// </summary>
        public VelocityCyclicDataEnabled_Item<T> _MassFlowSimtp_Enabled_0;
        public VelocityCyclicDataEnabled_Item<T> _MassFlowSimtp_Enabled_1;

        /// <summary>
        /// Built on first access and reused afterwards.
        /// </summary>
        public VelocityCyclicDataEnabled_Item<T> MassFlowSimtp_Enabled_0 => _MassFlowSimtp_Enabled_0 ?? (_MassFlowSimtp_Enabled_0 = new VelocityCyclicDataEnabled_Item<T>(ValuesGetter, "MassFlowSimtp_Enabled_0", TextResourceManager));
        public VelocityCyclicDataEnabled_Item<T> MassFlowSimtp_Enabled_1 => _MassFlowSimtp_Enabled_1 ?? (_MassFlowSimtp_Enabled_1 = new VelocityCyclicDataEnabled_Item<T>(ValuesGetter, "MassFlowSimtp_Enabled_1", TextResourceManager));

        /// <summary>
        /// Yields Enabled_0 first and then Enabled_1, creating any item not yet built.
        /// </summary>
        public IEnumerable<VelocityCyclicDataEnabled_Item<T>> All { get { yield return MassFlowSimtp_Enabled_0; yield return MassFlowSimtp_Enabled_1; } }
    }
}
