/*
 * Read-only snapshot of one chart series as shown in the mobile chart. Title, units, points and
 * info lines come from the series data, while axis titles and colour come from ChartDataResources
 * keyed by the series id. Tracker reads these values from a series' Tag.
 */
using HMI.Core.ChartData;
using HMI.Controls.Mobile.Extensions;

namespace HMI.Controls.Mobile.Components.ChartData
{
    public class SeriesInfo
    {
        public SeriesInfo(string id, IChartSeriesData chartSeriesData, ChartDataResources chartDataResources)
        {
            Id = id;
            Title = chartSeriesData.SeriesTitle.Value;
            TitleXAxis = chartDataResources.GetCommonSeriesXAxisTitle(id);
            TitleYAxis = chartDataResources.GetCommonSeriesYAxisTitle(id);
            UnitXAxis = chartSeriesData.AxesInfo.XAxisUnit.Symbol;
            UnitYAxis = chartSeriesData.AxesInfo.YAxisUnit.Symbol;
            DataPoints = chartSeriesData.DataPoints;
            // Each extra item becomes one display line "Name: value unit"; ToList fixes the list
            // at construction time.
            AdditionalInformation = chartSeriesData.AdditionalInformation.Select(cai => $"{cai.Name.Value}: {cai.Value} {cai.Unit}").ToList();
            Color = chartDataResources.GetCommonSeriesColor(id);
        }

        public string Id { get; }

        public string Title { get; }

        public string TitleXAxis { get; }

        public string TitleYAxis { get; }

        public string UnitXAxis { get; }

        public string UnitYAxis { get; }

        public IEnumerable<IDataPoint> DataPoints { get; }

        public IEnumerable<string> AdditionalInformation { get; }

        public Microsoft.Maui.Graphics.Color Color { get; }

        /// <summary>
        /// Converted from Color on each read for use by OxyPlot.
        /// </summary>
        public OxyPlot.OxyColor OxyColor => Color.ToOxy();
    }
}
