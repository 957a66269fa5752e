namespace HMI.Core.Services.WriteLock;

using Cohesion.CodeQuality;
using HMI.Core.Services.WriteLock.DefaultService;
using System.Collections.Generic;

/// <summary>
///   Provides the <see cref="IService"/>s for the write lock feature in the HMI. This
///   builder class is referenced by the entry point configuration file.
/// </summary>
public class EntryPointWriteLock
     : ServiceContainer
{
     /// <inheritdoc/>
     [CyclomaticComplexity("Ignore the complexity in this method. It is not deemed as bad")]
     protected override
#pragma warning disable CA1859
          IEnumerable<IService>
#pragma warning restore CA1859
          CreateServices()
     {
          // Built lazily by the iterator, so the service is created only when the container
          // enumerates CreateServices, and once per enumeration.
          WriteLockService writeLockService = new(this.Context);
          yield return writeLockService;
     }
}
