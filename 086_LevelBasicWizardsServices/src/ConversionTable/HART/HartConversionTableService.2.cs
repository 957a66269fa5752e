namespace LevelBasicWizards.Services.ConversionTable.HART
{
    using BasicWizardService.Contract.Hmi;
    using HMI.Core.DeviceAccess;
    using HMI.Core.Utils;
    using Level.ConversionTable.Model;
    using LevelBasicWizards.Helpers;
    using LevelBasicWizards.Services.ConversionTable.Common;
    using LevelBasicWizards.Services.ConversionTable.GDC;
    using LevelBasicWizards.Services.ConversionTable.Import;
    using LevelBasicWizardsServices.Contracts.ConversionTable;
    using LevelBasicWizardServices.Contracts.Common;
    using LevelBasicWizardsServices.Contracts.ConversionTable.Hmi;
    using LevelBasicWizardsServices.Contracts.ConversionTable.ServiceModel.HART;
    using LevelBasicWizardsServices.Contracts.HmiCommon;
    using System.Linq;
    using System.Threading.Tasks;

    /// <summary>
    /// implementation of the common conversion table service for a HART level <br/><br/>
    /// Note: It is intended that every constructor property access is done via property because the property is easier to
    /// re-implement when the base implementation is inherited into another hmi service class.
    /// </summary>
    internal partial class HartConversionTableService : ConversionTableServiceBase<IHartConversionTableContract>
    {
        public override ConversionTableType TableType
        {
            get
            {
                // The device's enum value is mapped to the common table type used by the wizard.
                return Contract.MapConversionTableType(Contract.ConversionTableType.Value);
            }
            set
            {
                var item = Contract.ConversionTableType.AllValues.FirstOrDefault(i => i.Value == Contract.ReverseMapConversionTableType(value));
                // The raw value and the resolved display name are set together so the shown text
                // matches the stored table type.
                Contract.ConversionTableType.Value = item.Value;
                ((HMI.Core.IArgument)Contract.ConversionTableType).SetResolvedValue(item.Name.Value);
            }
        }

        /// <summary>
        /// Method will finish the setting of the conversion table parameter <br/>
        /// <br/>
        /// Placeholder implementation for the special case scenario of not having a meas value monitor (clipboard import without device connection)
        /// </summary>
        /// <returns></returns>
        public override async Task<OperationResult<bool>> FinishConfiguration()
        {
            BaseFinishConfigurationIsAlreadyImplemented();
            // A missing monitor means the clipboard import case with no device connection. Both
            // branches report success.
            if (MeasValueMonitorProvider.Instance.Monitor == null)
            {
                return true;
            }
            else
            {
                /* It turned out that we will have the situation that not all devices follow the idea from HART specification.
                 * In the HART spec., 11 values are defined starting from 0% to 100% and in each 10% step.
                 * The devices shall restore the default values that the 10% steps are always within the minimum to maximum conversion range.
                 *
                 * But this approach did not work for all the devices, so it is deactivated.
                 */
                return true;
            }
        }

        /// <summary>
        /// Read exemplary points form the device
        /// </summary>
        /// <returns></returns>
        private async Task<OperationResult> SaveConfiguration()
        {
            // A virtual device has no table to read back, so it reports success without device
            // access.
            return DeviceSpecification.Data.IsVirtual ? new OperationResult(RequestStatus.Success) : await GdcBasedConversionTableList.Instance.ReadConversionTable();
        }

        public override Task<OperationResult<bool>> CancelConfiguration()
        {
            // The base cancel runs first, and the unit is reverted after it.
            base.CancelConfiguration();
            // The length unit goes back to the unit the device reported, so a unit chosen in the
            // wizard but never applied does not remain after cancel.
            Contract.LengthUnit.Value = Contract.DeviceLengthUnitId;
            return Task.FromResult(new OperationResult<bool>(RequestStatus.Success, true));
        }

        /// <summary>
        /// Delete conversion table on the device
        /// </summary>
        /// <returns>Operation result</returns>
        public override async Task<OperationResult> DeleteConversionTable()
        {
            await EventHmiStatus.Instance.Set(StateChangeInfo.SetBusyInput, await TextResourceLoader.Instance.GetPropertyTextAsync(TextId.ConversionTextStatusOverlayDeleteTable));
            // The registration id is kept so the same status entry can be removed once the delete
            // finishes.
            var id = await CommunicationLibStatus.Instance.Registrate(false, await CommunicationLibStatus.Instance.GetResponseBasedStatusText((int)CommunicationLibEvents.CommandSucceeded, await TextResourceLoader.Instance.GetPropertyTextAsync(TextId.ConversionTextStatusOverlayDeleteTable)));

            var result = await DisableConversionTableInternal();

            // The status registration and the busy overlay are cleared after the delete completes,
            // whatever its result.
            await EventManager.Instance.UnPublishAsync(CycleStatusEventId.RequestFinished, id);
            await EventHmiStatus.Instance.Set(StateChangeInfo.ClearState);
            return result;
        }

        /// <summary>
        /// Write the given conversion table to the device
        /// </summary>
        /// <param name="data">Conversion table data without unit</param>
        /// <returns>Return operation result</returns>
        public override async Task<OperationResult> WriteConversionTable(ConversionTableData data)
        {
            await EventHmiStatus.Instance.Set(StateChangeInfo.SetBusyInput, await TextResourceLoader.Instance.GetPropertyTextAsync(TextId.ConversionTextStatusOverlayWriteTable));

            // The registration id is kept so the matching status entry can be removed after the
            // write.
            var id = await CommunicationLibStatus.Instance.Registrate(false, await CommunicationLibStatus.Instance.GetResponseBasedStatusText((int)CommunicationLibEvents.CommandSucceeded, await TextResourceLoader.Instance.GetPropertyTextAsync(TextId.ConversionTextStatusOverlayWriteTable)));

            await EventManager.Instance.PublishAsync(CycleStatusEventId.ProcessStarted);

            // The data kind is read before the write so the table is tagged with it when written.
            var retVal = WriteConversionTableOrPointInternal(CanWriteConversionTableData.Create(data, await GetDataKind()));

            // The registration and the busy overlay are cleared after the write, whatever the
            // write returns.
            await EventManager.Instance.UnPublishAsync(CycleStatusEventId.RequestFinished, id);
            await EventHmiStatus.Instance.Set(StateChangeInfo.ClearState);
            return retVal;
        }

        public override async Task<OperationResult<PageContract>> PageChanged(PageContract prev, PageContract current, bool disconnected)
        {
            var retVal = new OperationResult<PageContract>();
            var result = await BasePageChanged(prev, current, disconnected);
            var input = result.Value;
            if (result.Status == RequestStatus.Success)
            {
                // Moving from the conversion page back to the overview returns no page contract,
                // even when the base page change succeeded.
                if (prev.FKName == TextResourceConstants.CONVERSIONPAGE_FK && current.FKName == TextResourceConstants.OVERVIEWPAGE_FK)
                {
                    input = null;
                }
            }

            // On any other transition, or when the base page change fails, the base result's page
            // is passed through.
            retVal.Value = input;
            return retVal;
        }

        /// <summary>
        /// Set the conversion max value of the device from the conversion table host out range end point
        /// </summary>
        /// <param name="pageData">Conversion table from the current conversion page in device space</param>
        /// <param name="bypassCheck">True if check shall be bypassed</param>
        public override void SetConversionMax(double pageData, double bypassCheck)
        {
            // The range is recomputed only after a unit change; otherwise the device's conversion
            // max and min stay as they are.
            if (IsUnitChanged)
            {
                // Read complete conversion table from device to set the device conversion range end value correctly (to the end point of conversion table)
                var data = GetConversionPageContract();
                // The new maximum is the x value interpolated from the page's table items at the
                // current maximum, so the range end lines up with the table in the new unit.
                base.Contract.ConversionMax.Value = InterpolateXForY(((ConversionTablePageContract)data).ConversionTableContext.Table.Items, base.Contract.ConversionMax.Value);

                // Set 0%-Point (Conversion Min) at 0
                base.Contract.ConversionMin.Value = 0.0;
            }
        }
    }
}
