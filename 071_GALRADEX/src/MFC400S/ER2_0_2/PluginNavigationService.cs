/*
 * Supplies the plugin-navigation contract as a fixed map from navigation ids to plugin links. Only
 * the context constructor builds the map. It declares no class arguments, text resources or
 * structure bytes, so ReportContentProviderIds is always empty. After construction with the
 * four-argument constructor alone, the map and context remain null, and GetNavigationLink then
 * throws NullReferenceException.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;
using HMI.Core.Services.PluginNavigation.Contract;

namespace MFC400S.ER2_0_2
{
    /// <summary>
    /// This Service delivers the contract <see cref="IPluginNavigationServiceContract"/>
    /// </summary>
    public class PluginNavigationService : ContractBase, IPluginNavigationServiceContract
    {
        /// <summary>
        /// Index into the arguments array; the context constructor passes 0.
        /// </summary>
        public int Offset { get; }
        private readonly IHmiContractContext context;
        /// <summary>
        /// Filled once in the context constructor and only read afterwards.
        /// </summary>
        private Dictionary<PluginNavigationID, IPluginNavigationLink> pluginNavigationMap;

        public PluginNavigationService(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }

        /// <summary>
        /// The length of the structure in bytes, here 0.
        /// </summary>
        public int StructureLength => 0;

        public HMI.Core.Services.CriticalArguments CriticalArguments { get; } = new HMI.Core.Services.CriticalArguments();

        public IEnumerable<IArgument> ClassArguments
        {
            get
            {

                yield break;
            }
        }

        public IEnumerable<ITextResource> TextResources
        {
            get
            {

                yield break;
            }
        }

        public PluginNavigationService(IHmiContractContext context)
            : this(context.Arguments, context.Environment, context.TextResourceManager, 0)
        {
            // Eight ids are mapped, each to a link created with true as its second argument. Any
            // id outside this set has no entry.
            pluginNavigationMap = new Dictionary<PluginNavigationID, IPluginNavigationLink>() {
                { PluginID.Measurements, new PluginNavigationLink(PluginNavigation.MeasurementValuesPluginId, true) },
                { PluginID.NE107Status, new PluginNavigationLink(PluginNavigation.NE107PluginId, true) },
                { PluginID.NE107Mapping, new PluginNavigationLink(PluginNavigation.NE107MappingId, true) },
                { PluginID.EventLog, new PluginNavigationLink(PluginNavigation.EventLogPluginId, true) },
                { PluginID.ChangeLog, new PluginNavigationLink(PluginNavigation.ChangeLogPluginId, true) },
                { PluginID.DeviceSnapshot, new PluginNavigationLink(PluginNavigation.DeviceSnapshotPageId, true) },
                { PluginID.WriteLock, new PluginNavigationLink(PluginNavigation.WAAPluginId, true) },
                { PluginID.EGD, new PluginNavigationLink(PluginNavigation.EGMPluginId, true) }
            };
            this.context = context;
        }

        public IEnumerable<IArgument> OverviewDeviceParameters => new List<IArgument>();

        /// <summary>
        /// Empty, because ClassArguments yields nothing. Distinct would drop duplicate values if
        /// arguments existed.
        /// </summary>
        public IEnumerable<string> ReportContentProviderIds => ClassArguments.Select(arg => arg.Value).Distinct();

        public IPluginNavigationLink GetNavigationLink(PluginNavigationID navigationId)
        {
            // The dictionary indexer throws KeyNotFoundException for an id not placed in the map
            // above.
            return pluginNavigationMap[navigationId];
        }

        /// <summary>
        /// The contract id
        /// </summary>
        public static string ContractId = "HMI.Core.Services.EntryPointPluginNavigation";
    } //class
} //namespace
