/*
 * Contract for receiving the bytes passed with a device transaction or an object number.
 */
using DeviceModel.CommunicationModel;

namespace DeviceModel.Interfaces
{
    public interface ITransactionSniffer
    {
        void Intercept(ICommunicationTransaction transaction, byte[] data);
        void Intercept(IGdcObjectNumber objectNumber, byte[] data);
    }
}
