namespace LevelBasicWizards.Services.ConversionTable.HART
{
    using BasicWizardService.Contract.Hmi;
    using HMI.Core.DeviceAccess;
    using HMI.Core.Utils;
    using Level.ConversionTable.Model;
    using LevelBasicWizards.Services.ConversionTable.GDC;
    using LevelBasicWizardsServices.Contracts.ConversionTable;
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
        /// Set the conversion max value of the device from the conversion table host out range end point
        /// </summary>
        /// <param name="maxFillLevel">Maximum fill level; not used, the maximum comes from the page's table</param>
        /// <param name="minFillLevel">Minimum fill level; not used, the minimum is set to 0</param>
        public override void SetConversionMax(double maxFillLevel, double minFillLevel)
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
