/*
 * Supplies the device's length and conversion unit ids and a default display conversion unit id.
 */
namespace LevelBasicWizardsServices.Contracts.ConversionTable
{
	public interface IUnitResolver
	{
		int DeviceLengthUnitId { get; }

		int DeviceConversionUnitId { get; }

		int GetDefaultDisplayConversionUnitId();
	}
}
