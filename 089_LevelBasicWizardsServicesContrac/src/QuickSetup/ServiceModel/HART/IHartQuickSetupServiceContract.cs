/*
 * Declares HART quick setup bindings: parameter groups fetched by ParametersSet, device function
 * and current output argument lists, and the current output range. It also has function scope,
 * channel, code, step, state and time arguments and a minimum plausibility window.
 */
using System.Collections.Generic;
using HMI.Core;
using HMI.Core.ContractGeneration;
using LevelBasicWizardsServices.Contracts.ConversionTable.ServiceModel;

namespace LevelBasicWizardsServices.Contracts.QuickSetup.ServiceModel.HART
{
	public interface IHartQuickSetupServiceContract : IQuickSetupServiceContract
	{
		/// <summary>
		/// Handles one ParametersSet group per call and returns that group's arguments.
		/// </summary>
		IEnumerable<IArgument> SetAndGetParameters(ParametersSet setOfParameters);
		IEnumerable<IArgument> GetDeviceFunctions();
		IEnumerable<IArgument> GetParametersSetOnPages();
		IEnumerable<IArgument> GetCurrentOutputParameters();
		
		IComboTypedArgument<int, IStandardComboMember<int>> SummaryLengthUnit { get; }
		
		TypedArgument<double> CurrentOutputRangeMin { get; }
		TypedArgument<double> CurrentOutputRangeMax { get; }
		TypedArgument<int> FunctionScope { get; }
		TypedArgument<int> FunctionChannel { get; }
		TypedArgument<int> FunctionCode { get; }
		TypedArgument<int> FunctionStep { get; }
		TypedArgument<int> FunctionState { get; }
		TypedArgument<double> FunctionTime { get; }
		TypedArgument<double> MinimumPlausibilityWindow { get; }
	}
}
