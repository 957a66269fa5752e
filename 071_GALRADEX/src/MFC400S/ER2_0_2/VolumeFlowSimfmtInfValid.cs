/*
 * Holds the three entries of the simulation validity choice list, creating each entry lazily and
 * caching it in its public field.
 */
namespace MFC400S.ER2_0_2 {
    using Components.Contract;
    using System.Collections.Generic;
    using TextResources;
    using HMI.Core;
    using HMI.Core.ContractGeneration;
    public class VolumeFlowSimfmtInfValid<T> : EnumBase, ILocalizable {
        /// <summary>
        /// The backing fields are public, so outside code can replace a cached entry. The
        /// properties build a new entry only while the field is null.
        /// </summary>
        public VolumeFlowSimfmtInfValid_Item<T> _VolumeFlowSimtp_Valid_0;
        public VolumeFlowSimfmtInfValid_Item<T> _VolumeFlowSimtp_Valid_1;
        public VolumeFlowSimfmtInfValid_Item<T> _VolumeFlowSimtp_Valid_2;
        public VolumeFlowSimfmtInfValid(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager) {
        }
        /// <summary>
        /// Each property builds its entry once, passing the inherited ValuesGetter and the id under
        /// which that entry's fields are read.
        /// </summary>
        public VolumeFlowSimfmtInfValid_Item<T> VolumeFlowSimtp_Valid_0 { get {
                return _VolumeFlowSimtp_Valid_0 ?? (_VolumeFlowSimtp_Valid_0 = new VolumeFlowSimfmtInfValid_Item<T>(ValuesGetter, "VolumeFlowSimtp_Valid_0", TextResourceManager));
            } }
        public VolumeFlowSimfmtInfValid_Item<T> VolumeFlowSimtp_Valid_1 { get {
                return _VolumeFlowSimtp_Valid_1 ?? (_VolumeFlowSimtp_Valid_1 = new VolumeFlowSimfmtInfValid_Item<T>(ValuesGetter, "VolumeFlowSimtp_Valid_1", TextResourceManager));
            } }
        public VolumeFlowSimfmtInfValid_Item<T> VolumeFlowSimtp_Valid_2 { get {
                return _VolumeFlowSimtp_Valid_2 ?? (_VolumeFlowSimtp_Valid_2 = new VolumeFlowSimfmtInfValid_Item<T>(ValuesGetter, "VolumeFlowSimtp_Valid_2", TextResourceManager));
            } }
        /// <summary>
        /// Yields entries 0, 1 and 2 in order. During conversion, a raw value that matches more
        /// than one entry resolves to the earliest entry in this sequence.
        /// </summary>
        public IEnumerable<VolumeFlowSimfmtInfValid_Item<T>> All {
            get {
                yield return VolumeFlowSimtp_Valid_0;
                yield return VolumeFlowSimtp_Valid_1;
                yield return VolumeFlowSimtp_Valid_2;
            }
        }
    }
}
