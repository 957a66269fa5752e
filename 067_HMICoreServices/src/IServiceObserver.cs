using HMI.Core.Utils;


namespace HMI.Core.Services
{
    /// <summary>
    /// Interface for service observer.
    /// </summary>
    public interface IServiceObserver
    {
        /// <summary>
        /// Invoked when communication was started.
        /// </summary>
        void OnCommunicationStarted();

        /// <summary>
        /// Invoked when communication was ended.
        /// </summary>
        void OnCommunicationEnded();
    }
}
