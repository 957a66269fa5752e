/*
 * Gathers the services, settings and host details a plugin reads from its environment into one
 * IContext object. The constructor fills most values once. HmiContract and Navigation stay null
 * until a caller assigns them through their public setters. The other members cannot be changed
 * from outside this assembly.
 */
namespace BlackBoxTestsPlugin.Business
{
    using HMI.Base.Communication;
    using HMI.Core;
    using HMI.Core.DeviceAccess;
    using HMI.Core.IoCContainer;
    using LogLibrary;
    using TextResources;

    internal class PluginContext : IContext
    {
        private IHmiContract hmiContract;
        private IEnvironment environment;
        private IDeviceAccess deviceAccess;
        private ITextTable textTable;
        private HostType hostType;
        /// <summary>
        /// Fixed at construction and given no setter, so the bus and tunnel type cannot change for
        /// the lifetime of the context.
        /// </summary>
        private readonly BusType busType;
        private readonly TunnelType tunnelType;
        private INavigation navigation;

        private readonly ITextResourceManager textResourceManager;
        private readonly IDataModelBackend dataModelBackend;
        private readonly IIoCContainer ioCContainer;
        /// <summary>
        /// Resolved once from the container in the constructor, not looked up again on each access.
        /// </summary>
        private readonly ILogger logger;

        public PluginContext(IEnvironment aEnvironment, 
            IDeviceAccess aDeviceAccess, 
            ITextTable aTextTable, 
            HostType aHostType, 
            BusType aCommunicationBus, 
            TunnelType aCommunicationTunnel,
            ITextResourceManager aTextResourceManager,
            IIoCContainer aIoCContainer)
        {
            // These values are assigned through the internal setters, which other code in the same
            // assembly may also call later to replace them.
            this.Environment = aEnvironment;
            this.DeviceAccess = aDeviceAccess;
            this.TextTable = aTextTable;
            this.RunningHost = aHostType;
            this.busType = aCommunicationBus;
            this.tunnelType = aCommunicationTunnel;

            this.textResourceManager = aTextResourceManager;
            // The container must be stored before the next line, because the logger is resolved
            // through the IoCContainer property; swapping the two lines would call Resolve on a
            // null field and throw a NullReferenceException.
            this.ioCContainer = aIoCContainer;
            this.logger = this.IoCContainer.Resolve<ILogger>();
        }

        /// <summary>
        /// Settable from anywhere and not filled by the constructor, so it stays null until a
        /// caller assigns it.
        /// </summary>
        public IHmiContract HmiContract
        {
            get { return this.hmiContract; }
            set { this.hmiContract = value; }
        }

        public IEnvironment Environment
        {
            get { return this.environment; }
            internal set { this.environment = value; }
        }

        public IDeviceAccess DeviceAccess
        {
            get { return this.deviceAccess; }
            internal set { this.deviceAccess = value; }
        }

        public ITextTable TextTable
        {
            get { return this.textTable; }
            internal set { this.textTable = value; }
        }

        public HostType RunningHost
        {
            get { return this.hostType; }
            internal set { this.hostType = value; }
        }

        public BusType CommunicationBus
        {
            get { return this.busType; }
        }

        public TunnelType CommunicationTunnel
        {
            get { return this.tunnelType; }
        }

        public INavigation Navigation
        {
            get { return this.navigation; }
            set { this.navigation = value; }
        }

        public ITextResourceManager TextResourceManager
        {
            get { return textResourceManager; }
        }

        public IDataModelBackend DataModelBackend
        {
            get { return this.dataModelBackend; }
        }

        public IIoCContainer IoCContainer
        {
            get { return this.ioCContainer; }
        }

        public ILogger Logger
        {
            get { return this.logger; }
        }
    }
}
