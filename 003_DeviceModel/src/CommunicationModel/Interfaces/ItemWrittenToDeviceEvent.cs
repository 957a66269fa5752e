/*
 * Signature for handlers told that an item was written to the device.
 */
using DeviceModel.CommunicationModel.Interfaces;

namespace DeviceModel.CommunicationModel.Interfaces
{
    public delegate void ItemWrittenToDeviceEvent(object sender, TransactionEventArgs e);
}
