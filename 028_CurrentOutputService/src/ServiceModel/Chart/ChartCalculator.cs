/*
 * Computes the curve that maps a measured value X to an output current Y for a chart. The
 * constructor keeps the input parameters, and every derived property reads them again on each
 * access. BuildPoints steps X from MinX in PointCount equal steps and starts each point on a
 * straight line through the 0 % and 100 % calibration points. It then passes the point through
 * low-flow cutoff, range limits, polarity and current clamping in that order, each step
 * overwriting Y. GetBounds gives the matching x-axis limits.
 */
using CurrentOutputService.Contract.ServiceModel.Chart;

using System;
using System.Collections.Generic;

namespace CurrentOutputService.ServiceModel.Chart
{
    internal class ChartCalculator
    {
        /// <summary>
        /// Sets both the list capacity and the number of samples, so the step width is (MaxX -
        /// MinX) / 320.
        /// </summary>
        internal static readonly int PointCount = 320;
        private double VCmin = -120;
        private double VCmax = 120;

        private ChartInputParams _inputParams;

        /// <summary>
        /// Example: with V0 = 0, V100 = 100 and the default range, MinX is -130 and MaxX is 239, so
        /// the step is 369 / 320 = 1.153125. The last sample lies at MinX + 319 steps, one step
        /// short of MaxX.
        /// </summary>
        private double _deltaXs => (MaxX - MinX) / PointCount;

#region Calculated Parameter

        private double _deltaVC => _inputParams.Value100Percent - _inputParams.Value0Percent;
        /// <summary>
        /// Percentages are of the span V100 - V0, and the axis reaches 10 % below RangeMin and 19 %
        /// above RangeMax.
        /// </summary>
        private double MinX => _inputParams.Value0Percent + _deltaVC / 100.0 * (RangeMin - 10.0);
        private double MaxX => _inputParams.Value100Percent + _deltaVC / 100.0 * (RangeMax + 19.0);
        private double Xoff => (_inputParams.Value100Percent - _inputParams.Value0Percent) / 100.0 *
                               _inputParams.LowFlowCutoff;
        private double Xhyst => (_inputParams.Value100Percent - _inputParams.Value0Percent) / 100.0 *
                                _inputParams.LowFlowCutoffHyst;
        private double MinRange => _inputParams.Value0Percent + (_inputParams.Value100Percent - _inputParams.Value0Percent) / 100.0 * RangeMin;
        private double MaxRange => _inputParams.Value0Percent + (_inputParams.Value100Percent - _inputParams.Value0Percent) / 100.0 * RangeMax;
        /// <summary>
        /// A missing range limit falls back to -120 % or 120 %.
        /// </summary>
        private double RangeMin => _inputParams.RangeMin ?? VCmin;
        private double RangeMax => _inputParams.RangeMax ?? VCmax;

#endregion
        internal ChartCalculator(ChartInputParams inputParams)
        {
            _inputParams = inputParams;
        }
        
        internal List<IChartPoint> BuildPoints()
        {
            double x = MinX;
            List<IChartPoint> points = new List<IChartPoint>(PointCount);
            for (int i = 0; i < PointCount; i++)
            {
                // Absolute-value polarity feeds |x| to the line and uses |V0| in the slope's
                // denominator.
                var isBipolar = _inputParams.Polarity == Polarity.AbsoluteValue;
                var newPoint = new ChartPoint(x,
                    CalculateLinearValue(isBipolar ? Math.Abs(x) : x, isBipolar)); //Positiv if bipolar
                // Order matters because each step may overwrite Y: polarity overrides cutoff and
                // range limits on its half, and the current clamp runs last.
                ApplyLowFlowCutoff(newPoint);
                ApplyMinMaxValueRange(newPoint, isBipolar);
                ApplyBipolarRange(newPoint, _inputParams.Polarity);
                ApplyMinMaxRange(newPoint);
                
                points.Add(newPoint);
                x += _deltaXs;
            }

            return points;
        }

        internal (double, double) GetBounds()
        {
            var polarity = _inputParams.Polarity;
            // For absolute value the axis is symmetric, e.g. (-239, 239) with the numbers above.
            return (polarity == Polarity.AbsoluteValue ? -MaxX : MinX, //If bipolar, inverse of MaxX
                MaxX);
        }

