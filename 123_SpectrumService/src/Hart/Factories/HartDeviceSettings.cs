/*
 * Collects one spectrum chart's peak-search indices, plausibility ranges, peak amplitudes and tank
 * settings into a single object that is filled once during construction. One constructor copies
 * the values from an imported SpectrumInformation record. The other decodes most of them from
 * fixed offsets of the raw device byte array and takes measuring mode, tank height and minimum
 * peak from the device configuration contract. IsFromInformation records which of the two paths
 * ran, and because every setter is private the values can only be read after construction.
 */
using Spectrum.Service.Contracts.Hart;
using Spectrum.Service.Hart.SpectrumDetails;

namespace Spectrum.Service.Hart.Factories
{
    /// <summary>
    /// Represents the subset of the spectrum chart data that were taken from the TBF block 
    /// in the devices external data memory
    /// </summary>
    internal class HartDeviceSettings
    {
        #region PropertyBackingFields
        /// <summary>
        /// <see cref="SearchRangeStartIndex"/>
        /// </summary>
        private int? searchRangeStartIndex;

        /// <summary>
        /// <see cref="SearchRangeEndIndex"/>
        /// </summary>
        private int? searchRangeEndIndex;

        /// <summary>
        /// <see cref="PlausibilityRangeStartIndex"/>
        /// </summary>
        private int? plausibilityRangeStartIndex;

        /// <summary>
        /// <see cref="PlausibilityRangeEndIndex"/>
        /// </summary>
        private int? eplausibilityRangeEndIndex;

        /// <summary>
        /// <see cref="MaximumPeakIndex"/>
        /// </summary>
        private int? maximumPeakIndex;

        /// <summary>
        /// <see cref="BlockDistanceIndex"/>
        /// </summary>
        private int? blockDistanceIndex;

        /// <summary>
        /// <see cref="TbfMaximumPeakIndex"/>
        /// </summary>
        private int? toggleBlockMaximumPeakIndex;

        /// <summary>
        /// <see cref="MaximumPeakAmplitude"/>
        /// </summary>
        private int? maximumPeakAmplitude;

        /// <summary>
        /// <see cref="TbfPlausibilityRangeStartIndex"/>
        /// </summary>
        private int? toggleBlockPlausibilityRangeStartIndex;

        /// <summary>
        /// <see cref="TbfPlausibilityRangeEndIndex"/>
        /// </summary>
        private int? toggleBlockPlausibilityRangeEndIndex;

        /// <summary>
        /// <see cref="TbfMaximumPeakAmplitude"/>
        /// </summary>
        private long? toggleBlockMaximumPeakAmplitude;

        /// <summary>
        /// <see cref="LastEvaluatedPeakIndex"/>
        /// </summary>
        private double? lastEvaluatedPeakIndex;

        /// <summary>
        /// <see cref="TbfLastEvaluatedPeakIndex"/>
        /// </summary>
        private double? toggleBlockLastEvaluatedPeakIndex;

        /// <summary>
        /// <see cref="MeasuringMode"/>
        /// </summary>
        private DeviceKind measuringMode;

        /// <summary>
        /// <see cref="MinimumPeakRequired"/>
        /// </summary>
        private double? minPeakRequired;

        /// <summary>
        /// <see cref="TankHeight"/>
        /// </summary>
        private double tankHeight;

        /// <summary>
        /// <see cref="IsFromInformation"/>
        /// </summary>
        private bool isFromInformation;
        #endregion

        #region PropertiesToBackingFields
        /// <summary>
        /// On the byte path this is the two-byte value at offset 2, read as short and widened to
        /// int, so its range is -32768 to 32767.
        /// </summary>
        public int? SearchRangeStartIndex
        {
            get { return searchRangeStartIndex; }
            private set { searchRangeStartIndex = value; }
        }

        public int? SearchRangeEndIndex
        {
            get { return searchRangeEndIndex; }
            private set { searchRangeEndIndex = value; }
        }

        public int? PlausibilityRangeStartIndex
        {
            get { return plausibilityRangeStartIndex; }
            private set { plausibilityRangeStartIndex = value; }
        }

        /// <summary>
        /// Backed by eplausibilityRangeEndIndex; on the byte path it comes from the two bytes at
        /// offset 8.
        /// </summary>
        public int? PlausibilityRangeEndIndex
        {
            get { return eplausibilityRangeEndIndex; }
            private set { eplausibilityRangeEndIndex = value; }
        }

        public int? MaximumPeakIndex
        {
            get { return maximumPeakIndex; }
            private set { maximumPeakIndex = value; }
        }

        /// <summary>
        /// Read from offset 18, which lies between the Tbf plausibility range at 14–17 and the
        /// maximum peak index at 20.
        /// </summary>
        public int? BlockDistanceIndex
        {
            get { return blockDistanceIndex; }
            private set { blockDistanceIndex = value; }
        }

