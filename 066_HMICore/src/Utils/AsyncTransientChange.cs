// Written for this build: the awaitable counterpart of TransientChange that black-box tests use; it applies
// a value through an async delegate and restores the replaced value on disposal.
namespace HMI.Core.Utils
{
    using System;
    using System.Threading.Tasks;

    public class AsyncTransientChange<T> : IDisposable
    {
        private Func<T, Task<T>> _changeValue;
        private T _oldValue;

        private bool m_isDisposed;

        private AsyncTransientChange(Func<T, Task<T>> changeValue)
        {
            _changeValue = changeValue;
        }

        /// <summary>
        /// The delegate applies the new value and returns the value it replaced; that return is what
        /// disposal restores.
        /// </summary>
        public static async Task<AsyncTransientChange<T>> Run(T newVal, Func<T, Task<T>> changeValue)
        {
            var change = new AsyncTransientChange<T>(changeValue);
            change._oldValue = await changeValue(newVal);
            return change;
        }

        public async Task DisposeAsync(bool disposing)
        {
            if (!m_isDisposed)
            {
                m_isDisposed = true;
                if (disposing)
                {
                    var anAction = _changeValue;
                    _changeValue = null;
                    if (anAction != null)
                    {
                        await anAction(_oldValue);
                    }
                }

                _oldValue = default(T);
            }
        }

        public void Dispose()
        {
            DisposeAsync(true).GetAwaiter().GetResult();
        }
    }
}
