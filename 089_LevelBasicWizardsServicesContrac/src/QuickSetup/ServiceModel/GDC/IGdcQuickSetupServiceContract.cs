/*
 * Extends the quick setup bindings for GDC devices. It adds the state, trigger and completion
 * arguments of a setup operation run on the device, synchronization parameters, conversion units,
 * and mappings between application type, table type and current output. MapOperationStatus turns a
 * raw completion value into a QuickSetupOperationStatus.
 */
using System.Collections.Generic;
using HMI.Base.Communication;
using HMI.Core;
using HMI.Core.ContractGeneration;

namespace LevelBasicWizardsServices.Contracts.QuickSetup.ServiceModel.GDC
{
	public interface IGdcQuickSetupServiceContract : IQuickSetupServiceContract
	{
		TypedArgument<int> QuickSetupDataState { get; }
		IArgument GetInitializedDefaultConversionUnit();

		int QuickSetupDataComplete { get; }
		IComboTypedArgument<int, IStandardComboMember<int>> StartOperationTrigger { get; }
		TypedArgument<double> MinimumFlowHeightQs { get; }
		IComboTypedArgument<int, IStandardComboMember<int>> LocalDisplayLengthUnit { get; }
		int QuickSetupOperationType { get; }
		IComboTypedArgument<int, IStandardComboMember<int>> ConversionTableType { get; }
		IComboTypedArgument<int, IStandardComboMember<int>> ConversionUnit { get; }
		int ConversionTableTypeLevel { get; }
		TypedArgument<int> OperationCompletionStatus { get; }
		QuickSetupOperationStatus MapOperationStatus(int value);
		TypedArgument<int> SyncronizationFlag { get; }
		IEnumerable<IArgument> SynchronizationParameters { get; }
		int DeviceLengthUnitId { get; }
		int CO_Output1Function_PV_Output_Conversion { get; }

		void SyncDefaultUnitsWithConversionUnit();
		int MapApplicationTypeToCurrentOutput();
		int MapTableTypeToApplicationType();
		int MaxSize { get; }
		
		void SetConversionWantedParameterState();
		void ResetParametersValues();
	}
	
	/// <summary>
	/// Three outcomes numbered InProgress 0, Succeeded 1 and Failed 2, returned by
	/// MapOperationStatus.
	/// </summary>
	public enum QuickSetupOperationStatus
	{
		InProgress,
		Succeeded,
		Failed
	}
}
