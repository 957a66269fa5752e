/*
 * Settings for one tracker request: the tapped screen point, the hit-test tolerance and three
 * colours. The colours are read from chart resources once at construction, and the Oxy properties
 * convert them for OxyPlot on each read.
 */
using OxyPlot;
using HMI.Controls.Mobile.Extensions;

namespace HMI.Controls.Mobile.Components.ChartData
{
    public class TrackerInfo
    {
        /// <summary>
        /// The tolerance, 10 unless given, is the distance Tracker passes to each series hit test.
        /// </summary>
        public TrackerInfo(ScreenPoint screenPoint, double tolerance = 10)
        {
            ScreenPoint = screenPoint;
            Tolerance = tolerance;
            TextColor = ChartDataResources.ColorResource("trackerTextColor");
            BackgroundColor = ChartDataResources.ColorResource("trackerBackgroundColor");
            MarkerColor = ChartDataResources.ColorResource("trackerMarkerColor");
        }

        public ScreenPoint ScreenPoint { get; }

        public double Tolerance { get; }

        public Microsoft.Maui.Graphics.Color TextColor { get; }

        public OxyColor TextOxyColor => TextColor.ToOxy();

        public Microsoft.Maui.Graphics.Color BackgroundColor { get; }

        public OxyColor BackgroundOxyColor => BackgroundColor.ToOxy();

        public Microsoft.Maui.Graphics.Color MarkerColor { get; }

        public OxyColor MarkerOxyColor => MarkerColor.ToOxy();
    }
}
