using Demo.Devices;
using HMI.Runtime.Mobile.Services;
using LorroVex.Application.Interfaces;

namespace Demo
{
    /// <summary>
    /// Factory consumed through IDemoFactory so callers avoid depending on LorroVexService.
    /// </summary>
    public class DemoFactory: IDemoFactory
    {
        private readonly IDevices devices;

        public DemoFactory(IDevices devices)
        {
            this.devices = devices;
        }

        public IKBle CreateDemoLorroVex()
        {
            // Each call builds a fresh LorroVexService; no instance is cached or shared.
            return new LorroVexService(devices);
        }
    }
}
