// Written from its callers (found nowhere in the sources): the transaction stage of the plugins (HMI.Core.TransactionStaging).
using System;
using System.Threading.Tasks;

namespace HMI.Core.TransactionStaging
{
    /// <summary>
    /// A staged transaction that runs the given action when the stage is committed.
    /// </summary>
    public class DefaultTransaction : IStageTransaction
    {
        private readonly Func<Task> action;

        public DefaultTransaction(string id, Func<Task> action)
        {
            Id = id ?? throw new ArgumentNullException(nameof(id));
            this.action = action ?? throw new ArgumentNullException(nameof(action));
        }

        public string Id { get; }

        public Task Execute() => action();
    }
}
