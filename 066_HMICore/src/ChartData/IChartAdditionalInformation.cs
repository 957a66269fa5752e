/*
 * Describes one extra chart detail as a localizable name with a string value and unit.
 */
using TextResources;

namespace HMI.Core.ChartData
{
    public interface IChartAdditionalInformation
    {
        ITextResource Name { get; }
        string Value { get; }
        string Unit { get; }
    }
}
