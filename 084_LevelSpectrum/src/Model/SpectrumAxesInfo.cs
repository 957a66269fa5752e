using System;
using HMI.Core;
using HMI.Core.ChartData;
using TextResources;

namespace Level.Spectrum.Model
{
    /// <summary>
    /// Class that stores information relevant for a spectrum chart axes.
    /// </summary>
    /// <seealso cref="HMI.Core.ChartData.IChartAxesInfo" />
    public class SpectrumAxesInfo : IChartAxesInfo
    {
        #region Fields

        private readonly UnitModel _xAxisUnit;
        private readonly UnitModel _yAxisUnit;
        private readonly ITextResource _titleXAxis;
        private readonly ITextResource _titleYAxis;

        #endregion

        #region Construction

        /// <summary>
        /// Initializes a new instance of the <see cref="SpectrumAxesInfo" /> class.
        /// </summary>
        /// <param name="xAxisUnit">The x axis unit.</param>
        /// <param name="yAxisUnit">The y axis unit.</param>
        /// <param name="titleXAxis">The title of the x axis.</param>
        /// <param name="titleYAxis">The title of the y axis.</param>
        /// <exception cref="System.ArgumentNullException">
        /// xAxisUnit
        /// or
        /// yAxisUnit
        /// or
        /// titleXAxis
        /// or
        /// titleYAxis
        /// </exception>
        public SpectrumAxesInfo(UnitModel xAxisUnit, UnitModel yAxisUnit, ITextResource titleXAxis, ITextResource titleYAxis)
        {
            // All four arguments are validated up front, so the getters below never return null.
            _xAxisUnit = xAxisUnit ?? throw new ArgumentNullException(nameof( xAxisUnit ));
            _yAxisUnit = yAxisUnit ?? throw new ArgumentNullException(nameof( yAxisUnit ));
            _titleXAxis = titleXAxis ?? throw new ArgumentNullException(nameof( titleXAxis ));
            _titleYAxis = titleYAxis ?? throw new ArgumentNullException(nameof( titleYAxis ));
        }

        #endregion

        #region Implementation of IChartAxesInfo

        /// <summary>
        /// Gets the unit of the X axis.
        /// </summary>
        /// <value>
        /// The x axis unit.
        /// </value>
        public UnitModel XAxisUnit
        {
            get { return _xAxisUnit; }
        }

        /// <summary>
        /// Gets the unit of the Y axis.
        /// </summary>
        /// <value>
        /// The y axis unit.
        /// </value>
        public UnitModel YAxisUnit
        {
            get { return _yAxisUnit; }
        }

        /// <summary>
        /// Gets the horizontal axis title.
        /// </summary>
        /// <value>
        /// The title of the horizontal axis.
        /// </value>
        public ITextResource TitleXAxis
        {
            get { return _titleXAxis; }
        }

        /// <summary>
        /// Gets the vertical axis title.
        /// </summary>
        /// <value>
        /// The title of the vertical axis.
        /// </value>
        public ITextResource TitleYAxis
        {
            get { return _titleYAxis; }
        }

        #endregion
    }
}
