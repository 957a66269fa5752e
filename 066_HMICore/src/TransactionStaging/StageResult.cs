// Written from its callers (found nowhere in the sources): the transaction stage of the plugins (HMI.Core.TransactionStaging).
namespace HMI.Core.TransactionStaging
{
    /// <summary>
    /// How a staged transaction ended: run on commit, or cancelled (removed or replaced) before.
    /// </summary>
    public class StageResult
    {
        public StageResult(bool wasCancelled)
        {
            WasCancelled = wasCancelled;
        }

        public bool WasCancelled { get; }
    }

    /// <summary>
    /// Adds the value the transaction's action returned; default when it was cancelled.
    /// </summary>
    public class StageResult<T> : StageResult
    {
        public StageResult(bool wasCancelled, T result)
            : base(wasCancelled)
        {
            Result = result;
        }

        public T Result { get; }
    }
}
