namespace HMI.Runtime.DeviceModel.Communication.Transactions;

using global::DeviceModel;

/// <summary>
/// Represents a read or write transaction that can be executed against a data manager or discarded.
/// </summary>
public interface ITransaction
{
    TransactionType Type { get; }
    string SourceId { get; }
    /// <summary>
    /// Runs this transaction against the given data manager.
    /// </summary>
    Task Execute(IDataManager dataManager);
    /// <summary>
    /// Drops the transaction without running it, optionally sending notifications.
    /// </summary>
    void Discard(bool sendNotifications);
}
