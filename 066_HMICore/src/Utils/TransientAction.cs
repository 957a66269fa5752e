namespace HMI.Core.Utils
{
    using System;

    /// <summary>
    /// Applies an action on start and runs the undo action once on disposal.
    /// </summary>
    public class TransientAction<T> : IDisposable
    {
        private readonly Action<T> _undo;
        private readonly T _data;
        private bool _isDisposed;


        private TransientAction(Action<T> @do, Action<T> undo, T data)
        {
            _undo = undo;
            _data = data;
        }


        /// <summary>
        /// Starts a transient action by invoking the <paramref name="do"/> action. Calling <see cref="IDisposable.Dispose"/> invokes the <paramref name="undo"/> action to revert it.
        /// </summary>
        public static IDisposable Start(Action<T> @do, Action<T> undo, T data)
        {
            // The instance is built before do runs, so an exception thrown by do leaves nothing to
            // dispose and undo never runs.
            var transientAction = new TransientAction<T>(@do, undo, data);

            @do?.Invoke(data);

            return transientAction;
        }

        protected virtual void Dispose(bool disposing)
        {
            // Repeated Dispose calls run undo only the first time; a null undo is skipped.
            if (!_isDisposed)
            {
                if (disposing)
                {
                    var anAction = _undo;
                    if (anAction != null)
                    {
                        anAction(_data);
                    }
                }

                _isDisposed = true;
            }
        }

        public void Dispose()
        {
            // Do not change this code. Put cleanup code in Dispose(bool disposing) above.
            Dispose(true);
        }
    }
}
