/*
 * Registers the runtime device-model types with an IoC container, mixing per-container and
 * transient lifetimes, then applies the default typed argument conversions. Setup is static and
 * only records mappings, so the later Resolve calls that build these types depend on it having
 * run.
 */
using Prism.Events;

using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.IoCContainer;
using HMI.Core.Services.Events;
using HMI.Runtime.DeviceModel.Communication;
using HMI.Runtime.DeviceModel.Services;
using EventAggregator = Prism.Events.EventAggregator;

namespace HMI.Runtime.DeviceModel
{
    public class Dependencies
    {
        public static void Setup(IIoCContainer iocContainer)
        {
            iocContainer.RegisterType<IDataManagerLoader, DataManagerLoader>(new IoCLifeTimePerContainer());
            iocContainer.RegisterType<EventManager>(new IoCLifeTimeTransient());
            iocContainer.RegisterType<Environment>(new IoCLifeTimePerContainer());

            iocContainer.RegisterType<IEventAggregator, EventAggregator>(new IoCLifeTimePerContainer());

            //Register IEnvironment interface as well, allowing everything depending on IEnvironment to get the same Environment object
            iocContainer.RegisterFactory<IEnvironment>(cont => cont.Resolve<Environment>());

            //Register Databackend Interface as well, so the backend is shared
            iocContainer.RegisterFactory<IDataModelBackend>(cont => cont.Resolve<Environment>());

            // DeviceAccess is transient, unlike the communication and service types registered
            // after it.
            iocContainer.RegisterType<IDeviceAccess, DeviceAccess>(new IoCLifeTimeTransient());
            iocContainer.RegisterType<IDeviceCommunication, DeviceCommunication>(new IoCLifeTimePerContainer());
            iocContainer.RegisterType<DeviceTransactionService>(new IoCLifeTimePerContainer());
            iocContainer.RegisterType<RuntimeManager>(new IoCLifeTimePerContainer());

            // Each Context resolution gets its environment and its data model backend from the
            // single Environment registration, and a DeviceAccess resolved under the transient
            // lifetime.
            iocContainer.RegisterType<Context>(new IoCLifeTimeTransient());

            // Runs after every registration, as the last step of Setup.
            TypedArgumentConversions.Defaults();
        }
    }
}
