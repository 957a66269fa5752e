/*
 * A mutual-exclusion lock usable from both synchronous and async code, built on a SemaphoreSlim
 * with one slot. Lock and LockAsync return one shared Releaser whose Dispose frees the slot, so
 * callers hold the lock inside a using block.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace HMI.Runtime.Mobile.Utils
{
    public class AsyncLock
    {
        private readonly SemaphoreSlim _semaphore = new(1, 1);
        private readonly Task<IDisposable> _releaserTask;
        private readonly IDisposable _releaser;

        private class Releaser : IDisposable
        {
            private readonly SemaphoreSlim _semaphore;
        
            public Releaser(SemaphoreSlim semaphore)
            {
                _semaphore = semaphore;
            }
        
            public void Dispose()
            {
                _semaphore.Release();
            }
        }
        
        public AsyncLock()
        {
            _releaser = new Releaser(_semaphore);
            _releaserTask = Task.FromResult(_releaser);
        }

        public IDisposable Lock()
        {
            _semaphore.Wait();
            return _releaser;
        }

        public Task<IDisposable> LockAsync()
        {
            Task wait = _semaphore.WaitAsync();
            // When WaitAsync has already completed, the cached completed task is returned and
            // nothing new is allocated. Otherwise a continuation, run synchronously when the wait
            // finishes, maps the wait to the same releaser.
            return wait.IsCompleted ? _releaserTask : wait.ContinueWith(
                (_, releaser) => (IDisposable)releaser,
                _releaser,
                CancellationToken.None,
                TaskContinuationOptions.ExecuteSynchronously,
                TaskScheduler.Default);
        }
    }
}
