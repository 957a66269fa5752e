// Written from its callers (found nowhere in the sources): the transaction stage of the plugins (HMI.Core.TransactionStaging).
using System;
using System.Threading.Tasks;

namespace HMI.Core.TransactionStaging
{
    /// <summary>
    /// Holds device transactions that the user has made but not yet written; Commit runs them all,
    /// removing one cancels it. A transaction added under an id already staged replaces that one.
    /// </summary>
    public interface IStage
    {
        /// <summary>
        /// Raised whenever a transaction is added or removed, and when a commit takes them off.
        /// </summary>
        event EventHandler StageChanged;

        event EventHandler PreCommitTransactions;

        event EventHandler PostCommitTransactions;

        bool IsEmpty { get; }

        bool IsCommitting { get; }

        /// <summary>
        /// The task ends when the transaction has run on commit, and is cancelled when the
        /// transaction is removed or replaced first.
        /// </summary>
        Task Add(IStageTransaction transaction);

        Task<StageResult> AddDefaultTransaction(string id, Func<Task> action);

        Task<StageResult<T>> AddDefaultTransaction<T>(string id, Func<Task<T>> action);

        /// <summary>
        /// Stages a change of a value from oldValue to newValue. A change back to the value the
        /// first staged change started from removes the transaction instead.
        /// </summary>
        Task<StageResult<T>> AddValueTransaction<T, TValue>(string id, Func<Task<T>> action, TValue oldValue, TValue newValue);

        void Remove(string id);

        void RemoveAll();

        Task Commit();
    }
}
