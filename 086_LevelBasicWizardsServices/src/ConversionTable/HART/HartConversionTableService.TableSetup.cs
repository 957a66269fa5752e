/*
 * Moves conversion table points between the HART device contract and the table page. Contract
 * points whose values are NaN count as empty slots and are skipped when the page is loaded.
 * Writing back first sets every contract slot to NaN, then fills the slots in order from either
 * the page table or an imported table. A linear interpolation helper finds the X value at which
 * the table reaches a given Y. Minimum flow height reads as -1 with Success, and writing it
 * returns NotSupported.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using HMI.Core.Utils;
using Level.ConversionTable.Model;
using LevelBasicWizardsServices.Contracts.ConversionTable;
using LevelBasicWizardsServices.Contracts.ConversionTable.Hmi;
using LevelBasicWizardsServices.Contracts.ConversionTable.ServiceModel.HART;

namespace LevelBasicWizards.Services.ConversionTable.HART
{
    internal partial class HartConversionTableService : ConversionTableServiceBase<IHartConversionTableContract>
    {
        /// <summary>
        /// Walks the points in order and interpolates linearly between the first point whose Y
        /// exceeds targetY and the valid point before it. The result is rounded to five decimals.
        /// </summary>
        private double InterpolateXForY(IEnumerable<ConversionTableDataPoint> points, double targetY)
        {
            // Starting from the origin means a target below the first point's Y is interpolated
            // against (0,0).
            var previousEntry = new ConversionTableDataPoint(0, 0);

            foreach (var entry in points)
            {
                if (entry.XValue == null || entry.YValue == null)
                {
                    continue;
                }

                if (entry.YValue > targetY)
                {
                    var xDifference = previousEntry.XValue - entry.XValue;
                    // Example: previous point (2,10), entry (4,20), target 15. xDifference is -2
                    // and the Y gap is -10, so the result is 4 + 0.2 * (15 - 20) = 3.
                    var interpolatedX = entry.XValue + xDifference / (previousEntry.YValue - entry.YValue) * (targetY - entry.YValue);
                    return System.Math.Round((double)interpolatedX, 5);
                }

                previousEntry = entry;
            }

            // No point's Y exceeds the target, so this returns the last valid X, or 0 when no
            // point was valid.
            return System.Math.Round((double)previousEntry.XValue, 5);
        }

        protected override Task InitializeConversionTableWithInstanceData(TablePageContract conversionPageContract)
        {
            conversionPageContract.ConversionTableContext.DisplayLengthUnitId = Contract.LengthUnit.Value;

            conversionPageContract.ConversionTableContext.DisplayConversionUnitId = Contract.ConversionUnit.Value;
            conversionPageContract.ConversionTableContext.Table.Clear();

            var points = Contract.Points;

            if (points == null)
            {
                return Task.CompletedTask;
            }

            if (points != null)
            {
                foreach (var point in points)
                {
                    // NaN marks an unused contract slot, which is the value
                    // SetPointsParametersValues writes into every slot it does not fill.
                    if (!double.IsNaN(point.XValue.Value) && !double.IsNaN(point.YValue.Value))
                    {
                        conversionPageContract.ConversionTableContext.Table.Add(new ConversionTableDataPoint(point.XValue.Value, point.YValue.Value));
                    }
                }
            }

            // With only one usable point or none, the page is left with an empty table.
            if (conversionPageContract.ConversionTableContext.Table.Items.Count() <= 1)
            {
                conversionPageContract.ConversionTableContext.Table.Clear();
            }

            return Task.CompletedTask;
        }

        /// <summary>
        /// Set the parameters of the points for the conversion table.
        /// </summary>
        /// <param name="conversionTableInformation"></param>
        public override void SetPointsParametersValues(LevelImportExport.API.Specific.IConversionTableInformation? conversionTableInformation = null)
        {
            List<ConversionTableDataPoint> conversionTableDataPoints;

            // Imported table data is used in preference to the page table. If the import has no
            // point list, the source list stays empty and every contract slot ends up NaN.
            if (conversionTableInformation is not null)
            {
                conversionTableDataPoints = new List<ConversionTableDataPoint>();

                if (conversionTableInformation.ConversionTablePoints is not null)
                {
                    foreach (var point in conversionTableInformation.ConversionTablePoints)
                    {
                        conversionTableDataPoints.Add(new ConversionTableDataPoint(point.XValue, point.YValue));
                    }
                }
            }
            else
            {
                var conversionPageContract = GetConversionPageContract();
                conversionTableDataPoints = conversionPageContract.ConversionTableContext.Table.Items.ToList();
            }

            var contractPoints = Contract.Points.ToList();

            // Every slot is reset before copying, so slots beyond the new point count are left
            // empty rather than keeping old values.
            contractPoints.ForEach(x => { x.XValue.Value = double.NaN; x.YValue.Value = double.NaN; });

            for (var i = 0; i < conversionTableDataPoints.Count; ++i)
            {
                // Source point i is written into contract slot i, preserving the table order.
                var conversionTablePoint = contractPoints[i];
                var conversionDataPoint = conversionTableDataPoints[i];

                if (conversionDataPoint.IsValid
                    && conversionDataPoint.XValue is not null
                    && conversionDataPoint.YValue is not null)
                {
                    conversionTablePoint.XValue.Value = (double)conversionDataPoint.XValue;
                    conversionTablePoint.YValue.Value = (double)conversionDataPoint.YValue;
                }
                else
                {
                    // Copying stops at the first invalid point, so it and every later point stay
                    // NaN in the contract.
                    break;
                }
            }
        }

        /// <summary>
        /// Read the minimum flow height.
        /// </summary>
        /// <returns>The minimum flow height.</returns>
        public override Task<OperationResult<double>> ReadMinimumFlowHeight()
        {
            // HART has no minimum flow height
            return Task.FromResult(new OperationResult<double>(HMI.Core.DeviceAccess.RequestStatus.Success, -1));
        }

        /// <summary>
        /// Write the minimum flow height.
        /// </summary>
        /// <param name="minimumFlowHeight">The Value.</param>
        /// <returns>The result of the job.</returns>
        public override Task<OperationResult> WriteMinimumFlowHeight(double minimumFlowHeight)
        {
            return Task.FromResult(new OperationResult(HMI.Core.DeviceAccess.RequestStatus.NotSupported));
        }
    }
}
