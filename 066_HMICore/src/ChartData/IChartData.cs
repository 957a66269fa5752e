/*
 * Whole chart payload: series keyed by string, an annotation list, axis units, provider id,
 * horizontal and vertical zoom ranges, and string serialization.
 */
using System.Collections.Generic;
using TextResources;

namespace HMI.Core.ChartData
{
    public interface IChartData
    {
        IDictionary<string, IChartSeriesData> Series { get; }

        List<IChartAnnotation> Annotations { get; }

        UnitModel XAxisUnit { get; }

        UnitModel YAxisUnit { get; }

        string ProviderId { get; }

        IZoomArea HorizontalZoom { get; }

        IZoomArea VerticalZoom { get; }

        string Serialize();
    }
}
