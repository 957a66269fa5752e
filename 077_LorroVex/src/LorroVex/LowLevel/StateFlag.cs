/*
 * Wraps one boolean fixed at construction and exposed read-only as IsEnabled.
 */
namespace LorroVex.LowLevel
{
    internal class StateFlag
    {
        private readonly bool _isEnabled;

        public bool IsEnabled => _isEnabled;
        
        public StateFlag(bool isEnabled)
        {
            _isEnabled = isEnabled;
        }
    }
}
