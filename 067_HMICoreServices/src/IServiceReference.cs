using System;

namespace HMI.Core.Services;

/// <summary>
/// Contains a service along with extra information
/// </summary>
public interface IServiceReference : IDisposable
{
    /// <summary>
    /// The wrapped service; the reference itself is disposable.
    /// </summary>
    IService Service { get; }
}
