/*
 * Internal enum FormulaCalculationKind with four values, First through Fourth, numbered 0 to 3.
 */
using LevelBasicWizardsServices.Contracts.FormulaCalculations;

namespace LevelBasicWizardsServices.Contracts.FormulaCalculations
{
	internal enum FormulaCalculationKind
	{
		First,
		Second,
		Third,
		Fourth
	}
}
