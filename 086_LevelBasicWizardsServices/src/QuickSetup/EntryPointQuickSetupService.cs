using System.Collections.Generic;
using HMI.Base.Communication;
using HMI.Core.Services;

namespace LevelBasicWizards.Services.QuickSetup
{

    public class EntryPointQuickSetupService : ServiceContainer
    {
        /// <summary>
        /// Yields at most one service: HART only when no tunnel is used, any other bus only through
        /// the GDC tunnel; every other case yields none.
        /// </summary>
        protected override IEnumerable<IService> CreateServices()
        {
            if (Context.CommunicationBus == BusType.HART)
            {
                if (Context.CommunicationTunnel == TunnelType.None)
                {
                    yield return new QuickSetup.HART.HartQuickSetupService(Context);
                }
            }
            else if (Context.CommunicationTunnel == TunnelType.GDC)
            {
                yield return new QuickSetup.GDC.GdcQuickSetupService(Context);
            }
            yield break;
        }
    }
}
