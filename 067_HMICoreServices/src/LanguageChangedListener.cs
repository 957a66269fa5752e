using System;

namespace HMI.Core.Services
{
    /// <summary>
    /// Language change listener with a fixed priority that forwards each change as an event.
    /// </summary>
    public class LanguageChangedListener : ILanguageChangedListener
    {
        public LanguageChangedListener(LanguageChangePriority priority)
        {
            Priority = priority;
        }

        public event EventHandler LanguageChanged;

        public LanguageChangePriority Priority { get; }

        public void OnLanguageChanged()
        {
            LanguageChanged?.Invoke(this, EventArgs.Empty);
        }
    }
}
