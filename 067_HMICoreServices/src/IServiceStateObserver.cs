namespace HMI.Core.Services
{
    /// <summary>
    /// Interface for an observer which need to know if a service goes online or goes offline
    /// </summary>
    public interface IServiceStateObserver
    {
        /// <summary>
        /// Handler for device online- online state change
        /// </summary>
        /// <param name="source">device which state is changed</param>
        void OnOnlineStateChanged(IService source);
    }
}
