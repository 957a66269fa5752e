/*
 * Dependency that records a fixed set of contained items next to its targets; its Resolve does no
 * work, so it only reports those items through ContainedItems.
 */
using System.Collections.Generic;

namespace DeviceModel.DependencyModel
{
    public class RefreshDependency : BasicDependency
    {
        protected List<GenericDeviceModel.DeviceModelItem> containedItems = new List<GenericDeviceModel.DeviceModelItem>();

        internal RefreshDependency(string id, IEnumerable<GenericDeviceModel.DeviceModelItem> contains, IEnumerable<GenericDeviceModel.DeviceModelItem> targets)
            : base(id, targets)
        {
            // Copies the items, so later changes to the passed collection do not reach this list.
            containedItems.AddRange(contains);
        }

        public override IEnumerable<GenericDeviceModel.BasicModelItem> ContainedItems => containedItems;

        public override void Resolve()
        {
        }
    }
}
