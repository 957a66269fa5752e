// Written from its callers (found nowhere in the sources): the transaction stage of the plugins (HMI.Core.TransactionStaging).
using System.Threading.Tasks;

namespace HMI.Core.TransactionStaging
{
    /// <summary>
    /// One staged piece of work, known on the stage by its id.
    /// </summary>
    public interface IStageTransaction
    {
        string Id { get; }

        Task Execute();
    }
}
