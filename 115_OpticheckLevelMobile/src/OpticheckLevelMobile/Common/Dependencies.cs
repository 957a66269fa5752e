/*
 * Registers this app's three option and metadata implementations against their runtime contracts
 * in a container the caller provides.
 */
using HMI.Core.IoCContainer;
using HMI.Runtime.Xamarin.Contracts;
using OpticheckLevelMobile.Common.Device;

namespace OpticheckLevelMobile.Common
{
    public class Dependencies
    {
        public static void Setup(IIoCContainer iocContainer)
        {
            // RegisterType returns the container, so the three mappings chain, and each one gets
            // its own new lifetime object.
            iocContainer.RegisterType<IAppOptions, AppOptions>(
                 new IoCLifeTimePerContainer())
                .RegisterType<IConnectivitySettings, ConnectivitySettings>(
                new IoCLifeTimePerContainer())
                .RegisterType<IExtendedDeviceMetaInfo, ExtendedDeviceMetaInfo>(
                 new IoCLifeTimePerContainer());
        }
    }
}
