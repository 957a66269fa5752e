namespace Level.ConversionTable
{
    /// <summary>
    /// Supplies fixed per-device values: unit ids, the table row limit and default tank dimensions.
    /// All values are set once in the constructor and never change afterwards.
    /// </summary>
    public class DeviceSpecificDataProvider : IDeviceSpecificDataProvider
    {
        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="deviceLengthUnitId">The length unit used</param>
        /// <param name="maxRows">The maximum amount of rows for the table</param>
        /// <param name="meterInputUnitId">The unit for input measurements in meters</param>
        /// <param name="cubicMeterOutputUnitId">The unit for volume in cubic meters</param>
        /// <param name="cubicMeterPerSecondOutputUnitId">The unit for volume in cubic meter per second</param>
        /// <param name="defaultTankSideValue">Default to be used side length in meter</param>
        /// <param name="defaultTankRadiusValue">Default to be used tank radius in meters</param>
        /// <param name="kgPerMeterCubicId">Kg per cubic meter to be used for volume to mass conversions</param>
        /// <param name="kgUnitId">The kg unit</param>
        public DeviceSpecificDataProvider(int deviceLengthUnitId, int maxRows, int meterInputUnitId, int cubicMeterOutputUnitId,
            int cubicMeterPerSecondOutputUnitId, double defaultTankSideValue, double defaultTankRadiusValue, int kgPerMeterCubicId, int kgUnitId)
        {
            // Values are stored as given, with no range or sign checks, so callers must pass
            // meaningful unit ids and a row count.
            this.deviceLengthUnitId = deviceLengthUnitId;
            this.maxRows = maxRows;
            this.meterInputUnitId = meterInputUnitId;
            this.cubicMeterOutputUnitId = cubicMeterOutputUnitId;
            this.cubicMeterPerSecondOutputUnitId = cubicMeterPerSecondOutputUnitId;
            this.defaultTankSideValue = defaultTankSideValue;
            this.defaultTankRadiusValue = defaultTankRadiusValue;
            this.kgPerMeterCubicId = kgPerMeterCubicId;
            this.kgUnitId = kgUnitId;
        }

        public int DeviceLengthUnitId { get { return deviceLengthUnitId; } }

        /// <summary>
        /// Exposes the constructor argument maxRows under a different name; no check ties it to the
        /// table's own row limit.
        /// </summary>
        public int MaxTableRows { get { return maxRows; } }

        public int MeterInputUnitId { get { return meterInputUnitId; } }

        public int CubicMeterOutputUnitId { get { return cubicMeterOutputUnitId; } }

        public int CubicMeterPerSecondOutputUnitId { get { return cubicMeterPerSecondOutputUnitId; } }

        /// <summary>
        /// Side and radius defaults are in meters, per the constructor parameter docs.
        /// </summary>
        public double DefaultTankSideValue { get { return defaultTankSideValue; } }

        public double DefaultTankRadiusValue { get { return defaultTankRadiusValue; } }

        /// <summary>
        /// The property name and backing field name differ in word order, but both refer to the
        /// same constructor argument.
        /// </summary>
        public int KgPerCubicMeterId { get { return kgPerMeterCubicId; } }

        public int KgUnitId { get { return kgUnitId; } }

        private readonly int deviceLengthUnitId;
        private readonly int maxRows;
        private readonly int meterInputUnitId;
        private readonly int cubicMeterOutputUnitId;
        private readonly int cubicMeterPerSecondOutputUnitId;
        private readonly double defaultTankSideValue;
        private readonly double defaultTankRadiusValue;
        private readonly int kgPerMeterCubicId;
        private readonly int kgUnitId;

    }
}
