/*
 * Holds a fixed start and end value for a chart zoom range, set once in the constructor and
 * exposed read-only.
 */
namespace Level.Spectrum.Model
{
    using HMI.Core.ChartData;

    public class ZoomArea : IZoomArea
    {
        private readonly double start;

        private readonly double end;

        public ZoomArea(double start, double end)
        {
            this.start = start;
            this.end = end;
        }

        public double Start => start;

        public double End => end;
    }
}
