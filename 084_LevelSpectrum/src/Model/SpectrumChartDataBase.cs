using System.Collections.Generic;
using HMI.Core;
using HMI.Core.ChartData;

namespace Level.Spectrum.Model
{
    /// <summary>
    /// represents sensor data for a spectrum  chart
    /// </summary>
    public abstract class SpectrumChartDataBase : IChartData
    {
        /// <summary>
        /// The type of data this serie contains.
        /// </summary>
        public enum DataPointsType
        {
            /// <summary>
            /// Raw data points.
            /// </summary>
            RawSpectrum = 2,

            /// <summary>
            /// Empty spectrum data.
            /// </summary>
            EmptySpectrum = 1,

            /// <summary>
            /// Corrected data points
            /// </summary>
            CorrectedSpectrum = 0,
        }

        #region Properties

        /// <summary>
        /// Gets the identifier of the provider that is responsible for this chart.
        /// </summary>
        /// <value>
        /// The provider id.
        /// </value>
        public string ProviderId { get; }
        #endregion

        #region Fields

        /// <summary>
        /// Stays null until assigned; Serialize then returns null instead of throwing.
        /// </summary>
        private ISpectrumChartSerializer _serializer;
        #endregion

        #region Construction

        /// <summary>
        /// Initializes a new instance of the <see cref="SpectrumChartDataBase" /> class.
        /// </summary>
        /// <param name="providerId">The identifier of the provider that is responsible for this chart.</param>
        public SpectrumChartDataBase(string providerId)
        {
            // Series and Annotations are created once here and exposed without setters, so callers
            // fill these instances instead of replacing them.
            ProviderId = providerId;
            // Series are keyed by string, so adding a second series under an existing key with Add
            // throws, while assignment through the indexer replaces the first.
            Series = new Dictionary<string, IChartSeriesData>();
            Annotations = new List<IChartAnnotation>();
        }


        #endregion

        #region Implementation of IChartData

        /// <summary>
        /// Serializes this instance.
        /// </summary>
        /// <returns>A string that represents the serialized chart data.</returns>
        public virtual string Serialize()
        {
            // The null-conditional operator makes a missing serializer yield null rather than an
            // exception; callers must handle a null result.
            return Serializer?.Serialize(this);
        }

        /// <summary>
        /// Gets the series that contain the actual data points.
        /// </summary>
        /// <value>
        /// The series.
        /// </value>
        public IDictionary<string,IChartSeriesData> Series { get; }


        /// <summary>
        /// Gets a list of all annotations for this chart, e.g. echo cursors, parameter lines, ...
        /// </summary>
        /// <value>
        /// The annotations.
        /// </value>
        public List<IChartAnnotation> Annotations { get; }


        /// <summary>
        /// Gets the serializer for this spectrum.
        /// </summary>
        /// <value>
        /// The serializer.
        /// </value>
        public ISpectrumChartSerializer Serializer
        {
            get { return _serializer; }
            set { _serializer = value; }
        }

        /// <summary>
        /// Gets or sets the x unit.
        /// </summary>
        /// <value>
        /// The x unit.
        /// </value>
        public UnitModel XAxisUnit { get; set; }

        /// <summary>
        /// Gets or sets the y unit.
        /// </summary>
        /// <value>
        /// The y unit.
        /// </value>
        public UnitModel YAxisUnit { get; set; }

        /// <summary>
        /// Gets or sets the horizontal zoom areas.
        /// </summary>
        /// <value>
        /// The horizontal zoom.
        /// </value>
        public IZoomArea HorizontalZoom { get; set; }

        /// <summary>
        /// Gets or sets the vertical zoom areas.
        /// </summary>
        /// <value>
        /// The vertical zoom.
        /// </value>
        public IZoomArea VerticalZoom { get; set; }
        #endregion
    }
}
