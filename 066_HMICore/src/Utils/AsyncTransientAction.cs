namespace HMI.Core.Utils
{
    using System;
    using System.Threading.Tasks;

    /// <summary>
    /// Awaits an action on start and awaits the end action once on asynchronous disposal.
    /// </summary>
    public class AsyncTransientAction<T> : IAsyncDisposable
    {
        private readonly Func<T, Task> _onEnd;
        private readonly T _outputs;
        private bool _isDisposed;

        private AsyncTransientAction(Func<T, Task> onEnd, T outputs)
        {
            _onEnd = onEnd;
            _outputs = outputs;
        }

        /// <summary>
        /// Starts a transient action by awaiting <paramref name="_onBegin"/>. Disposing the result awaits <paramref name="_onEnd"/> with the same data.
        /// </summary>
        public static async Task<IAsyncDisposable> Start(Func<T, Task> _onBegin, Func<T, Task> _onEnd, T outputsToPassOnEnd)
        {
            var transientAction = new AsyncTransientAction<T>(_onEnd, outputsToPassOnEnd);

            if (_onBegin != null)
            {
                await _onBegin(outputsToPassOnEnd);
            }

            return transientAction;
        }

        public async ValueTask DisposeAsync()
        {
            if (_isDisposed)
            {
                return;
            }

            _isDisposed = true;
            if (_onEnd != null)
            {
                await _onEnd(_outputs);
            }
        }
    }
}
