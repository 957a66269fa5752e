/*
 * Maps parameters to device transactions. RefreshTransactionMapping takes a transaction set and an
 * optional parameter list. FindTransactions then pairs each transaction of the given type with the
 * item-and-extension pairs it carries, and the cyclic object number lookups resolve a number back
 * to its item or parameter id. One pre/post transaction is exposed for each non-NONE
 * PrePostTransaction flag.
 */
using DeviceModel.CommunicationModel;
using DeviceModel.CommunicationModel.Interfaces;
using DeviceModel.ParameterModel.Interfaces;
using System.Collections.Generic;

namespace DeviceModel.Interfaces
{
    public interface ITransactionProvider
    {
        void RefreshTransactionMapping(IEnumerable<ICommunicationTransaction> communicationTransactions, IEnumerable<IParameter> parameterList = null);

        ICommunicationTransaction PreReadTransaction { get; }

        ICommunicationTransaction PostReadTransaction { get; }

        ICommunicationTransaction PreWriteTransaction { get; }

        ICommunicationTransaction PostWriteTransaction { get; }

        ITransactionItem FindTransactionItemByCyclicObjectNumber(int objectNumber);

        string FindParameterIdByCyclicObjectNumber(int objectNumber);

        List<(ICommunicationTransaction Transaction, IEnumerable<(ITransactionItem, string)>)> FindTransactions(IEnumerable<(ITransactionItem, string)> tItems, TransactionType type);
    }
}
