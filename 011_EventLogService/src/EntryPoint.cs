/*
 * Chooses which event log service the container exposes, based on the context's connection. A GDC
 * tunnel or HART bus yields the GDC service, a KBL tunnel or bus yields the KBL service, and any
 * other connection yields no service.
 */
namespace EventLog.Service
{
  using System.Collections.Generic;
  using EventLog.Service.GDC;
  using EventLog.Service.KBL;
  using HMI.Core.Services;

  /// <summary>
  /// Represents the EventLog service.
  /// </summary>
  public class EntryPoint : ServiceContainer
  {
    protected override IEnumerable<IService> CreateServices()
    {
      // The GDC test runs first, so a context matching both branches, such as a KBL tunnel on a
      // HART bus, gets only the GDC service.
      if (this.Context.CommunicationTunnel == HMI.Base.Communication.TunnelType.GDC ||
          this.Context.CommunicationBus == HMI.Base.Communication.BusType.HART)
      {
        yield return new GDCEventLogService(this.Context);
      }
      else if (this.Context.CommunicationTunnel == HMI.Base.Communication.TunnelType.KBL ||
               this.Context.CommunicationBus == HMI.Base.Communication.BusType.KBL)
      {
        yield return new KBLEventLogService(this.Context);
      }
    }
  }
}
