/*
 * Writes a HART conversion table and its units to the device through the contract's arguments, and
 * fills the summary page's length unit. WriteConversionTable copies each item into the matching
 * contract point, stamps it with the conversion page's display units and sends it with AddPoint,
 * one point per request. WriteConversionUnitAndLengthUnit sets the unit arguments on the contract
 * before sending them. Every write goes through DeviceCommunication with this service's Id and
 * ActiveTransactionIds.
 */
using System.Linq;
using System.Threading.Tasks;
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.Utils;
using LevelBasicWizardsServices.Contracts.ConversionTable;

namespace LevelBasicWizards.Services.ConversionTable.HART
{
    internal partial class HartConversionTableService : ConversionTableServiceBase<LevelBasicWizardsServices.Contracts.ConversionTable.ServiceModel.HART.IHartConversionTableContract>
    {
        private async Task LoadSummaryPage()
        {
            var page = GetSummaryPageContract();
            // When the service is not available, no defaults are applied and the plain LengthUnit
            // is shown instead of SummaryLengthUnit.
            if (!IsAvailable)
            {
                page.LengthUnitValueForDistanceConversion = Contract.LengthUnit.Value;
                return;
            }

            // SummaryLengthUnit is read only after ApplyDefaults has finished.
            await ApplyDefaults();
            page.LengthUnitValueForDistanceConversion = Contract.SummaryLengthUnit.Value;
        }

        public override async Task<OperationResult> WriteConversionTable(Level.ConversionTable.Model.ConversionTableData data)
        {
            var conversionPage = GetConversionPageContract();
            // These display unit ids are stamped on every written point, so all points share one X
            // unit and one Y unit.
            int displayLengthUnitId = conversionPage.ConversionTableContext.DisplayLengthUnitId;
            int displayConversionUnitId = conversionPage.ConversionTableContext.DisplayConversionUnitId;
            if (!data.IsValid)
            {
                return OperationResult.Failure();
            }

            var points = Contract.Points.ToList();
            // Every contract point is zeroed in the contract first, so points past the written
            // items hold zero rather than values from an earlier table.
            points.ForEach(p =>
            {
                p.XValue.Value = 0;
                p.YValue.Value = 0;
            });
            var innerList = data.Items.ToList();
            for (int i = 0; i < innerList.Count; i++)
            {
                var item = innerList[i];
                // Items map to points by index, so Contract.Points must have at least as many
                // entries as data.Items.
                var contractPoint = points[i];

                // The loop stops at the first invalid or incomplete item and still returns
                // success. For example, with items valid, missing Y, valid, only the first point
                // is sent.
                if (!item.IsValid || !item.XValue.HasValue || !item.YValue.HasValue)
                {
                    break;
                }

                contractPoint.XValue.Value = item.XValue.Value;
                contractPoint.YValue.Value = item.YValue.Value;
                contractPoint.XUnit.Value = displayLengthUnitId;
                contractPoint.YUnit.Value = displayConversionUnitId;

                // Points already sent stay written on the device when a later point fails.
                var result = await AddPoint(contractPoint);
                if (!result.IsSuccess)
                {
                    return OperationResult.Failure();
                }
            }
            
            return OperationResult.Success();
        }

        private async Task<OperationResult> AddPoint(PointArgument point)
        {
            // Each unit is sent ahead of its value in the same request.
            var writeStatus = await DeviceCommunication.WriteAsync(
                new IArgument[]
                {
                    point.XUnit, point.XValue, point.YUnit, point.YValue
                },
                Id, ActiveTransactionIds);

            return writeStatus == RequestStatus.Success ? OperationResult.Success() : OperationResult.Failure();
        }

        public override async Task<OperationResult> WriteConversionUnitAndLengthUnit(int unitValue, int lengthUnitValue)
        {
            RequestStatus writeStatus;
            // For a length table only unitValue is written, into LengthUnit, and lengthUnitValue
            // is ignored.
            if (TableType == ConversionTableType.Length)
            {
                Contract.LengthUnit.Value = unitValue;
                writeStatus = await DeviceCommunication.WriteAsync(
                    new IArgument[]
                    {
                        Contract.LengthUnit
                    },
                    Id, ActiveTransactionIds);
            }
            else
            {
                // Contract values are set before the write and are not restored if it fails.
                Contract.ConversionUnit.Value = unitValue;
                Contract.LengthUnit.Value = lengthUnitValue;
                writeStatus = await DeviceCommunication.WriteAsync(
                    new IArgument[]
                    {
                        Contract.ConversionUnit, Contract.LengthUnit
                    },
                    Id, ActiveTransactionIds);
            }

            if (writeStatus == RequestStatus.Success)
            {
                return OperationResult.Success();
            }

            return OperationResult.Failure();
        }
    }
}
