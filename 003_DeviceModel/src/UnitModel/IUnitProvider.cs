/*
 * Declares a contract for converting values between units and notifying subscribers when the unit
 * changes.
 */
namespace DeviceModel.UnitModel
{
    public interface IUnitProvider
    {
        ConversionType ConversionType { get; set; }

        IUnitInfo BaseUnitInfo { get; set; }

        IUnitInfo CurrentUnitInfo { get; }

        /// <summary>
        /// Converts value from the unit in currentUnitValue to the unit in newUnitValue.
        /// </summary>
        T GetValue<T>(T value, IUnitInfo currentUnitValue, IUnitInfo newUnitValue);

        T GetValue<T>(T value);

        event UnitChangedEvent UnitChanged;
    }

    public delegate void UnitChangedEvent(object sender, UnitChangedEventArgs e);
}
