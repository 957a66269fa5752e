/*
 * Holds the computed chart points and x-axis limits behind IChartOutputConfig. Only this assembly
 * can build it or change its properties.
 */
using CurrentOutputService.Contract.ServiceModel.Chart;

using System.Collections.Generic;

namespace CurrentOutputService.ServiceModel.Chart
{
    public class ChartData : IChartOutputConfig
    {
        public List<IChartPoint> ChartPoints { get; private set; }

        public double XAxisRangeMinimum { get; private set; }

        public double XAxisRangeMaximum { get; private set; }

        /// <summary>
        /// Keeps the given list reference as is.
        /// </summary>
        internal ChartData(List<IChartPoint> chartPoints, double xAxisMinimum, double xAxisMaximum)
        {
            ChartPoints = chartPoints;
            XAxisRangeMinimum = xAxisMinimum;
            XAxisRangeMaximum = xAxisMaximum;
        }
    }
}
