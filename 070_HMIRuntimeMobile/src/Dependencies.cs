/*
 * Registers the mobile runtime's services with the IoC container in one fluent chain, where each
 * RegisterType call returns the container for the next call. Most services are given an
 * IoCLifeTimePerContainer lifetime. IMainThreadInvoker is registered with no lifetime argument,
 * and IFilePickerService with IoCLifeTimeTransient. Setup has to run before anything resolves
 * these types from the container.
 */
using HMI.Core;
using HMI.Core.IoCContainer;
using HMI.Core.Services;
using HMI.Runtime.DeviceModel.Utils;
using HMI.Runtime.Mobile.Services;
using HMI.Runtime.Mobile.Services.Bluetooth;
using HMI.Runtime.Mobile.Services.Bluetooth.OtaFwUpdate;
using HMI.Runtime.Mobile.Services.Compatibility;
using HMI.Runtime.Mobile.Services.DeviceModel;
using HMI.Runtime.Mobile.Utils;

namespace HMI.Runtime.Mobile
{
    public class Dependencies
    {
        public static void Setup(IIoCContainer iocContainer)
        {
            iocContainer
                // => Generic Service Manager
                .RegisterType<MessageDispatcher>(new IoCLifeTimePerContainer())
                .RegisterType<IMainThreadInvoker, MainThreadInvoker>()
                .RegisterType<PluginManager>(new IoCLifeTimePerContainer())
                .RegisterType<IServiceManager, ServiceManager>(new IoCLifeTimePerContainer())
                .RegisterType<ICompatibilityResolver, CompatibilityResolver>(new IoCLifeTimePerContainer())
                .RegisterType<IBleService, BleService>(new IoCLifeTimePerContainer())
                .RegisterType<IPasswordManager, PasswordManager>(new IoCLifeTimePerContainer())
                // => High-Level Services
                .RegisterType<IOtaFwUpdateService, OtaFwUpdateService>(new IoCLifeTimePerContainer())
                .RegisterType<DeviceModelService>(new IoCLifeTimePerContainer())
                .RegisterType<IDeviceModelService, DeviceModelService>(new IoCLifeTimePerContainer())
                .RegisterType<IParameterService, DeviceModelService>(new IoCLifeTimePerContainer())
                .RegisterType<IFilePickerService, FilePickerService>(new IoCLifeTimeTransient())
                .RegisterType<IFileService, FileService>(new IoCLifeTimePerContainer());
        }
    }
}
