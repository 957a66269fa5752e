/*
 * Carries one chart's points and X-axis bounds, fixed at construction and exposed read-only
 * through the chart interface.
 */
using System.Collections.Generic;
using CurrentOutputBasic.Service.Contract.ServiceModel.Chart;

namespace CurrentOutputBasic.Service.Chart
{
    internal class ChartConfiguration : IChartConfiguration
    {
        internal ChartConfiguration(List<IChartPoint> chartPoints, double xAxisRangeMinimum, double xAxisRangeMaximum)
        {
            // Stores the caller's list by reference, so later changes to that list show through
            // ChartPoints.
            ChartPoints = chartPoints;
            XAxisRangeMinimum = xAxisRangeMinimum;
            XAxisRangeMaximum = xAxisRangeMaximum;
        }

        public List<IChartPoint> ChartPoints { get; private set; }

        public double XAxisRangeMinimum { get; private set; }

        public double XAxisRangeMaximum { get; private set; }
    }
}
