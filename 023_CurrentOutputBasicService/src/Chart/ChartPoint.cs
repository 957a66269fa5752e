/*
 * Holds one chart sample: a measurement X and a current Y. Only this class can set X, but the
 * chart code can still overwrite Y.
 */
using CurrentOutputBasic.Service.Contract.ServiceModel.Chart;

namespace CurrentOutputBasic.Service.Chart
{
    internal class ChartPoint : IChartPoint
    {
        private double x;
        private double y;

        internal ChartPoint(double xValue, double yValue)
        {
            X = xValue;
            Y = yValue;
        }

        public double X
        {
            get
            {
                return x;
            }
            private set
            {
                x = value;
            }
        }

        public double Y
        {
            get
            {
                return y;
            }
            // The setter is internal so the generator can overwrite a computed current with a
            // clamped value after the point is built.
            internal set
            {
                y = value;
            }
        }
    }
}