        public int? TbfMaximumPeakIndex
        {
            get { return toggleBlockMaximumPeakIndex; }
            private set { toggleBlockMaximumPeakIndex = value; }
        }

        /// <summary>
        /// Unlike the two-byte indices, this is a four-byte int read from offset 22 on the byte
        /// path.
        /// </summary>
        public int? MaximumPeakAmplitude
        {
            get { return maximumPeakAmplitude; }
            private set { maximumPeakAmplitude = value; }
        }

        public int? TbfPlausibilityRangeStartIndex
        {
            get { return toggleBlockPlausibilityRangeStartIndex; }
            private set { toggleBlockPlausibilityRangeStartIndex = value; }
        }

        public int? TbfPlausibilityRangeEndIndex
        {
            get { return toggleBlockPlausibilityRangeEndIndex; }
            private set { toggleBlockPlausibilityRangeEndIndex = value; }
        }

        /// <summary>
        /// Declared long? although the byte path decodes it as an int from the four bytes at offset
        /// 32.
        /// </summary>
        public long? TbfMaximumPeakAmplitude
        {
            get { return toggleBlockMaximumPeakAmplitude; }
            private set { toggleBlockMaximumPeakAmplitude = value; }
        }

        /// <summary>
        /// Declared double although the byte path decodes a four-byte float at offset 26 and widens
        /// it implicitly, so that path gives only float precision.
        /// </summary>
        public double? LastEvaluatedPeakIndex
        {
            get { return lastEvaluatedPeakIndex; }
            private set { lastEvaluatedPeakIndex = value; }
        }

        public double? TbfLastEvaluatedPeakIndex
        {
            get { return toggleBlockLastEvaluatedPeakIndex; }
            private set { toggleBlockLastEvaluatedPeakIndex = value; }
        }

        /// <summary>
        /// Not nullable; both paths read .Value from their source and cast the number to
        /// DeviceKind.
        /// </summary>
        public DeviceKind MeasuringMode
        {
            get { return measuringMode; }
            private set { measuringMode = value; }
        }

        /// <summary>
        /// The byte path does not read this from the byte array; it takes it from the configuration
        /// contract's MinPeakRequired.
        /// </summary>
        public double? MinimumPeakRequired
        {
            get { return minPeakRequired; }
            private set { minPeakRequired = value; }
        }

        /// <summary>
        /// Along with MeasuringMode and IsFromInformation, one of only three properties that are
        /// not nullable, so both paths must produce a plain double.
        /// </summary>
        public double TankHeight
        {
            get { return tankHeight; }
            private set { tankHeight = value; }
        }

        /// <summary>
        /// True after the SpectrumInformation constructor and false after the byte-array
        /// constructor; no other code in the class changes it.
        /// </summary>
        public bool IsFromInformation
        {
            get { return isFromInformation; }
            private set { isFromInformation = value; }
        }
        #endregion


        #region Ctor
        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="dataFromDiagnosis">The imported spectrum information</param>
        public HartDeviceSettings(LevelImportExport.Entities.Specific.SpectrumInformation dataFromDiagnosis)
        {
            IsFromInformation = true;

            // Copies the imported values one to one, with no byte decoding; a null
            // dataFromDiagnosis throws on its first property access.
            PopulateFromDiagnosisBlock(dataFromDiagnosis);
        }

        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="deviceConfiguration">Provides measuring mode, tank height and minimum peak</param>
        /// <param name="bytes">Raw spectrum chart data as received from the device</param>
        /// <param name="logMessagesViaIDevice">Indicates whether conversion messages are logged via the device</param>
        public HartDeviceSettings(ISpectrumDeviceConfigurationContract deviceConfiguration, byte[] bytes, bool logMessagesViaIDevice)
        {
            IsFromInformation = false;

            // logMessagesViaIDevice is passed unchanged to every ReadValue call on the byte path.
            PopulateFromDeviceConfiguration(deviceConfiguration, bytes, logMessagesViaIDevice);
        }
        #endregion


