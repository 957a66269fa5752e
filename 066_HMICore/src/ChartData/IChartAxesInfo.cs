/*
 * Carries the unit and the localizable title for each axis a series is drawn against.
 */
using TextResources;

namespace HMI.Core.ChartData
{
    public interface IChartAxesInfo
    {
        UnitModel XAxisUnit { get; }

        UnitModel YAxisUnit { get; }

        ITextResource TitleXAxis { get; }

        ITextResource TitleYAxis { get; }
    }
}
