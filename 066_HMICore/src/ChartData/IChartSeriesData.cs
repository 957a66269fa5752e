/*
 * One chart series: its data points, extra details, localizable title and the axis units and
 * titles it uses.
 */
using System.Collections.Generic;
using TextResources;

namespace HMI.Core.ChartData
{
    public interface IChartSeriesData
    {
        List<IDataPoint> DataPoints { get; }

        List<IChartAdditionalInformation> AdditionalInformation { get; }

        ITextResource SeriesTitle { get; }

        IChartAxesInfo AxesInfo { get; }
    }
}
