using System;
using System.Globalization;
using HMI.Core.ChartData;

namespace Level.Spectrum.Model
{
    /// <summary>
    /// A specialized class for multi line series point date.
    /// </summary>
    public class SpectrumPoint : IDataPoint
    {
        #region Fields

        /// <summary>
        /// This must match the separator used by the annotation serializer and by Deserialize,
        /// because both formats share '&amp;' as the delimiter.
        /// </summary>
        private const char Separator = '&';

        private readonly int _index;
        private readonly double _distance;
        private readonly double _amplitude;

        #endregion

        #region Construction

        /// <summary>
        /// Initializes a new instance of the <see cref="SpectrumPoint" /> class.
        /// </summary>
        /// <param name="index">The index in the series.</param>
        /// <param name="distance">The distance by which the datapoint should be positioned on the x axis.</param>
        /// <param name="amplitude">The amplitude by which the datapoint should be positioned on the y axis.</param>
        public SpectrumPoint(int index, double distance, double amplitude)
        {
            _index = index;
            _distance = distance;
            _amplitude = amplitude;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the index in the series.
        /// </summary>
        /// <value>
        /// The index.
        /// </value>
        public int Index
        {
            get { return _index; }
        }

        /// <summary>
        /// Gets the distance represented by this object.
        /// </summary>
        /// <value>
        /// The distance.
        /// </value>
        public double Distance
        {
            get { return _distance; }
        }

        /// <summary>
        /// Gets the amplitude represented by this object.
        /// </summary>
        /// <value>
        /// The amplitude.
        /// </value>
        public double Amplitude
        {
            get { return _amplitude; }
        }

        #endregion

        #region Implementation of IDataPoint

        /// <summary>
        /// Gets the X value of the point.
        /// </summary>
        /// <value>
        /// The X value.
        /// </value>
        public double X
        {
            get { return Distance; }
        }

        /// <summary>
        /// Gets the Y value of the point.
        /// </summary>
        /// <value>
        /// The Y value.
        /// </value>
        public double Y
        {
            get { return Amplitude; }
        }

        /// <summary>
        /// Serializes this instance.
        /// </summary>
        /// <returns>A string that represents this instance.</returns>
        public string Serialize()
        {
            // The output is "X&Y&Index", with X before Y even though Y is argument 1; the
            // placeholder order decides this. Example: distance 1.25, amplitude -3, index 7 gives
            // "1.25&-3&7".
            return string.Format("{0}{2}{1}{2}{3}", X.ToString(CultureInfo.InvariantCulture), Y.ToString(CultureInfo.InvariantCulture), Separator, Index);
        }

        #endregion

        #region Deserialize

        /// <summary>
        /// Deserializes an instance of <see cref="SpectrumPoint"/> from a string.
        /// </summary>
        /// <param name="point">The point.</param>
        /// <returns>A deserialized instance of <see cref="SpectrumPoint"/></returns>
        public static SpectrumPoint Deserialize(string point)
        {
            double distance, amplitude;
            int index;
            try
            {
                // A null input makes Split throw inside the try block, so it surfaces as the
                // wrapping exception that includes the input text.
                var parts = point.Split(Separator);
                distance = double.Parse(parts[0], CultureInfo.InvariantCulture);
                amplitude = double.Parse(parts[1], CultureInfo.InvariantCulture);

                // The third field is optional; a two-field string such as "1.25&-3" deserializes
                // with index 0, and any fields after the third are ignored.
                index = 0;
                if ( parts.Length > 2 )
                {
                    index = int.Parse(parts[2],CultureInfo.InvariantCulture);
                }
            }
            catch (Exception e)
            {
                // Parse errors, a missing second field (index out of range) and null input are all
                // rewrapped with the offending text, and the original exception is kept as the
                // inner exception.
                throw new Exception("Deserializing failed: " + point, e);
            }
            return new SpectrumPoint(index,distance,amplitude);
        }
        #endregion
    }
}
