/*
 * A chart sample whose X is fixed at construction, while its Y stays writable inside the assembly
 * so calculation steps can overwrite it.
 */
using CurrentOutputService.Contract.ServiceModel.Chart;

namespace CurrentOutputService.ServiceModel.Chart
{
    public class ChartPoint : IChartPoint
    {
        public double X { get; private set; }

        public double Y { get; internal set; }

        internal ChartPoint(double x, double y)
        {
            X = x;
            Y = y;
        }
    }
}
