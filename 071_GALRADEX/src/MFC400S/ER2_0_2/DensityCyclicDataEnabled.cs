/*
 * Exposes the two entries of one enumeration as item objects that are built lazily and listed in a
 * fixed order. Each item receives the base class's ValuesGetter and TextResourceManager plus its
 * own id string, which the item later uses to look up its fields.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using System.Collections.Generic;
using TextResources;

namespace MFC400S.ER2_0_2
{
    /// <summary>
    /// Enumeration implementation for <see cref="DensityCyclicDataEnabled{T}"/>
    /// </summary>
    public class DensityCyclicDataEnabled<T> : EnumBase, ILocalizable
    {
        public DensityCyclicDataEnabled(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager) { }

        public DensityCyclicDataEnabled_Item<T> _DensitySimtp_Enabled_0;
        public DensityCyclicDataEnabled_Item<T> _DensitySimtp_Enabled_1;

        /// <summary>
        /// The item is created on first read and then reused. An instance placed in the public
        /// backing field beforehand is returned as it is.
        /// </summary>
        public DensityCyclicDataEnabled_Item<T> DensitySimtp_Enabled_0 => _DensitySimtp_Enabled_0 ?? (_DensitySimtp_Enabled_0 = new DensityCyclicDataEnabled_Item<T>(ValuesGetter, "DensitySimtp_Enabled_0", TextResourceManager));
        public DensityCyclicDataEnabled_Item<T> DensitySimtp_Enabled_1 => _DensitySimtp_Enabled_1 ?? (_DensitySimtp_Enabled_1 = new DensityCyclicDataEnabled_Item<T>(ValuesGetter, "DensitySimtp_Enabled_1", TextResourceManager));

        /// <summary>
        /// Reads through the properties, so enumerating builds any missing items and yields
        /// Enabled_0 before Enabled_1.
        /// </summary>
        public IEnumerable<DensityCyclicDataEnabled_Item<T>> All { get { yield return DensitySimtp_Enabled_0; yield return DensitySimtp_Enabled_1; } }
    }
}
