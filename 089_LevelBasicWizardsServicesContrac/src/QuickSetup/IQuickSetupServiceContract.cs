/*
 * Declares the bindings a quick setup wizard shows: output function, application type, distance,
 * length unit and conversion table size. It also carries the write access role and a check on
 * whether the current output may be changed. IResourceResolver returns image streams by file name.
 */
using System.IO;
using HMI.Base.Communication;
using HMI.Core;
using HMI.Core.ContractGeneration;
using HMI.Core.Services;

namespace LevelBasicWizardsServices.Contracts.QuickSetup
{
	public interface IQuickSetupServiceContract : BasicWizardService.Contract.Hmi.IBasicWizardServiceContract
	{
		IResourceResolver ResourceResolver { get; }
		IComboTypedArgument<int, IStandardComboMember<int>> OutputFunctionPv { get; }
		IComboTypedArgument<int, IStandardComboMember<int>> ApplicationType { get; }
		int CO_Output1Function_PV_Output_Level { get; }
		TypedArgument<double> Distance { get; }
		IComboTypedArgument<int, IStandardComboMember<int>> LengthUnit { get; }
		
		bool IsModifyingCurrentOutputAllowed();

		TypedArgument<int> ConversionTableSize { get; }
		AccessRole RequiredWriteAccessRole { get; }
	}

	public interface IResourceResolver
	{
		Stream GetImageStream(string fileName);
	}
}
