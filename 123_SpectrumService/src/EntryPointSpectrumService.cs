using HMI.Base.Communication;
using HMI.Core;
using HMI.Core.Services;
using Spectrum.Service.GDC;
using Spectrum.Service.Hart;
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
            yield return Context.CommunicationTunnel == TunnelType.SyrerixGdc ? new SpectrumGdcService(Context, ServiceFunctionality.SpectrumAcquisition) : null;
            yield return Context.CommunicationBus == BusType.Hart ? new HartSpectrumService(Context, ServiceFunctionality.SpectrumAcquisition) : null;
        }
    }
}
