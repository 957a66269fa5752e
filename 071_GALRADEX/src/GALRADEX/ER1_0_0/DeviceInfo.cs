/*
 * Adapts the measurement slots for the device info contract. The context constructor fixes the
 * block at offset 0, fetches the contract text set used for the quick action name, and exposes the
 * nine slot values as an identifier array.
 */
using DeviceInfo.Plugin.Mobile.Contract;
using HMI.Core;
using HMI.Core.ContractGeneration;
using HMIContracts.Internationalization;
using System.Linq;
using TextResources;

namespace GALRADEX.ER1_0_0
{
	public partial class DeviceInfo : ContractBase, IDeviceInfoContract, IHmiContract
	{
		private readonly HMIContractsTexts translations;

		public DeviceInfo(IHmiContractContext context) : this(context.Arguments, context.Environment, context.TextResourceManager, 0)
		{
			translations = context.TextResourceManager.HMIContractsTexts();
		}

		public ITextResource QuickActionPluginName => translations.DeviceInfo_QuickActionPluginName;

		public PluginNavigationID QuickActionPluginID => PluginID.LevelQuickSetup;

		public ITextTable TextTable { get; private set; }

        public string[] MeasurementsIDs
        {
			get 
			{ 
				// Enumerating builds any missing wrappers and takes each current value in slot
				// order.
				return ClassArguments.Select(arg => arg.Value).ToArray(); 
			}
        }

    }
}
