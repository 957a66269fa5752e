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
            // Checked in order, so at most one service starts; PMAC or Siemens_PG wins over
            // DeviceManager or Emulation, which wins over Siemens_Profibus. Any other combination
            // yields no service at all.
            if (Context.CommunicationTunnel == TunnelType.PMAC ||
                Context.CommunicationBus == BusType.Siemens_PG)
            {
                yield return new HartGdcBusService(Context, default(ServiceFunctionality));
            }
            else if (Context.CommunicationTunnel == TunnelType.DeviceManager ||
                Context.CommunicationBus == BusType.Emulation)
            {
                yield return new KblStatusService(Context, default(ServiceFunctionality));
            }
            else if (Context.CommunicationBus == BusType.Siemens_Profibus)
            {
                yield return new ProfibusService(Context, default(ServiceFunctionality));
            }
        }
    }
}
