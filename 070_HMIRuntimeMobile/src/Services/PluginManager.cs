/*
 * Loads the services defined in the current device model into the runtime manager, then has the
 * container's service manager initialize them and waits for all of them. Unlike
 * DeviceModelService, it starts no transaction service and relies on InitializeServicesAsync
 * rather than RuntimeManager.StartServices.
 */
using DeviceModel.ModelPlugins;
using HMI.Core.IoCContainer;
using HMI.Core.Services;
using HMI.Runtime.DeviceModel;
using LogLibrary;
using System;
using System.Threading.Tasks;

namespace HMI.Runtime.Mobile.Services
{
    public class PluginManager
    {
        private readonly IIoCContainer ioCContainer;
        private readonly LogLibrary.ILogger logger;
        private readonly RuntimeManager runtimeManager;
        private readonly Func<global::DeviceModel.IDataManager> dataManagerResolver;

        public PluginManager(IIoCContainer ioCContainer, RuntimeManager runtimeManager, Func<global::DeviceModel.IDataManager> dataManagerResolver, LogLibrary.ILogger logger)
        {
            this.logger = logger ?? throw new ArgumentNullException(nameof(logger));
            this.ioCContainer = ioCContainer ?? throw new ArgumentNullException(nameof(ioCContainer));
            this.runtimeManager = runtimeManager ?? throw new ArgumentNullException(nameof(runtimeManager));
            this.dataManagerResolver = dataManagerResolver ?? throw new ArgumentNullException(nameof(dataManagerResolver));
        }

        public async Task LoadAndStartServices()
        {
            // The factory is called on each run, so the data manager in effect at call time is
            // used rather than one captured at construction.
            global::DeviceModel.IDataManager dataManager = dataManagerResolver() ?? throw new ArgumentNullException(nameof(dataManager));

            await Task.Run(async () =>
            {
                // Load device services and start them 
                logger.Info("Loading services...");
                var deviceModelServices = dataManager.GetModelItems<Service>();
                await runtimeManager.LoadServices(deviceModelServices);

                // Resolved after LoadServices completes, so the services just loaded are in place
                // before initialization begins.
                var serviceManager = ioCContainer.Resolve<IServiceManager>();
                var backgroundServicesTasks = serviceManager.InitializeServicesAsync();
                // Waits for every initialization task; if any fails, awaiting WhenAll rethrows its
                // exception out of this method.
                await Task.WhenAll(backgroundServicesTasks);
            });
        }
    }
}
