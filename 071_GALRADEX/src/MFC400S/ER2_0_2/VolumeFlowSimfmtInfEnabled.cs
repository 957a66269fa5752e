/*
 * Holds the two entries of the simulation-enabled choice list, each built on first access from the
 * inherited value source and then cached.
 */
namespace MFC400S.ER2_0_2 {
    using Components.Contract;
    using System.Collections.Generic;
    using TextResources;
    using HMI.Core;
    using HMI.Core.ContractGeneration;
    public class VolumeFlowSimfmtInfEnabled<T> : EnumBase, ILocalizable {
        public VolumeFlowSimfmtInfEnabled_Item<T> _VolumeFlowSimtp_Enabled_0;
        public VolumeFlowSimfmtInfEnabled_Item<T> _VolumeFlowSimtp_Enabled_1;
        public VolumeFlowSimfmtInfEnabled(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager) {
        }
        /// <summary>
        /// The id string passed in is the key under which the entry reads all of its fields.
        /// </summary>
        public VolumeFlowSimfmtInfEnabled_Item<T> VolumeFlowSimtp_Enabled_0 { get {
                return _VolumeFlowSimtp_Enabled_0 ?? (_VolumeFlowSimtp_Enabled_0 = new VolumeFlowSimfmtInfEnabled_Item<T>(ValuesGetter, "VolumeFlowSimtp_Enabled_0", TextResourceManager));
            } }
        public VolumeFlowSimfmtInfEnabled_Item<T> VolumeFlowSimtp_Enabled_1 { get {
                return _VolumeFlowSimtp_Enabled_1 ?? (_VolumeFlowSimtp_Enabled_1 = new VolumeFlowSimfmtInfEnabled_Item<T>(ValuesGetter, "VolumeFlowSimtp_Enabled_1", TextResourceManager));
            } }
        /// <summary>
        /// Yields entry 0 before entry 1. The simulation wrapper searches in this order when
        /// mapping a raw value to an entry, so the first equal value wins.
        /// </summary>
        public IEnumerable<VolumeFlowSimfmtInfEnabled_Item<T>> All {
            get {
                yield return VolumeFlowSimtp_Enabled_0;
                yield return VolumeFlowSimtp_Enabled_1;
            }
        }
    }
}
