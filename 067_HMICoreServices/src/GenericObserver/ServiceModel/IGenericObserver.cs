namespace HMI.Core.Services.GenericObserver.ServiceModel
{
    /// <summary>
    /// Interface of the generic observer.
    /// </summary>
    public interface IGenericObserver
    {
        /// <summary>
        /// Registers an observer.
        /// </summary>
        /// <param name="args">unspecific arguments</param>
        /// <returns>True, when the observer was registered</returns>
        bool Register(params object[] args);

        /// <summary>
        /// Unregisters an observer
        /// </summary>
        /// <returns>True, when the observer was unregistered</returns>
        bool Unregister();

        /// <summary>
        /// Refreshes the observer, so it is kept alive for further use.
        /// </summary>
        /// <param name="args">unspecific arguments</param>
        void Refresh(params object[] args);
    }
}
