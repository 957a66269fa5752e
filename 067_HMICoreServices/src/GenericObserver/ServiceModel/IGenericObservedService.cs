namespace HMI.Core.Services.GenericObserver.ServiceModel
{
    /// <summary>
    /// Service that keeps a list of generic observers and sends them messages.
    /// </summary>
    public interface IGenericObservedService : IService
    {
        bool RegisterObserver(IGenericObserver observer);

        bool RemoveObserver(IGenericObserver observer);
    }
}
