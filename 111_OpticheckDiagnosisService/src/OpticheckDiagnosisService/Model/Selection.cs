/*
 * Wraps a data item with a display name and an on/off flag, and decides whether the item runs.
 * With reverse execution the flag means skip rather than run. A selection that cannot be set keeps
 * its default.
 */
using OpticheckDiagnosisService.Contract.Utils;
using TextResources;

namespace OpticheckDiagnosisService.Model
{
    public class Selection<T> : ISelection
    {
        private bool _reverseExecution;
        private T _data;
        private ITextResource _name;
        private bool _canBeSet;
        private bool _isSet;
        public Selection(T data, ITextResource name, bool defaultValue, bool canBeSet, bool reverseExecution)
        {
            Data = data;
            Name = name;
            CanBeSet = canBeSet;
            _reverseExecution = reverseExecution;
            // The default is written to the field directly, bypassing the IsSet guard, so it takes
            // effect even when the selection cannot be set.
            _isSet = defaultValue;
        }

        public T Data
        {
            get { return _data; }
            private set { _data = value; }
        }
        public ITextResource Name
        {
            get { return _name; }
            private set { _name = value; }
        }
        public bool CanBeSet
        {
            get { return _canBeSet; }
            private set { _canBeSet = value; }
        }
        public bool IsSet
        {
            get { return _isSet; }
            // A selection that cannot be changed ignores every assignment and keeps its default.
            set { _isSet = CanBeSet ? value : _isSet; }
        }


        /// <summary>
        /// Example: with reverseExecution true, IsSet false returns true, so the item runs while
        /// the flag is off.
        /// </summary>
        public bool IsSelectedForExecution()
        {
            return _reverseExecution ? !IsSet : IsSet;
        }
    }
}
