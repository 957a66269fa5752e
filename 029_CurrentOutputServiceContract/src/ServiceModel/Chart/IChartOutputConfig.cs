using System.Collections.Generic;

namespace CurrentOutputService.Contract.ServiceModel.Chart
{
    /// <summary>
    /// Information to update the UI chart.
    /// </summary>
    public interface IChartOutputConfig
    {
        /// <summary>
        /// X and Y points.
        /// </summary>
        List<IChartPoint> ChartPoints { get; }

        /// <summary>
        /// X axis chart range minimum.
        /// </summary>
        double XAxisRangeMinimum { get; }

        /// <summary>
        /// X axis chart range maximum.
        /// </summary>
        double XAxisRangeMaximum { get; }
    }
}
