/*
 * Distinguishes read transactions from write transactions for ITransaction.Type.
 */
namespace HMI.Runtime.DeviceModel.Communication.Transactions;

public enum TransactionType
{
    Read,
    Write
}
