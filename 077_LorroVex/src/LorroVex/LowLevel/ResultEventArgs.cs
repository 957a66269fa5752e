/*
 * Event payload reporting a result as raw bytes, a lifecycle state and an optional exception, all
 * read-only once built.
 */
using System;

namespace LorroVex.LowLevel
{
    internal class ResultEventArgs : EventArgs
    {
        internal enum ResultState
        {
            Idle,
            Started,
            Failed,
            Completed
        }

        private readonly ResultState _state;
        private readonly Exception _error;
        private readonly byte[] _data;

        public ResultState State => _state;
        public Exception Error => _error;
        public byte[] Data => _data;

        public ResultEventArgs(byte[] data, 
            ResultState state = ResultState.Idle, Exception error = null)
        {
            _data = data;
            _state = state;
            _error = error;

            // An error passed with the default Idle state is reported as Completed, not Failed:
            // new ResultEventArgs(data, error: ex) yields State == Completed, while an explicitly
            // given state is kept.
            if (_error != null && _state == ResultState.Idle)
                _state = ResultState.Completed;
        }
    }
}
