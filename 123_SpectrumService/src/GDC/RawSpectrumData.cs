using HMI.Core.ChartData;
using Level.Spectrum.Model;
using System.Collections.Generic;
using SpectrumProto = De.Jaldeto.Level.Spectrum.GDC.Proto.Spectrum;

namespace Spectrum.Service.GDC
{
    /// <summary>
    /// Provides access to data of a spectrum.
    /// </summary>
    internal class RawSpectrumData : ISpectrumData
    {
        /// <summary>
        /// Spectrum's points-data as a byte array.
        /// Can be null if no data is available.
        /// </summary>
        private readonly byte[] rawData;

        /// <summary>
        /// Type of the data points contained in the raw data
        /// </summary>
        private readonly SpectrumChartDataBase.DataPointsType pointsType;

        /// <summary>
        /// Additional data for tooltips, annotations, etc.
        /// </summary>
        private readonly IEnumerable<IChartAdditionalInformation> additionalInformation;

        /// <summary>
        /// Initializes a new instance of the <see cref="RawSpectrumData"/> class.
        /// The data will be decoded from the provided raw data.
        /// </summary>
        /// <param name="rawData">The spectrum's points-data as a byte array</param>
        /// <param name="pointsType">One of the enumerated values</param>
        /// <param name="additionalInformation">Additional information data</param>
        public RawSpectrumData(byte[] rawData, SpectrumChartDataBase.DataPointsType pointsType, IEnumerable<IChartAdditionalInformation> additionalInformation)
        {
            // Only the bytes are stored; decoding happens in Lines.
            this.rawData = rawData;
            this.pointsType = pointsType;
            this.additionalInformation = additionalInformation;
        }

        /// <inheritdoc/>
        public IEnumerable<IChartAdditionalInformation> AdditionalInformation => additionalInformation;

        /// <inheritdoc/>
        public IList<uint> Lines
        {
            get
            {
                // No raw data yields null Lines rather than an empty list.
                if (RawData == null)
                {
                    return null;
                }

                // Each read parses the protobuf message again and returns its unsigned 32-bit
                // points, so callers reading Lines repeatedly pay the parse cost each time.
                // Malformed bytes make the parser throw.
                return SpectrumProto.Parser.ParseFrom(RawData).Ui32Point;
            }
        }

        /// <inheritdoc/>
        public SpectrumChartDataBase.DataPointsType DataPointsType => pointsType;

        /// <inheritdoc/>
        public byte[] RawData => rawData;
    }
}
