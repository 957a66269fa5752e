/*
 * Picks at most one publisher-mode status service from the context's communication tunnel and bus.
 */
using System.Collections.Generic;
using NE107.Service.Bus.GDC;
using NE107.Service.Bus.KBL;
using NE107.Service.Bus.PB;
using HMI.Base.Communication;
using HMI.Core;
using HMI.Core.Services;

namespace NE107.Service
{
    public class EntryPoint : ServiceContainer
    {
        /// <summary>
        /// Returns an empty sequence when no branch matches.
        /// </summary>
        protected override IEnumerable<IService> CreateServices()
        {
            // The first matching branch wins, so a KBL tunnel gives the GDC service even when the
            // bus is RIO or PB.
            if ((Context.CommunicationTunnel == TunnelType.KBL) || (Context.CommunicationBus == BusType.CRPDPSBusLegacyMode))
            {
                yield return new GdcBusService(Context, ServiceFunctionality.Publisher);
            }
            else if ((Context.CommunicationTunnel == TunnelType.RIO) || (Context.CommunicationBus == BusType.RIO))
            {
                yield return new KblStatusService(Context, ServiceFunctionality.Publisher);
            }
            else if (Context.CommunicationBus == BusType.PB)
            {
                yield return new ProfibusStatusService(Context, ServiceFunctionality.Publisher);
            }
        }
    }
}
