using System;
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.IoCContainer;
using LogLibrary;
using TextResources;
using HMI.Base.Communication;

namespace HMI.Runtime.DeviceModel
{
    /// <summary>
    /// Aggregates what a screen needs from the runtime; the container creates a new instance on
    /// each resolve, while the environment and data backend it receives are shared.
    /// </summary>
    public class Context : IContext
    {
        /// <summary>
        ///   The arguments of the context.
        /// </summary>
        public IArgument[] Arguments { get; internal set; }

        /// <summary>
        ///   The HMI contract of the applications context.
        /// </summary>
        public IHmiContract HmiContract { get; set; }

        /// <summary>
        ///   Gets the HMI runtime environment of the application.
        /// </summary>
        public IEnvironment Environment { get; internal set; }

        /// <summary>
        ///   The text table of the context.
        /// </summary>
        public ITextTable TextTable { get; internal set; }

        /// <summary>
        ///   The device access.
        /// </summary>
        public IDeviceAccess DeviceAccess { get; internal set; }

        /// <summary>
        ///   Navigation service access.
        /// </summary>
        public INavigation Navigation { get; set; }

        /// <summary>
        ///   Gets or sets the running host.
        /// </summary>
        public HostType RunningHost { get; internal set; }

        /// <summary>
        ///   Gets or sets the current used Communication Bus.
        /// </summary>
        public BusType CommunicationBus { get; internal set; }

        /// <summary>
        /// Fixed for every instance and has no setter, so runtime contexts always report the
        /// runtime tunnel.
        /// </summary>
        public TunnelType CommunicationTunnel { get; } = TunnelType.GDC;

        /// <summary>
        ///   The text resource manager.
        /// </summary>
        public ITextResourceManager TextResourceManager { get; internal set; }

        /// <summary>
        ///   The IoC container.
        /// </summary>
        public IIoCContainer IoCContainer { get; internal set; }

        /// <summary>
        ///   The backend data model.
        /// </summary>
        public IDataModelBackend DataModelBackend { get; internal set; }

        /// <summary>
        ///   The logger.
        /// </summary>
        public ILogger Logger { get; internal set; }

        /// <summary>
        ///   Initializes a new instance of the <see cref="Context" /> class.
        /// </summary>
        /// <param name="environment">The hmi runtime environment.</param>
        /// <param name="dataModelBackend">The backend data model.</param>
        /// <param name="deviceAccess">The device access.</param>
        /// <param name="ioCContainer">The IoC container.</param>
        public Context(IEnvironment environment, IDataModelBackend dataModelBackend, IDeviceAccess deviceAccess, IIoCContainer ioCContainer)
        {
            // Arguments, TextTable, TextResourceManager, HmiContract, Navigation, RunningHost and
            // CommunicationBus are not set here and stay at their defaults until assigned later.
            Environment = environment;
            DeviceAccess = deviceAccess;
            // Logger is read from the environment during construction, so a null environment
            // throws here and later replacing the environment's logger is not reflected in this
            // context.
            Logger = environment.Logger;
            DataModelBackend = dataModelBackend;
            // The container is kept so a screen can resolve further services from it.
            IoCContainer = ioCContainer;
        }
    }
}
