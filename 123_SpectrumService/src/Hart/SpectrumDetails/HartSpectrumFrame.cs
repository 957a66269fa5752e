using System.Collections.Generic;
using Level.Spectrum.Model;

namespace Spectrum.Service.Hart.SpectrumDetails
{
    /// <summary>
    /// Represents a HART spectrum chart with additional header fields
    /// </summary>
    internal class HartSpectrumFrame : RawSpectrumDataBase
    {
        #region AdditionalFields
        /// <summary>
        /// Byte offsets into the frame header, each counted from the start of the array passed to
        /// ReadFromBytes.
        /// </summary>
        private const int OffsetTimestamp = 0;
        private const int OffsetUserDefinedValue = 6;
        private const int OffsetPeakThreshold = 8;
        private const int OffsetStartFrequency = 12;
        private const int OffsetEndFrequency = 16;
        /// <summary>
        /// The header is 24 bytes long: the value count occupies bytes 22 and 23, just before
        /// IndexOfDataPoints.
        /// </summary>
        private const int OffsetValueCount = 22;

        /// <summary>
        /// Width of a single-precision float field in bytes, used for the threshold and both
        /// frequencies.
        /// </summary>
        private const int SingleByteSize = 4;
        #endregion


        /// <summary>
        /// Data points start directly after the 24-byte header, so this has to stay in step with
        /// OffsetValueCount plus its 2 bytes.
        /// </summary>
        public override int IndexOfDataPoints
        {
            get { return 24; }
        }

        #region AdditionalFieldProperties
        public bool HasExtendedHeader { get; protected set; }

        /// <summary>
        /// The actual number of data points contained in the data chart
        /// </summary>
        public int ValueCount { get; protected set; }

        public float PeakThreshold { get; protected set; }
        public float StartFrequency { get; protected set; }
        public float EndFrequency { get; protected set; }

        public long Timestamp { get; protected set; }
        #endregion

        private bool bRequestIDeviceLoggingInternal = true;


        #region Ctor
        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="myDevicePhysicalResult">Raw spectrum chart data as received from the device</param>
        public HartSpectrumFrame(byte[] myDevicePhysicalResult)
            : base(myDevicePhysicalResult, (IEnumerable<SpectrumAdditionalParameter>)null)
        {
            // This frame carries linear data points, unlike the extended frame, which carries
            // log-lin data points.
            DataPointsType = SpectrumChartDataBase.DataPointsType.Linear;
        } 

        public HartSpectrumFrame(IList<uint> myDevicePhysicalResult)
           : base(myDevicePhysicalResult, (IEnumerable<SpectrumAdditionalParameter>)null)
        {
            DataPointsType = SpectrumChartDataBase.DataPointsType.Linear;
        }
        #endregion


        #region HandleAdditionalFields
        /// <summary>
        /// Assigns the additional fields of the given byte array to their corresponding member variables
        /// </summary>
        /// <param name="bytes">Raw spectrum chart data as received from the device</param>
        internal void ReadFromBytes(byte[] bytes)
        {
            // The timestamp spans 8 bytes starting at offset 0, so it covers bytes 0 to 7 and
            // overlaps OffsetUserDefinedValue at 6, which is not read here.
            Timestamp = ByteConversionExtensions.ReadValue<long>(bytes,
                                                                 OffsetTimestamp,
                                                                 8,
                                                                 bRequestIDeviceLoggingInternal);

            // The three floats sit back to back at 8, 12 and 16, each 4 bytes wide, ending at byte
            // 19.
            PeakThreshold = ByteConversionExtensions.ReadValue<float>(bytes, OffsetPeakThreshold, SingleByteSize, bRequestIDeviceLoggingInternal);
            StartFrequency = ByteConversionExtensions.ReadValue<float>(bytes, OffsetStartFrequency, SingleByteSize, bRequestIDeviceLoggingInternal);
            EndFrequency = ByteConversionExtensions.ReadValue<float>(bytes, OffsetEndFrequency, SingleByteSize, bRequestIDeviceLoggingInternal);

            // Read as a signed 16-bit value and widened to int, so a count of 32768 or more would
            // come out negative.
            ValueCount = ByteConversionExtensions.ReadValue<short>(bytes, OffsetValueCount, 2, bRequestIDeviceLoggingInternal);
        }
        #endregion
    }
}
