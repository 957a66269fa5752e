using System;
using DeviceModel.UnitModel;
using System.Collections.Generic;

namespace DeviceModel.GenericDeviceModel
{
    /// <summary>
    /// Carries the names of the changed members. Listeners such as dependencies compare these names
    /// against nameof(...) values.
    /// </summary>
    public class ItemChangedEventArgs : EventArgs
    {
        /// <summary>
        /// An enumeration of attributes that were changed
        /// </summary>
        private List<string> changedAttributes;

        /// <summary>
        /// Initializes a new <see cref="ItemChangedEventArgs"/>
        /// </summary>
        /// <param name="attributeNames">Names of the attributes that were changed</param>
        public ItemChangedEventArgs(List<String> attributeNames)
        {
            // The list is stored by reference, so later changes to the caller's list show up
            // through ChangedAttributes.
            changedAttributes = attributeNames;
        }

        /// <summary>
        /// Names of all attributes that were changed
        /// </summary>
        public IEnumerable<String> ChangedAttributes { get => changedAttributes; }

        public enum AttChanged
        {
            PartialDataModelUpdate
        }
    }
}