        #region PopulationFunctions
        private void PopulateFromDiagnosisBlock(LevelImportExport.Entities.Specific.SpectrumInformation dataFromDiagnosis)
        {
            // Tbf and regular values are interleaved here, but each assignment is independent of
            // the others, so their order has no effect.
            SearchRangeStartIndex = dataFromDiagnosis.SearchRangeStartIndex;
            SearchRangeEndIndex = dataFromDiagnosis.SearchRangeEndIndex;
            PlausibilityRangeStartIndex = dataFromDiagnosis.PlausibilityRangeStartIndex;
            TbfPlausibilityRangeStartIndex = dataFromDiagnosis.TBF_PlausibilityRangeStartIndex;
            PlausibilityRangeEndIndex = dataFromDiagnosis.PlausibilityRangeEndIndex;
            TbfPlausibilityRangeEndIndex = dataFromDiagnosis.TBF_PlausibilityRangeEndIndex;
            TbfMaximumPeakIndex = dataFromDiagnosis.TBF_MaximumPeakIndex;
            MaximumPeakIndex = dataFromDiagnosis.MaximumPeakIndex;
            BlockDistanceIndex = dataFromDiagnosis.BlockDistanceIndex;
            MaximumPeakAmplitude = dataFromDiagnosis.MaximumPeakAmplitude;
            TbfMaximumPeakAmplitude = dataFromDiagnosis.TBF_MaximumPeakAmplitude;
            TbfLastEvaluatedPeakIndex = dataFromDiagnosis.TBF_LastEvaluatedPeakIndex;
            LastEvaluatedPeakIndex = dataFromDiagnosis.LastEvaluatedPeakIndex;
            // Unlike the other values, the measuring mode is taken through .Value and cast,
            // because MeasuringMode is a DeviceKind rather than a number.
            MeasuringMode = (DeviceKind)dataFromDiagnosis.MeasuringMode.Value;
            MinimumPeakRequired = dataFromDiagnosis.MinimumPeakRequired;
            TankHeight = dataFromDiagnosis.TankHeight;
        }

        private void PopulateFromDeviceConfiguration(ISpectrumDeviceConfigurationContract deviceConfiguration, byte[] bytes, bool logMessagesViaIDevice)
        {
            // Layout as read here: two-byte values at offsets 2, 4, 6, 8, 14, 16, 18, 20 and 30,
            // four-byte ints at 22 and 32, and four-byte floats at 26 and 36. The last read ends
            // at byte 39, so the array needs at least 40 bytes; offsets 0–1 and 10–13 are not read
            // by this method.
            SearchRangeStartIndex = ByteConversionExtensions.ReadValue<short>(bytes, 2, 2, logMessagesViaIDevice);
            SearchRangeEndIndex = ByteConversionExtensions.ReadValue<short>(bytes, 4, 2, logMessagesViaIDevice);
            PlausibilityRangeStartIndex = ByteConversionExtensions.ReadValue<short>(bytes, 6, 2, logMessagesViaIDevice);
            PlausibilityRangeEndIndex = ByteConversionExtensions.ReadValue<short>(bytes, 8, 2, logMessagesViaIDevice);
            // Reads are not in offset order: the maximum peak index at 20 is read before the block
            // distance at 18.
            MaximumPeakIndex = ByteConversionExtensions.ReadValue<short>(bytes, 20, 2, logMessagesViaIDevice);
            BlockDistanceIndex = ByteConversionExtensions.ReadValue<short>(bytes, 18, 2, logMessagesViaIDevice);
            // The two-byte reads before this end at offset 21; the amplitude fills bytes 22–25,
            // and the float at 26 follows it.
            MaximumPeakAmplitude = ByteConversionExtensions.ReadValue<int>(bytes, 22, 4, logMessagesViaIDevice);

            // Measuring mode and tank height come from the configuration contract, not from bytes,
            // so the byte array carries no tank settings.
            MeasuringMode = (DeviceKind)deviceConfiguration.MeasuringMode.Value;
            TankHeight = deviceConfiguration.TankHeight.Value;

            // The Tbf values sit in two groups: the plausibility range at 14–17, before the
            // regular block distance, and the peak index, amplitude and last evaluated peak at
            // 30–39, after all the regular values.
            TbfMaximumPeakIndex = ByteConversionExtensions.ReadValue<short>(bytes, 30, 2, logMessagesViaIDevice);
            TbfPlausibilityRangeStartIndex = ByteConversionExtensions.ReadValue<short>(bytes, 14, 2, logMessagesViaIDevice);
            TbfPlausibilityRangeEndIndex = ByteConversionExtensions.ReadValue<short>(bytes, 16, 2, logMessagesViaIDevice);
            TbfMaximumPeakAmplitude = ByteConversionExtensions.ReadValue<int>(bytes, 32, 4, logMessagesViaIDevice);
            // Minimum peak also comes from the configuration contract, placed between the byte
            // reads.
            MinimumPeakRequired = deviceConfiguration.MinPeakRequired.Value;
            // The float at offsets 36–39 is the last field read and is widened to double.
            TbfLastEvaluatedPeakIndex = ByteConversionExtensions.ReadValue<float>(bytes, 36, 4, logMessagesViaIDevice);

            LastEvaluatedPeakIndex = ByteConversionExtensions.ReadValue<float>(bytes, 26, 4, logMessagesViaIDevice);
        }
        #endregion
    }
}
