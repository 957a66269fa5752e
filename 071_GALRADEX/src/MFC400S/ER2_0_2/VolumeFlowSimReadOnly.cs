/*
 * Holds the two entries of a read-only selection list, creating each entry object on first access
 * and reusing it afterwards.
 */
namespace MFC400S.ER2_0_2 {
    using Components.Contract;
    using System.Collections.Generic;
    using TextResources;
    using HMI.Core;
    using HMI.Core.ContractGeneration;
    public class VolumeFlowSimReadOnly<T> : EnumBase, ILocalizable {
        public VolumeFlowSimReadOnly_Item<T> _VolumeFlowSimtp_ReadOnly_0;
        public VolumeFlowSimReadOnly_Item<T> _VolumeFlowSimtp_ReadOnly_1;
        public VolumeFlowSimReadOnly(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager) {
        }
        public VolumeFlowSimReadOnly_Item<T> VolumeFlowSimtp_ReadOnly_0 { get {
                // The null-coalescing assignment builds the entry only once, using the inherited
                // ValuesGetter and TextResourceManager. The string passed is the id the entry uses
                // for all of its field lookups.
                return _VolumeFlowSimtp_ReadOnly_0 ?? (_VolumeFlowSimtp_ReadOnly_0 = new VolumeFlowSimReadOnly_Item<T>(ValuesGetter, "VolumeFlowSimtp_ReadOnly_0", TextResourceManager));
            } }
        public VolumeFlowSimReadOnly_Item<T> VolumeFlowSimtp_ReadOnly_1 { get {
                return _VolumeFlowSimtp_ReadOnly_1 ?? (_VolumeFlowSimtp_ReadOnly_1 = new VolumeFlowSimReadOnly_Item<T>(ValuesGetter, "VolumeFlowSimtp_ReadOnly_1", TextResourceManager));
            } }
        /// <summary>
        /// Yields entry 0 and then entry 1 through their properties. Enumerating All therefore
        /// creates any entry not yet built, and otherwise returns the cached instances.
        /// </summary>
        public IEnumerable<VolumeFlowSimReadOnly_Item<T>> All {
            get {
                yield return VolumeFlowSimtp_ReadOnly_0;
                yield return VolumeFlowSimtp_ReadOnly_1;
            }
        }
    }
}
