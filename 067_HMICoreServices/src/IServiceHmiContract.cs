namespace HMI.Core.Services;

/// <summary>
/// Marker for HMI contracts that a service is built on.
/// </summary>
public interface IServiceHmiContract : IHmiContract
{
}
