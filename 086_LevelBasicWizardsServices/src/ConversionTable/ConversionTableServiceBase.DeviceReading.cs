/*
 * Reads conversion-table data from the device into the service's contract arguments.
 * ReadConfiguration first refreshes the caller's access role through the write-lock status
 * service. It then gathers the initial arguments of every page into one device read and updates
 * the shared flags that the rest of the service inspects. The smaller readers fetch single
 * arguments (distance, size, table type) with the same transaction ids and return the device
 * status together with the value now held by the contract.
 */
namespace LevelBasicWizards.Services.ConversionTable
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading.Tasks;

    using global::BasicWizardService.Contract.Hmi;
    using global::BasicWizardService.Contract.ServiceModel;

    using HMI.Core;
    using HMI.Core.DeviceAccess;
    using HMI.Core.Services;
    using HMI.Core.Services.WriteLock.ServiceModel;
    using HMI.Core.Utils;

    using LevelBasicWizardsServices.Contracts.ConversionTable;
    using LevelBasicWizardsServices.Contracts.ConversionTable.ServiceModel;

    /// <summary>
    /// Abstract base class for the basic wizards services. Provides methods and properties to get and
    /// set the values of the contract and various utility methods.
    /// </summary>
    /// <typeparam name="T">The type of the contract</typeparam>
    internal abstract partial class ConversionTableServiceBase<T> : Service<T>,
        IConversionTableService
        where T : class, IConversionTableContract
    {
        #region Private Methods

        /// <summary>
        /// Queries the write-lock status service for the current access role. On failure it returns
        /// false and leaves AccessRoleInfo as it was; on success it stores the role before
        /// publishing, so listeners notified of the availability change read the new role.
        /// </summary>
        private async Task<bool> CheckAccessRoleAsync()
        {
            var serviceManager = (IServiceManager)this.Context.IoCContainer.Resolve(typeof(IServiceManager), null);

            // The using declaration keeps the service reference alive until the method ends, which
            // is after the awaited role query.
            using var writeLockStatusServiceReference = serviceManager.Get<IWriteLockStatusService>(out var writeLockStatusService);

            var (result, accessRoleInfo) = await writeLockStatusService.GetCurrentAccessRoleInfo();

            if (!result.IsSuccess)
            {
                return false;
            }

            this.AccessRoleInfo = accessRoleInfo;

            this.PublishWizardAvailableChanged();

            return true;
        }

        public virtual async Task ReadActualDistance()
        {
            await this.DeviceCommunication.ReadAsync(
                new IArgument[] { this.Contract.Distance }, -1, this.Id, this.ActiveTransactionIds, false);
        }

        /// <summary>
        /// Progress is shown before the try block and hidden in the finally block, so it is cleared
        /// on the early Discarded return and on exceptions as well.
        /// </summary>
        public virtual async Task<OperationResult<bool>> ReadConfiguration()
        {
            this.UserInteraction?.ShowProgress(ProgressType.Read);

            try
            {
                this.Logger.Info(@"Reading configuration");

                var result = new OperationResult<bool>(RequestStatus.Success, true);

                // These flags are cleared before the availability check, so a discarded call also
                // leaves them false.
                this.IsTableModified = false;
                this.IsPageValid = false;
                this.IsDeviceConnected = false;

                if (!this.IsAvailable)
                {
                    return new OperationResult<bool>(RequestStatus.Discarded, false);
                }

                await this.CheckAccessRoleAsync();

                var allPagesInitialArguments = new List<IArgument>();

                // Only pages of type PageContractWithArguments contribute, and null argument lists
                // or entries are skipped. For example, a page with [a, null] and a page with a
                // null list yield [a], which is then read in a single request.
                foreach (var pageContract in this.Pages.OfType<PageContractWithArguments>())
                {
                    if (pageContract.InitalArguments != null)
                    {
                        foreach (var argument in pageContract.InitalArguments)
                        {
                            if (argument != null)
                            {
                                allPagesInitialArguments.Add(argument);
                            }
                        }
                    }
                }

                RequestStatus requestResult =
                    await this.DeviceCommunication.ReadAsync(allPagesInitialArguments, -1, this.Id, this.ActiveTransactionIds, false);

                // A failed read replaces the result with the device status and false;
                // IsTableLoaded is then left unchanged rather than cleared.
                if (requestResult != RequestStatus.Success)
                {
                    this.Logger.Error($@"SynchronizeRecordingDenyStatus failed with status {requestResult}");

                    result = new OperationResult<bool>(requestResult, false);
                }

                if (result.IsSuccess)
                {
                    this.IsTableLoaded = true;
                }

                // The recording dialog is shown whenever recording is active, whatever the read
                // status was.
                if (this.IsRecording)
                {
                    if (this.UserInteraction is not null)
                    {
                        this.UserInteraction.InformUserDialog(
                        this.LocalizedTexts.ConversionTable_RecordingOnGoingMessage.Value,
                        this.LocalizedTexts.Conversion_RecordingDialogMessage.Value,
                        this.LocalizedTexts.Conversion_RecordingDialogButtonText.Value);
                    }

                }

                return result;
            }
            finally
            {
                this.UserInteraction?.HideProgress();
            }
        }

        protected virtual async Task<OperationResult<int>> ReadConversionTableSize()
        {
            RequestStatus requestResult = await this.DeviceCommunication.ReadAsync(
                new IArgument[] { this.Contract.Size }, -1, this.Id, this.ActiveTransactionIds, false);

            // The returned value is whatever Size holds after the read, even when the status is
            // not Success, so callers must check the status first.
            return new OperationResult<int>(requestResult, this.Contract.Size.Value);
        }

        public virtual async Task<OperationResult<ConversionTableType>> ReadConversionTableType()
        {
            RequestStatus requestResult = await this.DeviceCommunication.ReadAsync(
                new IArgument[] { this.Contract.ConversionTableType }, -1, this.Id, this.ActiveTransactionIds, false);

            // The raw device value is converted to the enum by the contract's
            // MapConversionTableType.
            return new OperationResult<ConversionTableType>(requestResult, this.Contract.MapConversionTableType(this.Contract.ConversionTableType.Value));
        }

        #endregion Private Methods
    }
}
