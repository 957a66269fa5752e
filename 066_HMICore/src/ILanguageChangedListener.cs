/*
 * Listener told about language changes, ranked by a low or high priority.
 */
namespace HMI.Core
{
    public enum LanguageChangePriority
    {
        Low,
        High,
    }

    public interface ILanguageChangedListener
    {
        void OnLanguageChanged();

        LanguageChangePriority Priority { get; }
    }
}
