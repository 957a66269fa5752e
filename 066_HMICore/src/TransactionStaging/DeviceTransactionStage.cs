// Written from its callers (found nowhere in the sources): the transaction stage of the plugins (HMI.Core.TransactionStaging).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace HMI.Core.TransactionStaging
{
    /// <summary>
    /// Stage of the device transactions of one plugin. Transactions run in the order they were
    /// staged; the stage is emptied before they run, so anything staged during a commit waits for
    /// the next one.
    /// </summary>
    public class DeviceTransactionStage : IStage
    {
        /// <summary>
        /// Guards entries and the check-and-set of IsCommitting in Commit.
        /// </summary>
        private readonly object sync = new object();
        /// <summary>
        /// Holds at most one entry per transaction Id, in staging order. AddEntry removes any entry
        /// with the same id and then appends, so a restaged id moves to the end.
        /// </summary>
        private readonly List<Entry> entries = new List<Entry>();

        /// <summary>
        /// Raised after an add, after a removal that actually removed something, and at the start
        /// of a commit that took entries.
        /// </summary>
        public event EventHandler StageChanged;

        public event EventHandler PreCommitTransactions;

        public event EventHandler PostCommitTransactions;

        public bool IsEmpty
        {
            get
            {
                lock (sync)
                {
                    return entries.Count == 0;
                }
            }
        }

        /// <summary>
        /// Set inside the lock in Commit and cleared in Commit's finally block; a second Commit
        /// checks it to return early.
        /// </summary>
        public bool IsCommitting { get; private set; }

        public Task Add(IStageTransaction transaction)
        {
            if (transaction == null)
            {
                throw new ArgumentNullException(nameof(transaction));
            }

            // The returned task completes when Commit runs the transaction. It fails with the
            // transaction's exception, or is cancelled if the id is replaced or removed before the
            // commit.
            return AddEntry(transaction, false, null);
        }

        public async Task<StageResult> AddDefaultTransaction(string id, Func<Task> action)
        {
            try
            {
                // This await lasts until the commit. Cancellation surfaces as
                // TaskCanceledException and becomes a StageResult built with true; a failure of
                // the transaction is not caught and reaches the caller.
                await Add(new DefaultTransaction(id, action));
                return new StageResult(false);
            }
            catch (TaskCanceledException)
            {
                return new StageResult(true);
            }
        }

        public async Task<StageResult<T>> AddDefaultTransaction<T>(string id, Func<Task<T>> action)
        {
            if (action == null)
            {
                throw new ArgumentNullException(nameof(action));
            }

            T result = default;
            try
            {
                // The wrapper stores action's value in result when Commit runs it. The await
                // returns only after that, so result holds the value when it is read below.
                await Add(new DefaultTransaction(id, async () => result = await action()));
                return new StageResult<T>(false, result);
            }
            catch (TaskCanceledException)
            {
                return new StageResult<T>(true, default);
            }
        }

        /// <summary>
        /// The baseline is the value from before the first staged change of this id. Example: the
        /// value is 5; setting 7 stages with original 5. Setting 9 replaces that entry and keeps 5.
        /// Setting 5 again matches the baseline, so the entry is removed and the earlier caller's
        /// task is cancelled.
        /// </summary>
        public async Task<StageResult<T>> AddValueTransaction<T, TValue>(string id, Func<Task<T>> action, TValue oldValue, TValue newValue)
        {
            if (action == null)
            {
                throw new ArgumentNullException(nameof(action));
            }

            object originalValue = oldValue;
            lock (sync)
            {
                var staged = entries.FirstOrDefault(e => e.Transaction.Id == id);
                // Only entries staged through this method carry an original value. An entry staged
                // by Add under the same id leaves oldValue as the baseline.
                if (staged != null && staged.HasOriginalValue)
                {
                    originalValue = staged.OriginalValue;
                }
            }

            if (Equals(originalValue, newValue))
            {
                // If nothing is staged under id, Remove finds nothing and raises no event.
                Remove(id);
                return new StageResult<T>(true, default);
            }

            T result = default;
            try
            {
                await AddEntry(new DefaultTransaction(id, async () => result = await action()), true, originalValue);
                return new StageResult<T>(false, result);
            }
            catch (TaskCanceledException)
            {
                return new StageResult<T>(true, default);
            }
        }

        public void Remove(string id)
        {
            List<Entry> removed;
            lock (sync)
            {
                removed = entries.Where(e => e.Transaction.Id == id).ToList();
                entries.RemoveAll(e => e.Transaction.Id == id);
            }

            // Cancellation runs outside the lock, and each removed caller's await throws
            // TaskCanceledException.
            Cancel(removed);
        }

        public void RemoveAll()
        {
            List<Entry> removed;
            lock (sync)
            {
                removed = entries.ToList();
                entries.Clear();
            }

            Cancel(removed);
        }

        /// <summary>
        /// Runs every staged transaction; a failing one fails its own task and the others still run.
        /// </summary>
        public async Task Commit()
        {
            List<Entry> staged;
            lock (sync)
            {
                // A Commit called while another is running returns at once, without waiting for
                // the running one.
                if (IsCommitting)
                {
                    return;
                }

                IsCommitting = true;
                // The snapshot and the clear happen in one locked step, so anything staged during
                // this commit lands in the empty list and waits for the next commit.
                staged = entries.ToList();
                entries.Clear();
            }

            try
            {
                PreCommitTransactions?.Invoke(this, EventArgs.Empty);
                if (staged.Count > 0)
                {
                    // The stage was just emptied, so listeners hear of it only when entries were
                    // taken.
                    StageChanged?.Invoke(this, EventArgs.Empty);
                }

                // Transactions run one at a time in staging order, and each is awaited before the
                // next starts.
                foreach (var entry in staged)
                {
                    try
                    {
                        await entry.Transaction.Execute();
                        entry.Completion.TrySetResult(true);
                    }
                    catch (Exception e)
                    {
                        // A failure reaches only this entry's task, and the loop goes on with the
                        // rest.
                        entry.Completion.TrySetException(e);
                    }
                }
            }
            finally
            {
                IsCommitting = false;
                // This is raised from finally after IsCommitting is cleared, so handlers see a
                // stage that accepts another Commit.
                PostCommitTransactions?.Invoke(this, EventArgs.Empty);
            }
        }

        private Task AddEntry(IStageTransaction transaction, bool hasOriginalValue, object originalValue)
        {
            var entry = new Entry(transaction, hasOriginalValue, originalValue);
            List<Entry> replaced;
            lock (sync)
            {
                replaced = entries.Where(e => e.Transaction.Id == transaction.Id).ToList();
                entries.RemoveAll(e => e.Transaction.Id == transaction.Id);
                entries.Add(entry);
            }

            foreach (var old in replaced)
            {
                // Replaced entries are cancelled after the lock is released, so their callers'
                // continuations never run under sync.
                old.Completion.TrySetCanceled();
            }

            StageChanged?.Invoke(this, EventArgs.Empty);
            return entry.Completion.Task;
        }

        private void Cancel(List<Entry> removed)
        {
            if (removed.Count == 0)
            {
                return;
            }

            foreach (var entry in removed)
            {
                entry.Completion.TrySetCanceled();
            }

            StageChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Pairs a staged transaction with the task its caller awaits. OriginalValue means
        /// something only when HasOriginalValue is true.
        /// </summary>
        private sealed class Entry
        {
            public Entry(IStageTransaction transaction, bool hasOriginalValue, object originalValue)
            {
                Transaction = transaction;
                HasOriginalValue = hasOriginalValue;
                OriginalValue = originalValue;
            }

            public IStageTransaction Transaction { get; }

            public bool HasOriginalValue { get; }

            public object OriginalValue { get; }

            /// <summary>
            /// Asynchronous continuations keep awaiting callers from running inline inside Commit's
            /// loop or inside a cancellation.
            /// </summary>
            public TaskCompletionSource<bool> Completion { get; } = new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
        }
    }
}
