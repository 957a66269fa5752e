/*
 * Signature for handlers notified that a model item has changed.
 */
using DeviceModel.GenericDeviceModel.Interfaces;

namespace DeviceModel.GenericDeviceModel
{
    public delegate void ItemChangedEvent(object sender, ItemChangedEventArgs e);
}
