/*
 * Maps each known plugin navigation id to a fixed navigation link. The context constructor chains
 * to the argument-array constructor with offset 0 and then fills the lookup table with seven
 * entries. GetNavigationLink answers lookups from that table. This contract reads no arguments and
 * no text resources, so StructureLength is 0 and both enumerations are empty.
 */
using System;
using System.Collections.Generic;
using TextResources;
using HMI.Core;
using HMI.Core.ContractGeneration;
using HMI.Core.Services;
using HMI.Core.Services.PluginNavigation.Contract;


namespace GALRADEX.ER1_0_0
{
	/// <summary>
	/// Navigation service used by the EntryPoint plugin, it provides navigation links to all available plugins
	/// </summary>
	public class PluginNavigationService : ContractBase, IPluginNavigationServiceContract
	{
		public static string ContractId = "HMI.Core.Services.EntryPointPluginNavigation";
		private readonly Dictionary<PluginNavigationID, IPluginNavigationLink> pluginNavigationMap;
		/// <summary>
		/// Each service instance gets its own CriticalArguments object, assigned once at
		/// construction.
		/// </summary>
		public CriticalArguments CriticalArguments { get; } = new CriticalArguments();

		public int Offset { get; }
		public PluginNavigationService(HMI.Core.IArgument[] arguments, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset)
			: base(arguments, environment, textResourceManager) { Offset = offset; }

        public int StructureLength { get { return 0; } }
        public IEnumerable<IArgument> ClassArguments { get {  yield break; } }

        public IEnumerable<ITextResource> TextResources { get { yield break; } }

        public PluginNavigationService(IHmiContractContext context)
            : this(context.Arguments, context.Environment, context.TextResourceManager, 0)
        {
            // Keys come from PluginID and the link ids from PluginNavigation, and each link is
            // created with true as its second argument. A plugin without an entry here cannot be
            // looked up.
            pluginNavigationMap = new Dictionary<PluginNavigationID, IPluginNavigationLink> {
				{ PluginID.Measurements, new PluginNavigationLink(PluginNavigation.MeasurementsId, true) },
				{ PluginID.NE107Status,  new PluginNavigationLink(PluginNavigation.NE107PluginId, true) },
				{ PluginID.NE107Mapping, new PluginNavigationLink(PluginNavigation.NE107MappingPluginId, true) },
				{ PluginID.EventLog, new PluginNavigationLink(PluginNavigation.EventLogId, true) },
				{ PluginID.DeviceSnapshot, new PluginNavigationLink(PluginNavigation.DeviceSnapshotId, true) },
				{ PluginID.WriteLock, new PluginNavigationLink(PluginNavigation.WriteLockPluginId, true) },
				{ PluginID.LevelQuickSetup, new PluginNavigationLink(PluginNavigation.QuickSetup_PluginId, true) }
			};
        }

        /// <summary>
        /// This uses the dictionary indexer, so an id that is not in the table throws
        /// KeyNotFoundException instead of returning null.
        /// </summary>
        public IPluginNavigationLink GetNavigationLink(PluginNavigationID navigationId) { return pluginNavigationMap[navigationId]; }
    }
}
