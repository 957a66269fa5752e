namespace CurrentOutputBasic.Service
{
    using System.Collections.Generic;
    using HMI.Core.Services;
    using CurrentOutputBasic.Service.GDC;
    using CurrentOutputBasic.Service.HART;
    using CurrentOutputBasic.Service.Internationalization;

    /// <summary>
    /// Provides start and end points for service resource retrieval.
    /// </summary>
    public class EntryPoint : ServiceContainer
    {
        /// <summary>
        /// Gets the service list by creating instances of defined services.
        /// </summary>
        /// <returns>A collection of services.</returns>
        protected override IEnumerable<IService> CreateServices()
        {
            // Exactly one service reference is yielded per call, so the sequence always has one
            // element, which may be null.
            IService service;

            // On the KBL tunnel no service variant is created and a single null entry is yielded.
            if (Context.CommunicationTunnel != HMI.Base.Communication.TunnelType.KBL)
            {
                // Bluetooth uses the base variant; every other bus on a non-KBL tunnel gets the HART
                // variant.
                if (Context.CommunicationBus == HMI.Base.Communication.BusType.Bluetooth)
                {
                    service = new CurrentOutputBasicService(Context);
                }
                else
                {
                    service = new HartCurrentOutputService(Context);
                }
            }
            else
            {
                service = null;
            }

            yield return service;
        }
    }
}