        /// <summary>
        /// Points with |X| up to Xoff + Xhyst get the line's value at zero. Example: cutoff 2 % and
        /// hysteresis 1 % on a span of 100 put X in [-3, 3] at Y 4 for a current span of 4 to 20.
        /// </summary>
        private void ApplyLowFlowCutoff(ChartPoint chartPoint)
        {
            //Low Flow Cutoff    
            //Inner band
            var hystLowerBorder = 0 - Xoff + Xhyst;
            var hystUpperBorder = 0 + Xoff - Xhyst;
            if (chartPoint.X >= hystLowerBorder && chartPoint.X <= hystUpperBorder)
            {
                //Set Y to the value at zero
                chartPoint.Y = CalculateLinearValue(0, false);
            }

            //Outer band including hysteresis
            if (chartPoint.X >= 0 - Xoff - Xhyst && chartPoint.X <= 0 + Xoff + Xhyst)
            {
                //Set Y to the value at zero
                chartPoint.Y = CalculateLinearValue(0, false);
            }
        }

        /// <summary>
        /// Outside [MinRange, MaxRange], Y is held at the line's value at the nearer limit, which
        /// gives flat ends.
        /// </summary>
        private void ApplyMinMaxValueRange(ChartPoint chartPoint, bool isAbsRange)
        {
            if (chartPoint.X <= MinRange)
            {
                chartPoint.Y = CalculateLinearValue(isAbsRange ? Math.Abs(MinRange) : MinRange, isAbsRange);
            }

            if (chartPoint.X >= MaxRange)
            {
                chartPoint.Y = CalculateLinearValue(MaxRange, isAbsRange);
            }
        }

        /// <summary>
        /// For Positive the X &lt;= 0 half is flattened, and for Negative the X &gt;= 0 half. Other
        /// polarities pass through unchanged.
        /// </summary>
        private void ApplyBipolarRange(ChartPoint chartPoint, Polarity polarity)
        {
            if (polarity != Polarity.Positive && polarity != Polarity.Negative)
            {
                return;
            }

            if (polarity == Polarity.Positive)
            {
                if (chartPoint.X <= 0)
                {
                    chartPoint.Y = CalculateLinearValue(polarity == Polarity.AbsoluteValue);
                }
            }
            else
            {
                if (chartPoint.X >= 0)
                {
                    chartPoint.Y = CalculateLinearValue(polarity == Polarity.AbsoluteValue);
                }
            }
        }

        private void ApplyMinMaxRange(ChartPoint chartPoint)
        {
            if (chartPoint.Y >= _inputParams.CurrentMax)
            {
                chartPoint.Y = _inputParams.CurrentMax;
                return;
            }

            if (chartPoint.Y <= _inputParams.CurrentMin)
            {
                chartPoint.Y = _inputParams.CurrentMin;
            }
        }

        /// <summary>
        /// Returns the line through (V100, C100) with slope (C100 - C0) / (V100 - V0). Example: V0
        /// = 0, V100 = 100, C0 = 4 and C100 = 20 give m = 0.16 and c = 4, so x = 50 yields 12.
        /// </summary>
        private double CalculateLinearValue(double x, bool negateVoltageMin)
        {
            var m = (_inputParams.Current100Percent - _inputParams.Current0Percent) /
                    (_inputParams.Value100Percent -
                     (negateVoltageMin ? Math.Abs(_inputParams.Value0Percent) : _inputParams.Value0Percent));
            var c = -1.0 * m * _inputParams.Value100Percent + _inputParams.Current100Percent;

            return (m * x) + c;
        }

        /// <summary>
        /// Gives the Y shown at X = 0 after range limits. It starts from the zero value, which is
        /// replaced by the value at MinRange when the whole range is at or above zero, or by the
        /// value at MaxRange when it is at or below zero. The result is then clamped to
        /// CurrentMin..CurrentMax.
        /// </summary>
        private double CalculateLinearValue(bool polarity)
        {
            //y0
            var result = CalculateLinearValue(0, polarity);

            //Min
            if (MinRange >= 0)
            {
                result = CalculateLinearValue(polarity ? Math.Abs(MinRange) : MinRange, polarity);
            }

            //Max
            if (MaxRange <= 0)
            {
                result = CalculateLinearValue(MaxRange, polarity);
            }

            if (result >= _inputParams.CurrentMax)
            {
                result = _inputParams.CurrentMax;
            }
            else if (result <= _inputParams.CurrentMin)
            {
                result = _inputParams.CurrentMin;
            }

            return result;
        }
    }
}
