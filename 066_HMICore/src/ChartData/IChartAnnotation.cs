/*
 * Chart annotation on one axis with a title, start value, optional end, unit, visibility flag,
 * extra details and its own string serialization.
 */
using System.Collections.Generic;
using TextResources;

namespace HMI.Core.ChartData
{
    public interface IChartAnnotation
    {
        string Id { get; }

        Axis Axis { get; }

        ITextResource Title { get; }

        double Start { get; }

        /// <summary>
        /// Null when the annotation has only a start.
        /// </summary>
        double? End { get; }

        string UnitSymbol { get; }

        bool IsValueVisibile { get; }

        string Serialize();

        IEnumerable<IChartAdditionalInformation> AdditionalInformation { get; }
    }
}
