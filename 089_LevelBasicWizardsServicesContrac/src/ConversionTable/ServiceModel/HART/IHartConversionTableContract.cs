/*
 * Adds HART bindings to the conversion table contract: a validity flag, a summary length unit,
 * tank height, and a mapping from table type to a current output value.
 */
using LevelBasicWizardsServices.Contracts.ConversionTable.ServiceModel;
using HMI.Core;
using HMI.Core.ContractGeneration;

namespace LevelBasicWizardsServices.Contracts.ConversionTable.ServiceModel.HART
{
	public interface IHartConversionTableContract : IConversionTableContract
	{
		IComboTypedArgument<int, IStandardComboMember<int>> ConversionValid { get; }
		IComboTypedArgument<int, IStandardComboMember<int>> SummaryLengthUnit { get; }
		TypedArgument<double> TankHeight { get; }
		int MapTableTypeToCurrentOutput();
	}
}
