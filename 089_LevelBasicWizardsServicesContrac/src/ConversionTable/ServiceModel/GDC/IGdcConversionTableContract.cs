/*
 * Extends the conversion table bindings for GDC devices with minimum flow height, level limits,
 * flow, volume and local display units, and an enabled flag. MapDefaultUnitToConversionUnit
 * returns an int unit id.
 */
using HMI.Base.Communication;
using HMI.Core;
using HMI.Core.ContractGeneration;

namespace LevelBasicWizardsServices.Contracts.ConversionTable.ServiceModel.GDC
{
	public interface IGdcConversionTableContract : IConversionTableContract
	{
		int CO_Output1Function_PV_Output_Conversion { get; }
		TypedArgument<double> MinimumFlowHeight { get; }
		TypedArgument<double> LevelMax { get; }
		TypedArgument<double> LevelMin { get; }

		IComboTypedArgument<int, IStandardComboMember<int>> FlowUnits { get; }
		IComboTypedArgument<int, IStandardComboMember<int>> LocalDisplayConversionUnit { get; }
		IComboTypedArgument<int, IStandardComboMember<int>> VolumeUnits { get; }
		IComboTypedArgument<int, IStandardComboMember<int>> ConversionTableEnabled { get; }

		int MapDefaultUnitToConversionUnit();
	}
}
