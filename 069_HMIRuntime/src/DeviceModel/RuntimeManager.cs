/*
 * Builds the IContext objects that model plugins and services run with, and creates and starts
 * those services. LoadServices passes each Service to CreateAndRegisterHatService. That method
 * loads the service's type by assembly name through CreateModelType, turns its parameters into
 * IArgument objects, wraps them in a context and initializes the new container with it. Every
 * context built in one call shares a single TextResourceManager in the configured translation
 * language. ContractsAssemblyName, ContractsNamespace and RunningHost are settable state that is
 * read whenever a context is built, so they must be set before contexts or services are created.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Loader;
using System.Threading.Tasks;
using DeviceModel;
using DeviceModel.GenericDeviceModel;
using DeviceModel.GenericDeviceModel.Interfaces;
using DeviceModel.HelperMethods;
using DeviceModel.LocalizationModel;
using DeviceModel.MenuModel;
using DeviceModel.ModelPlugins;
using DeviceModel.ModelPlugins.Interfaces;
using IPlugin = DeviceModel.ModelPlugins.Interfaces.IPlugin;
using DeviceModel.ParameterModel.Interfaces;
using HMI.Core;
using HMI.Core.IoCContainer;
using HMI.Core.RuntimeHelpers;
using HMI.Core.Services;
using HMI.Runtime.DeviceModel.Services;
using HMI.Runtime.DeviceModel.Utils;
using LogLibrary;
using TextResources;
using TextResources.ResourceManager;
#endregion

namespace HMI.Runtime.DeviceModel
{
    /// <summary>
    /// Runtime Class to assure the functionality of the runtime layer functionality in visMAN
    /// </summary>
    public class RuntimeManager
    {
        /// <summary>
        /// Private class field variable to handle the environment specific methods in visMAN
        /// </summary>
        private readonly Environment _environment;
        private readonly IRuntimeSettings _runtimeSettings;
        private readonly ILogger _logger;
        private readonly IIoCContainer _ioCContainer;
        private readonly IServiceManager _serviceManager;
        /// <summary>
        /// Stays null until ContractsAssemblyName is set, and is passed as is to every contract
        /// lookup.
        /// </summary>
        private string _contractsAssemblyName;
        private string _contractsNamespace;
        /// <summary>
        /// Read into each new context by CreateContextInternal, so a later change affects only
        /// contexts built afterwards.
        /// </summary>
        private HostType _runningHost;

        public RuntimeManager(Environment environment, IRuntimeSettings runtimeSettings, IServiceManager serviceManager,
            IIoCContainer ioCContainer, ILogger logger)
        {
            // The dependencies are checked in parameter order, so the first null one throws and no
            // later field is assigned.
            if (environment == null)
            {
                throw new ArgumentNullException(nameof(environment));
            }

            this._environment = environment;

            if (runtimeSettings == null)
            {
                throw new ArgumentNullException(nameof(runtimeSettings));
            }

            this._runtimeSettings = runtimeSettings;


            if (serviceManager == null)
            {
                throw new ArgumentNullException(nameof(serviceManager));
            }

            this._serviceManager = serviceManager;


            if (ioCContainer == null)
            {
                throw new ArgumentNullException(nameof(ioCContainer));
            }

            this._ioCContainer = ioCContainer;


            if (logger == null)
            {
                throw new ArgumentNullException(nameof(logger));
            }

            this._logger = logger;
        }

        public string ContractsAssemblyName
        {
            get { return this._contractsAssemblyName; }
            set { this._contractsAssemblyName = value; }
        }

        public string ContractsNamespace
        {
            get { return this._contractsNamespace; }
            set { this._contractsNamespace = value; }
        }

        public HostType RunningHost
        {
            get { return this._runningHost; }
            set { this._runningHost = value; }
        }

        
        /// <summary>
        /// Resolves the concrete Context from the container and fills it in; the caller supplies
        /// the text resource manager so the arguments and the context can share one instance.
        /// </summary>
        private IContext CreateContextInternal(IArgument[] arguments,
            TextResourceManager textResourceManager)
        {
            var context = _ioCContainer.Resolve<Context>();

            // The bus type is always the default BusType value converted through ToHATBusType and
            // does not depend on the arguments.
            context.CommunicationBus = default(BusType).ToHATBusType();
            context.Arguments = arguments;
            context.RunningHost = this.RunningHost;
            context.Navigation = _ioCContainer.Resolve<INavigation>();
            context.TextResourceManager = textResourceManager;

            return context;
        }

        /// <summary>
        /// Creates a new TextResourceManager for the current translation language on each call; no
        /// contract is attached to this context.
        /// </summary>
        public IContext CreateContext(IArgument[] arguments)
        {
            var textResourceManager = new TextResourceManager(this._runtimeSettings.TranslationLanguage,
                this._logger);
            return CreateContextInternal(arguments, textResourceManager);
        }

        /// <summary>
        /// Maps each model item to an argument, in this order: a MenuEndpoint whose ReferencedItem
        /// is an IParameter becomes an endpoint-based ParameterArgument, a TextProvider becomes a
        /// TextArgument, and a plain IParameter becomes a ParameterArgument. A MenuEndpoint without
        /// a parameter reference falls through to the later checks. Any other item throws
        /// InvalidOperationException while ToArray runs, before a context exists. An empty sequence
        /// yields an empty array.
        /// </summary>
        private IArgument[] CreateArgumentsInternal(IEnumerable<IBasicModelItem> modelParams,
            TextResourceManager textResourceManager)
        {
            return modelParams
                .Select(item => (item as MenuEndpoint) is MenuEndpoint menuEndpoint
                               && (menuEndpoint.ReferencedItem as IParameter) is IParameter pd
                    ? new ParameterArgument(_environment, menuEndpoint, pd, textResourceManager,
                        this._runtimeSettings, this._logger)
                    : item is TextProvider tp ? new TextArgument(_environment, tp, textResourceManager)
                    : item as IParameter is IParameter p
                        ? (IArgument)new ParameterArgument(_environment, p, textResourceManager,
                            this._runtimeSettings, _logger)
                        : throw new InvalidOperationException(
                            "Unexpected Element is in the list of modelItems of the modelPlugin: " +
                            item.GetType().Name + " For Arguments creation.")
                ).ToArray();
        }

        /// <summary>
        /// Builds the arguments and the context with the same TextResourceManager, so the arguments
        /// and the context use the same translation language.
        /// </summary>
        public IContext CreateContext(string contractId, IEnumerable<IBasicModelItem> modelParams)
        {
            var textResourceManager = new TextResourceManager(this._runtimeSettings.TranslationLanguage,
                this._logger);
            var arguments = CreateArgumentsInternal(modelParams, textResourceManager);
            var context = CreateContextInternal(arguments, textResourceManager);

            // The contract context is built even when no contract id is given, and it receives the
            // same argument array as the context.
            var hmiContractContext = new HmiContractContext(arguments, _environment, null,
                textResourceManager, _ioCContainer);

            // With a null contractId, HmiContract is left unset on the returned context.
            if (contractId != null)
            {
                context.HmiContract = new HmiContractProvider().GetContract(contractId, hmiContractContext,
                    this.ContractsAssemblyName, namespaceName: this.ContractsNamespace);
            }

            return context;
        }

        /// <summary>
        /// Method to create the defined type with its T identifier type.
        /// </summary>
        /// <typeparam name="T">Type specific declaration to specify the output type</typeparam>
        /// <returns>Returns the object with the well defined class type.</returns>
        public T CreateModelType<T>(IPlugin modelPlugin, ILogger logger) where T : class
        {
            // Loads the plugin's assembly by name into the default load context and instantiates
            // its FullName type with the parameterless constructor. If the instance is not a T,
            // the as cast returns null without throwing.
            try
            {
                var assemblyToLoad = new AssemblyName(modelPlugin.AssemblyName);
                var assembly = AssemblyLoadContext.Default.LoadFromAssemblyName(assemblyToLoad);
                var type = assembly.GetType(modelPlugin.FullName);
                return Activator.CreateInstance(type) as T;
            }
            catch (Exception ex)
            {
                // A null FullName makes GetType throw. That case is logged and returns null, and
                // every other failure is logged and rethrown with its original stack.
                if (modelPlugin.FullName == null)
                {
                    logger.Error(
                        $"The modelPlugin does not have a type defined. Please check an remove reload plrugin from the cmp database",
                        ex, "CreateModelType", 127);
                    return default(T);
                }
                else
                {
                    logger.Error("CreateModelType: was not able to create, error thrown: " + modelPlugin.FullName, ex,
                        "CreateModelType", 133);
                    throw;
                }
            }
        }

        /// <summary>
        /// Creates and registers the hat service specified in the plugin model 
        /// </summary>
        /// <param name="modelService">the plugin model with the services</param>
        public void CreateAndRegisterHatService(Service modelService)
        {
            // Services that are not Valid are skipped without any log or error.
            if (modelService.Valid)
            {
                bool result = false;
                var param = modelService.ArgumentList.ExtractParameters();
                var service = CreateModelType<ServiceContainer>(modelService, this._logger);
                // The service's FullName is passed as the contract id, so a contract is looked up
                // for every valid service.
                var ctx = CreateContext(modelService.FullName, param);

                // Only the boolean first element of the Initialize result decides success. A false
                // value stops registration with an exception.
                result = service.Initialize(ctx, modelService.Id).Item1;
                if (!result)
                {
                    throw new Exception($"Function: CreateAndRegisterHatService - Service was not initialized");
                }
            }
        }

        /// <summary>
        /// Loads all services of the given Service List
        /// </summary>
        /// <param name="modelServices">list of the Services to create</param>
        public Task LoadServices(IEnumerable<Service> modelServices)
        {
            if (modelServices == null)
            {
                // A null list is treated as nothing to load.
                return Task.CompletedTask;
            }

            // Services are created one at a time, in list order, on the calling thread. The first
            // failure propagates synchronously instead of as a faulted task, and later services
            // are not created.
            foreach (var service in modelServices)
            {
                CreateAndRegisterHatService(service);
            }

            return Task.CompletedTask;
        }

        public async Task<Boolean> StartServices()
        {
            // Waits for all initialization tasks from the service manager together. If any task
            // faults, the await rethrows instead of returning false.
            bool[] results = await Task.WhenAll(_serviceManager.InitializeServicesAsync());
            // True only if every service reported success; an empty set of results also yields
            // true.
            return !results.Any(succeeded => !succeeded);
        }

        public Task ResetServices()
        {
            // Returns the service manager's reset task directly, so the caller awaits and observes
            // any failure.
            return this._serviceManager.Reset();
        }
    }
}
