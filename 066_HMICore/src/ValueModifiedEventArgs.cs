/*
 * Event data carrying one flag, fixed at construction, that tells whether a value is modified.
 */
namespace HMI.Core
{
    using System;

    public class ValueModifiedEventArgs : EventArgs
    {
        private readonly bool _isModified;

        public ValueModifiedEventArgs(bool isModified)
        {
            _isModified = isModified;
        }

        public bool IsModified => _isModified;
    }


}
