/*
 * Four ways to fill a conversion table, with UserDefined numbered 0 and CustomFormula numbered 3.
 */
namespace LevelBasicWizardsServices.Contracts.ConversionTable.Hmi
{
	public enum ConversionModeOptions
	{
		UserDefined,
		PreDefinedTanks,
		PredefinedTanksOpenChannel,
		CustomFormula
	}
}
