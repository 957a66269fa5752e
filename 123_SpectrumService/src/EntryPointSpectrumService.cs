using HMI.Base.Communication;
using HMI.Core;
using HMI.Core.Services;
using Spectrum.Service.GDC;
#if HART_SPECTRUM
using Spectrum.Service.Hart;
#endif
using System.Collections.Generic;

namespace Spectrum.Service
{
    public class EntryPointSpectrumService : ServiceContainer
    {
        /// <summary>
        /// Yields one slot per transport; a null slot stands for a service that is not created
        /// because the device is not connected over that tunnel or bus.
        /// </summary>
        protected override IEnumerable<IService> CreateServices()
        {
            // deactivate services, if acquisition is not supported
            yield return Context.CommunicationTunnel == TunnelType.GDC ? new SpectrumGdcService(Context, ServiceFunctionality.SpectrumAcquisition) : null;
#if HART_SPECTRUM
            yield return Context.CommunicationBus == BusType.HART ? new HartSpectrumService(Context, ServiceFunctionality.SpectrumAcquisition) : null;
#endif
        }
    }
}
