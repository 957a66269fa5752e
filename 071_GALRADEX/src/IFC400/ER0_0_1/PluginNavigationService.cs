using System;
using HMI.Core;
using HMI.Core.Services.PluginNavigation.Contract;
using System.Collections.Generic;
using HMI.Core.ContractGeneration;
using TextResources;

namespace IFC400.ER0_0_1
{
    /// <summary>
    /// Service for consulting current plugin instance navigation links (i.e. Views).
    /// </summary>
    public class PluginNavigationService : ContractBase, IPluginNavigationServiceContract
    {
        /// <summary>
        /// Only set by the context constructor; an instance built with the four-argument
        /// constructor leaves both this and the navigation map null.
        /// </summary>
        readonly IHmiContractContext context;
        readonly Dictionary<PluginNavigationID, HMI.Core.Services.PluginNavigation.Contract.IPluginNavigationLink> pluginNavigationMap;

        /// <summary> Gets identifier of the contract, i.e. instance 'EntryPointPluginNavigation' </summary>
        public int Offset { get; }

        public HMI.Core.Services.CriticalArguments CriticalArguments { get; } = new HMI.Core.Services.CriticalArguments();

        /// <summary>
        /// Construct instance of type PluginNavigationService
        /// </summary>
        /// <param name="argument"> The arguments for request communication with the contract </param>
        /// <param name="environment"> The execution environment instance </param>
        public PluginNavigationService(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
        {
            // Offset is the base index this contract adds to when locating its arguments; this
            // service always passes zero from the context constructor.
            Offset = offset;
        }

        /// <summary>
        /// Gets the structure length.
        /// </summary>
        /// <value>
        /// The structure length.
        /// </value>
        public int StructureLength => 0;

        /// <summary>
        /// Gets the class arguments.
        /// </summary>
        /// <value>
        /// The class arguments.
        /// </value>
        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                yield break;
            }
        }

        /// <summary>
        /// Gets the texts.
        /// </summary>
        /// <value>
        /// The texts.
        /// </value>
        public IEnumerable<ITextResource> TextResources
        {
            get
            {
                yield break;
            }
        }

        /// <summary>
        /// Construct instance of type PluginNavigationService
        /// </summary>
        /// <param name="argument"> An instance of IHmiContractContext encapsulated all arguments required by this service </param>
        public PluginNavigationService(IHmiContractContext context) : this(context.Arguments, context.Environment, context.TextResourceManager, 0)
        {
            // Maps every known plugin identifier to its navigation link, all marked true. The map
            // is only built in this constructor, so only instances created from a context can
            // answer GetNavigationLink.
            pluginNavigationMap = new Dictionary<PluginNavigationID, HMI.Core.Services.PluginNavigation.Contract.IPluginNavigationLink>
            {
                { PluginID.Measurements,  new PluginNavigationLink(PluginNavigation.MeasurementsId, true)},
                { PluginID.NE107Status,  new PluginNavigationLink(PluginNavigation.NE107PluginId, true)},
                { PluginID.NE107Mapping,  new PluginNavigationLink(PluginNavigation.NE107MappingId, true)},
                { PluginID.EventLog,  new PluginNavigationLink(PluginNavigation.EventLogId, true)},
                { PluginID.ChangeLog, new PluginNavigationLink(PluginNavigation.ChangeLogId, true)},
                { PluginID.DeviceSnapshot,  new PluginNavigationLink(PluginNavigation.DeviceSnapshotId, true)},
                { PluginID.WriteLock,  new PluginNavigationLink(PluginNavigation.WriteLockId, true)},
            };
            this.context = context;
        }



        /// <summary>
        /// Get Identifier of PluginNavigationService
        /// </summary>
        public static string ContractId = "HMI.Core.Services.EntryPointPluginNavigation";

        /// <summary>
        /// Finds the navigation link for plugin identified by given plugin navigation identifier.
        /// </summary>
        /// <value> The navigation link for identified plugin.</value>
        public IPluginNavigationLink GetNavigationLink(PluginNavigationID navigationId)
        {
            // The indexer throws KeyNotFoundException for an identifier that is not in the map,
            // and NullReferenceException when the map was never built.
            return pluginNavigationMap[navigationId];
        }
    }
}
