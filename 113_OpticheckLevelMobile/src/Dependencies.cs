/*
 * Registers this app's implementations of the runtime contracts in the IoC container, after the
 * shared contract registrations. Setup is passed as a delegate to the shared runtime, which calls
 * it with the container.
 */
using HMI.Core.IoCContainer;
using DevicesCollection = OpticheckLevelMobile.Demo.Devices.Optiwave15xx;
using HMI.Runtime.Mobile.Contracts;
using OpticheckLevelMobile.Application;
using OpticheckMobile.Themes;
using OpticheckLevelMobile.Themes;
using CommunityToolkit.Maui;

namespace OpticheckLevelMobile
{
    public class Dependencies
    {
        public static void Setup(IIoCContainer iocContainer)
        {
            HMIContracts.Dependencies.Setup(iocContainer);

            // Each registration uses a per-container lifetime, so each contract resolves to one
            // instance per container.
            iocContainer
                .RegisterType<IAppOptions, AppOptions>(new IoCLifeTimePerContainer())
                .RegisterType<IAppInformation, AppInformation>(new IoCLifeTimePerContainer())
                .RegisterType<IConnectivitySettings, ConnectivitySettings>(new IoCLifeTimePerContainer())
                .RegisterType<IThemeList, ThemeList>(new IoCLifeTimePerContainer())
                .RegisterType<global::Demo.Devices.IDevices, DevicesCollection>(new IoCLifeTimePerContainer())
                .RegisterType<IExtendedDeviceMetaInfo, Device.ExtendedDeviceMetaInfo>(new IoCLifeTimePerContainer());
        }
    }
}
