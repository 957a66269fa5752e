/*
 * Exposes the first status reported to this observer as an awaitable task; read failures are
 * ignored and leave that task pending.
 */
using System.Threading.Tasks;
using NE107.Service.Contract;
using NE107.Service.Contract.Model;

namespace BlackBoxTests.NE107Service
{
    class StatusAwaiter : INE107StatusObserver
    {
        private readonly TaskCompletionSource<IStatusData> _completion = new TaskCompletionSource<IStatusData>();

        public Task<IStatusData> StatusTask => _completion.Task;

        public void OnReadFailed()
        {

        }

        public void OnStatusAvailable(IStatusData data)
        {
            // Later reports are dropped, so StatusTask keeps the first data it received.
            if (!StatusTask.IsCompleted)
            {
                _completion.TrySetResult(data);
            }
        }
    }
}
