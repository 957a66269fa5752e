/*
 * Builds the current-measurement transfer line as a fixed set of chart points. Each point's
 * measurement comes from a walk from the 0 % measurement in equal steps. Its current comes from a
 * straight line through the configured 0 %/100 % measurement and current pairs, reversed when the
 * line is inverted. The current is then clamped to the two configured current limits.
 */
using System.Collections.Generic;
using CurrentOutputBasic.Service.Contract.ServiceModel.Chart;

namespace CurrentOutputBasic.Service.Chart
{
    /// <summary>
    /// A class for getting chart point of current-measurement transfer function.
    /// </summary>
    internal class ChartPointGenerator
    {
        private readonly ChartInputParameters inputParameters;
        private readonly bool isInverted;

        internal ChartPointGenerator(ChartInputParameters parameters, bool inverted)
        {
            inputParameters = parameters;
            isInverted = inverted;
        }

        private double MeasurementMin => inputParameters.Measurement0Percent;
        private double MeasurementMax => inputParameters.Measurement100Percent;
        /// <summary>
        /// Dividing by PointCount, not PointCount - 1, makes the walk stop one step short of
        /// MeasurementMax; for 0..100 the step is 0.3125 and the last X is 99.6875.
        /// </summary>
        private double MeasurementStep => (MeasurementMax - MeasurementMin) / PointCount;

        internal static readonly int PointCount = 320;

        internal List<IChartPoint> GeneratePoints()
        {
            var chartPoints = new List<IChartPoint>(PointCount);

            var measurement = MeasurementMin;
            var chartPoint = 0;
            // The loop is counted by PointCount, not by comparing measurement to the maximum, so
            // repeated floating-point additions cannot change the number of points.
            while (chartPoint < PointCount)
            {
                var nPoint = new ChartPoint(measurement, ComputeCurrent(measurement));
                ClampCurrent(nPoint);
                chartPoints.Add(nPoint);
                chartPoint++;
                measurement += MeasurementStep;
            }

            return chartPoints;
        }

        internal (double Min, double Max) GetMeasurementBounds() => (MeasurementMin, MeasurementMax);

        private void ClampCurrent(ChartPoint point)
        {
            // The first branch wins when the current is at or above Current100Percent, so a value
            // hitting both limits gets Current100Percent.
            if (point.Y >= inputParameters.Current100Percent)
            {
                point.Y = inputParameters.Current100Percent;
            }
            else if (point.Y <= inputParameters.Current0Percent)
            {
                point.Y = inputParameters.Current0Percent;
            }
        }

        private double ComputeCurrent(double measurement)
        {
            double slope, indent;

            if (isInverted)
            {
                // The inverted line runs through (Measurement0Percent, Current100Percent) and
                // (Measurement100Percent, Current0Percent), so current falls as measurement rises.
                slope = (inputParameters.Current100Percent - inputParameters.Current0Percent) / (inputParameters.Measurement0Percent - inputParameters.Measurement100Percent);
                indent = -1 * slope * inputParameters.Measurement0Percent + inputParameters.Current100Percent;
            }
            else
            {
                // The normal line runs through (Measurement0Percent, Current0Percent) and
                // (Measurement100Percent, Current100Percent).
                slope = (inputParameters.Current100Percent - inputParameters.Current0Percent) / (inputParameters.Measurement100Percent - inputParameters.Measurement0Percent);
                indent = -1 * slope * inputParameters.Measurement100Percent + inputParameters.Current100Percent;
            }

            return slope * measurement + indent;
        }

    }
}
