namespace HMI.Core.Utils
{
    using System;

    /// <summary>
    /// Sets a value for the lifetime of the instance and restores the previous value on disposal.
    /// </summary>
    public class TransientChange<T> : IDisposable
    {
        public delegate T ChangeValueDelegate(T newValue);

        private ChangeValueDelegate _changeValue;
        private T _oldValue;
        
        private bool m_isDisposed;  // To detect redundant calls

        public TransientChange(T newVal, ChangeValueDelegate changeValue)
        {
            _changeValue = changeValue;
            // The delegate must apply the new value and return the value it replaced; that return
            // is what disposal restores.
            _oldValue = changeValue(newVal);
        }


        #region IDisposable Support

        ~TransientChange()
        {
        }


        protected virtual void Dispose(bool disposing)
        {
            if (!m_isDisposed)
            {
                if (disposing)
                {
                    // Restores the old value once, then drops the delegate so it is never called
                    // again.
                    var anAction = _changeValue;

                    if (anAction != null)
                    {
                        anAction(_oldValue);
                    }
                    _changeValue = null;
                }

                // Clears the kept value so it is not held after disposal.
                _oldValue = default(T);

                m_isDisposed = true;
            }
        }

        // This code added to correctly implement the disposable pattern.
        public void Dispose()
        {
            // Do not change this code. Put cleanup code in Dispose(bool disposing) above.
            Dispose(true);
        }
        #endregion
    }
}
