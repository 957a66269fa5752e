/*
 * Binds a function to its argument and to a private CancellationTokenSource. Invoke calls the
 * function, and Cancel signals the token that Invoke passes to it. Dispose releases the token
 * source. Cancel after Dispose does nothing because the source is null by then, and an
 * ObjectDisposedException during Cancel is swallowed. The one-parameter subclass adapts a function
 * that takes only the token.
 */
using System;
using System.Threading;

namespace HMI.Runtime.Mobile.Utils
{
    public class CancellableAction<T, K> : IDisposable
    {
        private readonly Func<CancellationToken, T, K> action;
        private readonly T actionArgs;
        private CancellationTokenSource? cancellationTokenSource;

        private bool disposedValue = false;

        public CancellableAction(Func<CancellationToken, T, K> action, T args)
        {
            this.action = action;
            actionArgs = args;
            cancellationTokenSource = new();
        }

        public K Invoke()
        {
            return action.Invoke(cancellationTokenSource.Token, actionArgs);
        }

        public void Cancel()
        {
            try
            {
                cancellationTokenSource?.Cancel();
            }
            catch (ObjectDisposedException)
            {
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    cancellationTokenSource.Dispose();
                    cancellationTokenSource = null;
                }

                disposedValue = true;
            }
        }

        public void Dispose()
        {
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }
    }

    public class CancellableAction<T> :CancellableAction<object,T>
    {
        /// <summary>
        /// The stored argument is null and ignored; the wrapper passes only the token on.
        /// </summary>
        public CancellableAction(Func<CancellationToken, T> action) : base((token, args) => action(token) ,null)
        {
        }
    }
}
