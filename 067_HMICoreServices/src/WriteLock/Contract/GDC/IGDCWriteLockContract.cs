using HMI.Core.Services.WriteLock.Contract.Common;

namespace HMI.Core.Services.WriteLock.Contract.GDC
{
    /// <summary>
    /// Write lock contract of GDC and UMG-801 devices; it adds nothing to the shared contract.
    /// </summary>
    public interface IGDCWriteLockContract : IWriteLockContract, ICriticalDependencies
    {
    }
}
