/*
 * Chart axis range as X0..X1 and Y0..Y1. AutoZoom uses any zoom stored on the chart data for an
 * axis and otherwise computes that axis from the series points. The X range also uses the
 * "TankHeight" annotation, and 20..120 is the fallback when there is too little data.
 */
using HMI.Core.ChartData;

namespace HMI.Controls.Mobile.Components.ChartData
{
    public class ZoomInfo
    {
        public ZoomInfo(double x0, double x1, double y0, double y1)
        {
            X0 = x0;
            X1 = x1;
            Y0 = y0;
            Y1 = y1;
        }

        /// <summary>
        /// Lets AutoZoom fill the private setters through an object initializer.
        /// </summary>
        private ZoomInfo()
        {
        }

        public double X0 { get; private set; }

        public double X1 { get; private set; }

        public double Y0 { get; private set; }

        public double Y1 { get; private set; }


        /// <summary>
        /// Each axis is chosen separately: a stored HorizontalZoom or VerticalZoom wins, otherwise
        /// the calculated range is used.
        /// </summary>
        public static ZoomInfo AutoZoom(IChartData chartData)
        {
            ZoomInfo zoomInfo;

            (double x0, double x1) = chartData.HorizontalZoom != null ? (chartData.HorizontalZoom.Start, chartData.HorizontalZoom.End) : CalculateZoomX(chartData);
            (double y0, double y1) = chartData.VerticalZoom != null ? (chartData.VerticalZoom.Start, chartData.VerticalZoom.End) : CalculateZoomY(chartData);
            zoomInfo = new ZoomInfo
            {
                X0 = x0,
                X1 = x1,
                Y0 = y0,
                Y1 = y1
            };
		
            return zoomInfo;
        }

        internal static (double x0, double x1) CalculateZoomX(IChartData chartData)
        {
            // Takes only the first point of each non-empty series.
            var series = chartData.Series.Values.Where(s => s.DataPoints.Count > 0).Select(s => s.DataPoints.First()).ToList();
            var tankHight = chartData.Annotations.FirstOrDefault(a => a.Id.Equals("TankHeight"));
            double? x0 = null;
            double? x1 = null;
            // Both a non-empty series and a "TankHeight" annotation are needed; e.g. first X
            // values 3 and 7 with the annotation starting at 95 give (3, 95), otherwise (20, 120).
            if (series.Count > 0 && tankHight != null)
            {
                x0 = series.Min(p => p.X);
                x1 = tankHight.Start;
            }

            return (x0 ?? 20, x1 ?? 120);
        }

        /// <summary>
        /// The lower bound is fixed at 20 and the upper is the largest Y over all points; e.g. Y
        /// values 5 and 80 give (20, 80), and no points give (20, 120).
        /// </summary>
        internal static (double x0, double x1) CalculateZoomY(IChartData chartData)
        {
            var series = chartData.Series.Values.SelectMany(s => s.DataPoints).ToList();
            double? y0 = null;
            double? y1 = null;
            if (series.Count > 0)
            {
                y0 = 20;
                y1 = series.Max(p => p.Y);
            }

            return (y0 ?? 20, y1 ?? 120);
        }
    }
}
