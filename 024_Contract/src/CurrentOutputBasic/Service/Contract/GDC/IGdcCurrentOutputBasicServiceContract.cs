// Stand-in written from its callers (023 GDC CurrentOutputBasicService, 071 GALRADEX CurrentOutputBasicService): no copy of this interface exists.
using HMI.Core.Services;

namespace CurrentOutputBasic.Service.Contract.GDC
{
    /// <summary>
    /// Current output contract of GDC devices; it carries the critical arguments read before the configuration.
    /// </summary>
    public interface IGdcCurrentOutputBasicServiceContract : ICurrentOutputBasicServiceContract, ICriticalDependencies
    {
    }
}
