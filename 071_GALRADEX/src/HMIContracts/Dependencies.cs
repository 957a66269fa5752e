/*
 * Registers this assembly's services with the IoC container: first the GALRADEX registrations,
 * then CompatibilityProvider for ICompatibilityProvider and ResourceFirmwareImageProvider for
 * IFirmwareProvider, both with IoCLifeTimePerContainer.
 */
using HMI.Core.IoCContainer;
using HMI.Runtime.Mobile.Services.Bluetooth.OtaFwUpdate;
using HMI.Runtime.Mobile.Services.Compatibility;
using HMIContracts.CompatibilityMatrix;
using HMIContracts.GALRADEX;
using HMIContracts.OTA;

namespace HMIContracts
{
    public static class Dependencies
    {
        public static void Setup(IIoCContainer iocContainer)
        {
            GALRADEX.Dependencies.Setup(iocContainer);
            iocContainer.RegisterType<ICompatibilityProvider, CompatibilityProvider>(new IoCLifeTimePerContainer());
            iocContainer.RegisterType<IFirmwareProvider, ResourceFirmwareImageProvider>(new IoCLifeTimePerContainer());
        }
    }
}
