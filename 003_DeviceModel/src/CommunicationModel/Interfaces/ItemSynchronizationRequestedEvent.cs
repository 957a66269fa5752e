/*
 * Signature for handlers asked to synchronize an item with the device.
 */
using DeviceModel.CommunicationModel.Interfaces;

namespace DeviceModel.CommunicationModel.Interfaces
{
    public delegate void ItemSynchronizationRequestedEvent(object sender, SyncRequestedEventArgs e);
}
