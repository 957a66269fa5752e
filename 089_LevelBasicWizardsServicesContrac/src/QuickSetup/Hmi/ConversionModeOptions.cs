/*
 * Starts at 1, so each value equals the same-named member of the conversion-table enum.
 */
namespace LevelBasicWizardsServices.Contracts.QuickSetup.Hmi
{
	public enum ConversionModeOptions
	{
		PreDefinedTanks = 1,
		PredefinedTanksOpenChannel,
		CustomFormula
	}
}
