using System.Collections.Generic;
using HMI.Base.Communication;
using HMI.Core;
using HMI.Core.Services;
using NE107.Service.Bus.GDC;
using NE107.Service.Bus.KBL;
using NE107.Service.Bus.PB;


namespace NE107.Service
{
    public class EntryPoint : ServiceContainer
    {
        protected override IEnumerable<IService> CreateServices()
        {
            // Checked in order, so at most one service starts; a GDC tunnel or HART bus wins over
            // a KBL tunnel or bus, which wins over Profibus. Any other combination
            // yields no service at all.
            if (Context.CommunicationTunnel == TunnelType.GDC ||
                Context.CommunicationBus == BusType.HART)
            {
                yield return new HartGdcBusService(Context, default(ServiceFunctionality));
            }
            else if (Context.CommunicationTunnel == TunnelType.KBL ||
                Context.CommunicationBus == BusType.KBL)
            {
                yield return new KblStatusService(Context, default(ServiceFunctionality));
            }
            else if (Context.CommunicationBus == BusType.Profibus)
            {
                yield return new ProfibusService(Context, default(ServiceFunctionality));
            }
        }
    }
}
