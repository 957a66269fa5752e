using System.Collections.Generic;
using System.Linq;
using HMI.Core.ChartData;
using TextResources;

namespace Level.Spectrum.Model
{
    /// <summary>
    /// Class that stores information relevant for a spectrum chart series.
    /// </summary>
    /// <seealso cref="HMI.Core.ChartData.IChartSeriesData" />
    public class SpectrumSeries : IChartSeriesData
    {
        private readonly List<IDataPoint> _points;
        private readonly List<IChartAdditionalInformation> _additionalParameters;
        private readonly ITextResource _title;
        private readonly IChartAxesInfo _axesInfo;

        /// <summary>
        /// Initializes a new instance of the <see cref="SpectrumSeries"/> class.
        /// </summary>
        /// <param name="title">The title.</param>
        /// <param name="axesInfo">The axes information.</param>
        public SpectrumSeries(ITextResource title, IChartAxesInfo axesInfo)
        {
            _title = title;
            // Both lists start empty and are exposed through getter-only properties, so callers
            // add to these instances and cannot replace them.
            _points = Enumerable.Empty<IDataPoint>().ToList();
            _additionalParameters = Enumerable.Empty<IChartAdditionalInformation>().ToList();
            // Neither the title nor the axes information is checked for null here, unlike in the
            // SpectrumAxesInfo constructor.
            _axesInfo = axesInfo;
        }

        /// <summary>
        /// Gets the data points.
        /// </summary>
        /// <value>
        /// The data points.
        /// </value>
        public List<IDataPoint> DataPoints
        {
            get { return _points; }
        }

        /// <summary>
        /// Gets the additional information.
        /// </summary>
        /// <value>
        /// The additional information.
        /// </value>
        public List<IChartAdditionalInformation> AdditionalInformation
        {
            get { return _additionalParameters; }
        }

        /// <summary>
        /// Gets the series axes information.
        /// </summary>
        /// <value>
        /// The axes information.
        /// </value>
        public IChartAxesInfo AxesInfo
        {
            get { return _axesInfo; }
        }

        /// <summary>
        /// Gets the series title.
        /// </summary>
        /// <value>
        /// The title.
        /// </value>
        public ITextResource SeriesTitle
        {
            get { return _title; }
        }
    }
}
