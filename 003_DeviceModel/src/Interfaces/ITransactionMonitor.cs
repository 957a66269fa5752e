/*
 * Records device traffic. StartRecord and EndRecord have matching overloads, one for a raw object
 * number and one for a whole transaction. EndRecord also takes the response bytes and, for
 * transactions, the items involved.
 */
using DeviceModel.CommunicationModel;
using DeviceModel.CommunicationModel.Interfaces;
using System.Collections.Generic;

namespace DeviceModel.Interfaces
{
    public interface ITransactionMonitor
    {
        void StartRecord(IGdcObjectNumber objectNumber);

        void StartRecord(ICommunicationTransaction transaction);

        void EndRecord(IGdcObjectNumber objectNumber, byte[] responseData);

        void EndRecord(ICommunicationTransaction transaction, IEnumerable<(ITransactionItem, string)> tItems, byte[] responseData);
    }
}
