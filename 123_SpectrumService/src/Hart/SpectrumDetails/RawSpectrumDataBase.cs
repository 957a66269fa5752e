/*
 * Turns a raw spectrum byte array into a list of amplitudes indexed by position, or wraps a ready
 * list, for derived classes that supply the header length. After skipping IndexOfDataPoints header
 * bytes, each 6-byte packet yields a 4-byte amplitude and a 2-byte position. ParseLines then
 * places every amplitude at its position in a zero-filled list. Parsing runs inside the byte-array
 * constructor, so the derived IndexOfDataPoints and any overrides of the two packet readers are
 * called before the derived constructor body runs, and must not depend on fields it sets.
 */
using System.Collections.Generic;
using System.Linq;
using HMI.Core.ChartData;
using Level.Spectrum.Model;

namespace Spectrum.Service.Hart.SpectrumDetails
{
    internal abstract class RawSpectrumDataBase : ISpectrumData
    {
        #region Fields

        private const int PacketSize = 6;
        private readonly IEnumerable<IChartAdditionalInformation> additionalInformation;
        private SpectrumChartDataBase.DataPointsType dataPointsType;
        private readonly IList<uint> lines;
        private readonly byte[] rawData;
        /// <summary>
        /// Passed to ReadValue, which reverses each slice before reading when this is true.
        /// </summary>
        private bool isLittleEndian = true;

        #endregion

        #region Properties

        public IEnumerable<IChartAdditionalInformation> AdditionalInformation => additionalInformation;

        public SpectrumChartDataBase.DataPointsType DataPointsType
        {
            get => dataPointsType;
            protected set => dataPointsType = value;
        }

        public abstract int IndexOfDataPoints { get; }
        public IList<uint> Lines => lines;

        public byte[] RawData => rawData;

        #endregion

        #region Constructors

        /// <summary>
        /// Shared by both protected constructors; a null parameter list becomes an empty sequence,
        /// so AdditionalInformation never returns null.
        /// </summary>
        private RawSpectrumDataBase(IEnumerable<IChartAdditionalInformation> additionalParameter = null)
        {
            additionalInformation = additionalParameter != null ? additionalParameter : Enumerable.Empty<IChartAdditionalInformation>();
        }

        /// <summary>
        /// Constructor from byte array
        /// </summary>
        /// <param name="spectrumData">Byte array of spectrum data.</param>
        /// <param name="additionalParameter">Additional parameter</param>
        protected RawSpectrumDataBase(byte[] spectrumData, IEnumerable<SpectrumAdditionalParameter> additionalParameter = null)
            : this(additionalParameter)
        {
            rawData = spectrumData;
            lines = ParseLines(RawData);
        }

        /// <summary>
        /// Constructor from list of data
        /// </summary>
        /// <param name="spectrumValues">List of spectrum data.</param>
        /// <param name="additionalParameter">Additional parameter</param>
        protected RawSpectrumDataBase(IList<uint> spectrumValues, IEnumerable<SpectrumAdditionalParameter> additionalParameter = null)
            : this(additionalParameter)
        {
            rawData = null;
            // The caller's list is kept as is, not copied, and RawData stays null for this form.
            lines = spectrumValues;
        }
        #endregion
        #region Methods

        /// <summary>
        /// Removes the data in front of the data points.
        /// </summary>
        private byte[] GetSpectrumData(byte[] spectrum)
        {
            // A spectrum no longer than the header has no data points and yields null, which both
            // packet readers turn into an empty list.
            if (spectrum.Length <= IndexOfDataPoints)
            {
                return null;
            }

            return spectrum.Skip(IndexOfDataPoints).Select(x => x).ToArray();
        }

        /// <summary>
        /// Gets a enumeration of uints.
        /// </summary>
        /// <param name="spectrumValues">Complete spectrum value.</param>
        /// <returns>Enumeration of uints.</returns>
        protected virtual IEnumerable<uint> GetAmplitudeValues(IEnumerable<byte> spectrumValues)
        {
            var amplitute = default(uint);
            var spectrums = new List<uint>();
            var spectrum = GetSpectrumData(spectrumValues.ToArray());
            if (spectrum == null)
            {
                return spectrums;
            }

            if (spectrum.Length <= 0)
            {
                return spectrums;
            }

            // Only whole packets are read; trailing bytes short of six are dropped, so 14 data
            // bytes give two values.
            for (var i = 0; i + PacketSize <= spectrum.Length;)
            {
                var packetValuesWithoutCheckSum = spectrum.Skip(i).Take(PacketSize);
                amplitute = packetValuesWithoutCheckSum.ReadValue<uint>(0, 4, isLittleEndian);
                spectrums.Add(amplitute);

                i += PacketSize;
            }

            return spectrums;
        }

        /// <summary>
        /// Gets a enumeration of shorts.
        /// </summary>
        /// <param name="spectrumValues">Complete spectrum value.</param>
        /// <returns>Enumeration of shorts.</returns>
        protected virtual IEnumerable<short> GetIndexValues(IEnumerable<byte> spectrumValues)
        {
            var indexValue = default(short);
            var points = new List<short>();
            var spectrum = GetSpectrumData(spectrumValues.ToArray());
            if (spectrum == null)
            {
                return points;
            }

            if (spectrum.Length <= 0)
            {
                return points;
            }

            for (var i = 0; i + PacketSize <= spectrum.Length;)
            {
                var packetValuesWithoutCheckSum = spectrum.Skip(i).Take(6);
                // Bytes 4 and 5 of each packet are the position, paired by order with the
                // amplitude from bytes 0 to 3 of the same packet.
                indexValue = packetValuesWithoutCheckSum.ReadValue<short>(4, 2, isLittleEndian);
                points.Add(indexValue);

                i += PacketSize;
            }

            return points;
        }

        /// <summary>
        /// Gets the SpectrumValues without Indexvalues.
        /// </summary>
        /// <param name="spectrumValues">List of all SpectrumValues.</param>
        /// <returns>List of spectrumValues</returns>
        protected IList<uint> ParseLines(IEnumerable<byte> spectrumValues)
        {
            if (spectrumValues == null)
            {
                return new List<uint>();
            }

            var spectrumValuesLength = spectrumValues.Count();
            if (spectrumValuesLength <= 0)
            {
                return new List<uint>();
            }

            var ySpectrumValues = GetAmplitudeValues(spectrumValues).ToList();

            var xPostions = GetIndexValues(spectrumValues).ToList();

            // Both base readers walk the same packets, so the counts differ only if an override
            // changes one of them; either way an empty list is returned.
            if (ySpectrumValues.Count != xPostions.Count || xPostions.Count == 0)
            {
                return new List<uint>();
            }

            var xValueMax = xPostions.Max();
            // Every position being negative leaves no usable point.
            if (xValueMax < 0)
            {
                return new List<uint>();
            }

            // The list runs from position 0 to the highest position, with unlisted positions left
            // at zero.
            var ySpectrum = Enumerable.Repeat((uint)0, xValueMax + 1).ToList();
            for (var i = 0; i < xPostions.Count; i++)
            {
                var xValue = xPostions[i];
                if (xValue < 0)
                {
                    continue;
                }

                // A later packet with the same position overwrites an earlier one; packets
                // (amplitude 10, position 2) and (7, 0) give {7, 0, 10}.
                ySpectrum[xValue] = ySpectrumValues[i];
            }

            return ySpectrum;
        }
        #endregion
    }
}
