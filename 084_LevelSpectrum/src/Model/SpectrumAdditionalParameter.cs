using HMI.Core.ChartData;
using TextResources;

namespace Level.Spectrum.Model
{
    /// <summary>
    /// Class that stores information relevant for a spectrum chart.
    /// </summary>
    /// <seealso cref="HMI.Core.ChartData.IChartAdditionalInformation" />
    public class SpectrumAdditionalParameter : IChartAdditionalInformation
    {
        #region Construction

        /// <summary>
        /// Initializes a new instance of the <see cref="SpectrumAdditionalParameter" /> class.
        /// </summary>
        public SpectrumAdditionalParameter()
        {
        }

        #endregion

        #region Implementation of IChartAdditionalInformation

        /// <summary>
        /// Gets or sets the name (eg. Velocity, Temperature, Time).
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public ITextResource Name{ get; set; }

        /// <summary>
        /// Gets or sets the value for this information (eg. a string containing the time, velocity, etc).
        /// </summary>
        /// <value>
        /// The value.
        /// </value>
        public string Value { get; set; }

        /// <summary>
        /// Gets or sets the unit.
        /// </summary>
        /// <value>
        /// The unit.
        /// </value>
        public string Unit { get; set; }

        #endregion
    }
}
