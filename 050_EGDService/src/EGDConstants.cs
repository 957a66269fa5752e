/*
 * Fixed sensitivity values: a minimum of 1, a medium of 500 and a maximum of 1000.
 */
namespace EGDService
{
	public static class EGDConstants
	{
		public const double SensitivityMin = 1.0;

		public const double SensitivityMedium = 500.0;

		public const double SensitivityMax = 1000.0;
	}
}
