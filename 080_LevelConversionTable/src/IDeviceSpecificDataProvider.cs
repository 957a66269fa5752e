/*
 * Supplies fixed device-specific values for conversion tables: unit identifiers, the table row
 * limit, and default tank side and radius values.
 */
namespace Level.ConversionTable
{
    public interface IDeviceSpecificDataProvider
    {
        int DeviceLengthUnitId { get; }

        int MaxTableRows { get; }

        int MeterInputUnitId { get; }

        int CubicMeterOutputUnitId { get; }

        int KgPerCubicMeterId { get; }

        int KgUnitId { get; }

        int CubicMeterPerSecondOutputUnitId { get; }

        double DefaultTankSideValue { get; }

        double DefaultTankRadiusValue { get; }
    }
}
