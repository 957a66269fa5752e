using HMI.Base;
using HMI.Base.Communication;
using HMI.Core.Services;
using System.Collections.Generic;
using LevelBasicWizards.Services.ConversionTable.HART;
using LevelBasicWizards.Services.ConversionTable.GDC;

namespace LevelBasicWizards.Services.ConversionTable
{
    /// <summary>
    /// Entry service for the Conversion Table wizard, specialized
    /// per communication path:
    ///   - HART           : <see cref="HartConversionTableService"/>
    ///   - GDC            : <see cref="GdcConversionTableService"/>
    /// Any other path yields no service instance.
    /// </summary>
    public class EntryPointConversionTableService : ServiceContainer
    {
        protected override IEnumerable<IService> CreateServices()
        {
            IService service = null;
            // The tunnel is checked before the bus, so a GDC tunnel selects the GDC service
            // even when the bus is HART.
            if (Context.CommunicationTunnel == TunnelType.GDC)
            {
                service = new GdcConversionTableService(Context);
            }
            else if (Context.CommunicationBus == BusType.HART)
            {
                service = new HartConversionTableService(Context);
            }
            // Always yields exactly one element, which is null when neither path matched.
            yield return service;
        }
    }
}
