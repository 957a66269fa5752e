/*
 * Registers PropertyRepository for IDeviceSpecificPropertyRepository with IoCLifeTimePerContainer;
 * the top-level Setup calls this before its own registrations.
 */
using HMI.Core.IoCContainer;
using HMI.Runtime.Mobile.Services;

namespace HMIContracts.GALRADEX
{
    static class Dependencies
    {
        public static void Setup(IIoCContainer iocContainer)
        {
            iocContainer.RegisterType<IDeviceSpecificPropertyRepository, PropertyRepository>(new IoCLifeTimePerContainer());
        }
    }
}
