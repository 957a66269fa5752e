namespace HMI.Core.Services.GenericObserver.Contract
{
    /// <summary>
    /// Contract of the generic observer service
    /// </summary>
    public interface IGenericObserverServiceContract : IHmiContract
    {
        /// <summary>
        /// Gets the assembly holding the observer implementations
        /// </summary>
        string ImplementationsAssembly { get; }
    }
}
