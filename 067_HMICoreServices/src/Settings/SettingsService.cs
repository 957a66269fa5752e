/*
 * Exposes settings read from its service contract, mainly an auto-read mode stored as an integer.
 * When a contract update changes that mode, it publishes AutoReadModeChangedEvent.
 */
namespace HMI.Core.Services.Settings
{
	using System;
	using System.Collections.Generic;

	using HMI.Core;
	using HMI.Core.Services.Events.Settings;
	using HMI.Core.Services.Settings.Contract;
	using HMI.Core.Services.Settings.ServiceModel;

	/// <summary>
	/// Service for handling static data
	/// </summary>
	public class SettingsService : Service<ISettingsServiceContract>, ISettingsService
	{
		#region Fields

		/// <summary>
		/// Last auto-read mode seen, so events go out only on real changes; the constructor
		/// overwrites it from the contract.
		/// </summary>
		bool currentAutoReadMode = true;

		#endregion Fields

		#region Public Constructors

		public SettingsService(IContext context)
			: base(context, ServiceFunctionality.Settings)
		{
			this.currentAutoReadMode = this.IsAutoReadMode();
		}

		#endregion Public Constructors
		public override bool RequiresLock(Type serviceType)
		{
			return false;
		}

		#region Public Methods

		public bool IsAutoReadMode()
		{
			// Only the value 1 counts as on; 0 or any other integer reads as off.
			return this.Contract.AutoReadMode.Value == 1;
		}

		public void SetAutoReadMode(bool value)
		{
			this.Contract.AutoReadMode.Value = value ? 1 : 0;
		}

		public bool CanUIPluginsAllwaysWriteToDeviceInSilSafeOperation() 
		{
			return this.Contract.CanUIPluginsAllwaysWriteToDeviceInSilSafeOperation; 
		}
		
		public bool WarnPossibleMeasurementDataSuspending 
		{ 
			get => this.Contract.WarnPossibleMeasurementDataSuspending; 
		}

		public override void OnContractUpdated(IEnumerable<IArgument> updatedArguments)
		{
			base.OnContractUpdated(updatedArguments);

			foreach (var argument in updatedArguments)
			{
				if (argument.Id == this.Contract.AutoReadMode.Id)
				{
					// Publishes only when the new mode differs from the cached one; for example,
					// cached true and contract now 0 publishes false. The cache is refreshed in
					// either case.
					if (this.IsAutoReadMode() != this.currentAutoReadMode)
						this.eventAggregator.GetEvent<AutoReadModeChangedEvent>().Publish(this.IsAutoReadMode());
					
					this.currentAutoReadMode = this.IsAutoReadMode();
				}
			}
		}				

		#endregion Public Methods
	}
}
