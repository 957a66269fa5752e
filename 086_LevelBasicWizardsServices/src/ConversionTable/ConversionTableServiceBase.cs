namespace LevelBasicWizards.Services.ConversionTable
{
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Reflection;
	using System.Threading.Tasks;
	using BasicWizardService.Contract.Hmi;
	using BasicWizardService.Contract.ServiceModel;
	using HMI.Base.Communication;
	using HMI.Core;
	using HMI.Core.IoCContainer;
	using HMI.Core.Services;
	using HMI.Core.Services.Events.General;
	using HMI.Core.Services.Events.Measurements;
	using HMI.Core.Services.Measurements;
	using HMI.Core.Services.UnitLibrary.ServiceModel;
	using HMI.Core.Services.WriteLock;
	using HMI.Core.Services.WriteLock.ServiceModel.Common;
	using HMI.Core.Utils;
	using HMI.RecordingLib.Providers.ConversionTable;
	using Level.ConversionTable.Model;
	using Level.ImportExport;
	using LevelBasicWizards.Services.Internationalization;
	using LevelBasicWizardsServices.Contracts.ConversionTable;
	using LevelBasicWizardsServices.Contracts.ConversionTable.Hmi;
	using LevelBasicWizardsServices.Contracts.ConversionTable.ServiceModel;
	using LevelImportExport.API.Generic;
	using LevelImportExport.API.Specific;
	using Prism.Events;

	internal abstract partial class ConversionTableServiceBase<T> : HMI.Core.Services.Service<T>, IConversionTableService, ILegacyDataBlockProvider
		where T : class, IConversionTableContract
	{
		private readonly IServiceManager serviceManager;
		protected bool IsTableLoaded;
		protected bool IsTableModified;
		protected bool IsPageValid;
		protected bool IsDeviceConnected;
		protected bool IsUnitChanged;
		protected bool IsDataValid;
		/// <summary>
		/// Holds the blocks of the current table. It is filled and used by derived services.
		/// </summary>
		protected List<ConversionTableBlock> ConversionTableBlocks;
		private readonly LevelBasicWizardsServicesTexts localizedTexts;
		private ConversionTableType tableType;
		private IUserInteraction userInteraction;
		private IList<PageContract> pages;
		/// <summary>
		/// Null means not yet decided. Derived services set it to allow or block sending data to
		/// the device.
		/// </summary>
		private bool? allowUserToSendDataToDevice;
		protected IAccessRoleInfo AccessRoleInfo;
		protected bool IsRecording;
		private IUnitLibraryService unitService;

		protected LevelBasicWizardsServicesTexts LocalizedTexts => this.localizedTexts;

		/// <summary>
		/// Reads the conversion table including conversion type, dimensionless units, point parameter, and etc.
		/// </summary>
		public abstract Task<OperationResult<ConversionTableData>> ReadConversionTable();
		/// <summary>
		/// Imports configuration file to conversion table 
		/// </summary>
		/// <param name="fileContent">file content</param>
		/// <param name="fromConversionUnit">conversion unit</param>
		/// <param name="fromLengthUnit">length unit</param>
		public abstract Task ImportConfigurationFile(string fileContent, int fromConversionUnit, string fromLengthUnit);

		/// <summary>
		/// Gets header information for provider conversion table block
		/// </summary>
		public abstract HMI.RecordingLib.Recording.ProviderHeader ProviderHeader { get; }


		/// <summary>
		/// Sets conversion table block
		/// </summary>
		public abstract OperationResult SetBase64BlockData(string base64BlockData);
		/// <summary>
		/// Sets the instance data from a data block
		/// </summary>
		public abstract Task<OperationResult> SetInstanceDataFromDataBlock(IDataBlock dataBlock);

		/// <summary>
		/// Reads minimumFlowHeight
		/// </summary>
		public abstract Task<OperationResult<double>> ReadMinimumFlowHeight();

		/// <summary>
		/// Write minimum flow height
		/// </summary>
		/// <param name="minimumFlowHeight">minimum flow height</param>
		public abstract Task<OperationResult> WriteMinimumFlowHeight(double minimumFlowHeight);

		/// <summary>
		/// Delete conversion table
		/// </summary>
		public abstract Task<OperationResult> DeleteConversionTable();

		/// <summary>
		/// Write conversion table
		/// </summary>
		/// <param name="conversionTableData">conversion table data</param>
		public abstract Task<OperationResult> WriteConversionTable(ConversionTableData conversionTableData);

		/// <summary>
		/// Writes conversion unit and length unit
		/// </summary>
		/// <param name="conversionUnit">conversion unit</param>
		/// <param name="lengthUnit">length unit</param>
		public abstract Task<OperationResult> WriteConversionUnitAndLengthUnit(int conversionUnit, int lengthUnit);

		/// <summary>
		/// Save configuration changes in the device
		/// </summary>
		public abstract Task<OperationResult<bool>> FinishConfiguration();

		/// <summary>
		/// Reads the page changed event. This method is called when the table type page has been changed
		/// </summary>
		/// <param name="previousPage">previous page</param>
		/// <param name="currentPage">current page</param>
		/// <param name="isLastPage">true if is last page, false otherwise</param>
		public abstract Task<OperationResult<PageContract>> PageChanged(PageContract previousPage, PageContract currentPage, bool isLastPage);

		/// <summary>
		/// Sets level, conversion max and volume for profiles
		/// </summary>
		/// <param name="level">level</param>
		/// <param name="maximum">volume</param>
		public abstract void SetConversionMax(double level, double maximum);

		/// <summary>
		/// Sets number of values and selected diameter values
		/// </summary>
		/// <param name="conversionTableInformation">conversion table information</param>
		public abstract void SetPointsParametersValues(IConversionTableInformation conversionTableInformation = null);

		/// <summary>
		/// Gets minimum flow height
		/// </summary>
		protected abstract double? GetMinimumFlowHeight();

		/// <summary>
		/// Gets local display conversion unit
		/// </summary>
		protected abstract int? GetLocalDisplayConversionUnit();

		/// <summary>
		/// Initializes conversion table with instance data from DI device
		/// </summary>
		protected abstract Task InitializeConversionTableWithInstanceData(TablePageContract tablePageContract);

		protected ConversionTableServiceBase(
			IContext context,
			ServiceFunctionality serviceFunctionality = ServiceFunctionality.Undefined)
			: base(context, serviceFunctionality)
		{
			// Works on a copy of the contract's pages with every page clean, so the wizard
			// starts with no page changed.
			List<PageContract> pages = this.Contract.Pages.ToList();
			pages.ForEach(page => page.IsDataDirty = false);
			this.Pages = pages;
			this.localizedTexts = context.TextResourceManager.LevelBasicWizardsServicesTexts();
			this.serviceManager = context.IoCContainer.Resolve<IServiceManager>();
			// The subscriptions are made last, after pages, texts and the service manager are in
			// place, because the handlers may use them.
			this.eventAggregator.GetEvent<ServiceAvailablityChangedEvent>().Subscribe(this.OnServiceAvailabilityChanged);
			this.eventAggregator.GetEvent<HMI.Core.Services.Events.WriteLock.AccessRoleReadEvent>().Subscribe(this.OnAccessRoleRead);
			this.eventAggregator.GetEvent<MeasurementsRecordingEvent>().Subscribe(this.OnRecordingChanged);
		}

		/// <summary>
		/// This service never asks for a write lock, whatever the type.
		/// </summary>
		public override bool RequiresLock(Type type)
		{
			return false;
		}

		/// <summary>
		/// Called for every recording change. IsRecording is stored before publishing because
		/// GetWizardAvailableStatus reads it.
		/// </summary>
		private void OnRecordingChanged(bool isRecording)
		{
			this.IsRecording = isRecording;
			this.PublishWizardAvailableChanged();
			// The dialog is shown only when recording starts, not when it stops. Availability is
			// published before the dialog so listeners see the new state first.
			if (this.IsRecording == true)
			{
				this.UserInteraction?.InformUserDialog(this.LocalizedTexts.ConversionTable_RecordingOnGoingMessage.Value, this.LocalizedTexts.Conversion_RecordingDialogMessage.Value, this.LocalizedTexts.Conversion_RecordingDialogButtonText.Value);
			}
		}

		/// <summary>
		/// The availability event is raised for every service. Other services are ignored, so only
		/// this instance's state is re-published.
		/// </summary>
		private void OnServiceAvailabilityChanged(IService service)
		{
			if (this != service)
			{
				return;
			}

			// Clears the stale access role when this service goes away, so a later reconnect needs
			// a fresh AccessRoleRead before the role grants the wizard again.
			if (this.IsAvailable == false)
			{
				this.AccessRoleInfo = null;
			}

			this.PublishWizardAvailableChanged();
		}

		/// <summary>
		/// Stores the latest role and lets listeners re-query availability with it.
		/// </summary>
		private void OnAccessRoleRead(IAccessRoleInfo accessRoleInfo)
		{
			this.AccessRoleInfo = accessRoleInfo;
			this.PublishWizardAvailableChanged();
		}

		/// <summary>
		/// Publishes this instance so subscribers can call IsWizardAvailable on the service that
		/// changed.
		/// </summary>
		private void PublishWizardAvailableChanged()
		{
			this.eventAggregator.GetEvent<WizarAvailableChangedEvent>().Publish(this);
		}

		/// <summary>
		/// Decides whether the wizard may be used. Derived services may widen or narrow this, and
		/// IsWizardAvailable always reports this value.
		/// </summary>
		protected virtual bool GetWizardAvailableStatus()
		{
			bool value = this.IsAvailable;
			if (value == false)
			{
				return false;
			}

			// Recording takes precedence over access rights. The wizard stays unavailable while
			// measurements are recorded, whatever the role.
			if (this.IsRecording == true)
			{
				return false;
			}

			// AccessRoleInfo is cleared when the service becomes unavailable and set again by the
			// next AccessRoleRead event.
			AccessRole? currentRole = this.AccessRoleInfo?.Role;
			AccessRole requiredRole = this.Contract.RequiredWriteAccessRole;

			// A null role from a missing AccessRoleInfo makes the lifted comparison false, so the
			// wizard is unavailable until an access role has been read.
			return currentRole >= requiredRole ? true : false;
		}

		public bool IsWizardAvailable()
		{
			return this.GetWizardAvailableStatus();
		}

		public virtual ConversionTableType TableType
		{
			get => this.tableType;
			set => this.tableType = value;
		}

		public virtual IUserInteraction UserInteraction
		{
			get => this.userInteraction;
			set => this.userInteraction = value;
		}

		public virtual IList<PageContract> Pages
		{
			get => this.pages;
			protected set => this.pages = value;
		}

		public virtual bool? AllowUserToSendDataToDevice
		{
			get => this.allowUserToSendDataToDevice;
			protected set => this.allowUserToSendDataToDevice = value;
		}

		/// <summary>
		/// The default range is unbounded. Derived services override it to limit the minimum flow
		/// height.
		/// </summary>
		public virtual double GetMinimumFlowHeightRangeMin()
		{
			return double.MinValue;
		}

		public virtual double GetMinimumFlowHeightRangeMax()
		{
			return double.MaxValue;
		}

		/// <summary>
		/// Resolved on first use and cached. Later calls return the same instance.
		/// </summary>
		public virtual IUnitLibraryService UnitService => this.unitService ?? (this.unitService = this.Context.IoCContainer.Resolve<IServiceManager>().Get<IUnitLibraryService>().Service);

		/// <summary>
		/// Applies the point parameters with their defaults, informs the user and deselects all
		/// pages. UserInteraction must be set before this is called, because it is dereferenced
		/// without a null check.
		/// </summary>
		public Task ApplyConfiguration()
		{
			this.SetPointsParametersValues();
			this.UserInteraction.ShowNotification(WizardNotificationType.Success, this.LocalizedTexts.ConversionTable_ApplyButtonNotificationText.Value, String.Empty, false);
			// Marks the page objects themselves clean. ToList copies only the list, so the flags
			// change on the shared pages.
			this.Pages.ToList().ForEach(p => p.IsDataDirty = false);
			
			return Task.CompletedTask;
		}

		/// <summary>
		/// By default nothing is written and success is reported. Devices with a separate
		/// conversion unit override this.
		/// </summary>
		public virtual Task<OperationResult> WriteConversionUnit(int conversionUnit)
		{
			OperationResult operationResult = OperationResult.Success();
			return Task.FromResult(operationResult);
		}

		/// <summary>
		/// By default the table type is not written and success is reported.
		/// </summary>
		public virtual Task<OperationResult> WriteConversionTableType(ConversionTableType conversionTableType)
		{
			OperationResult operationResult = OperationResult.Success();
			return Task.FromResult(operationResult);
		}

	}
}
