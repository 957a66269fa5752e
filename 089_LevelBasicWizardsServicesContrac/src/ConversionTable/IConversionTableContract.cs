/*
 * Declares the HMI bindings for a conversion table wizard: combo and typed arguments for table
 * type, units, size, distance, output function and import status, plus point arguments,
 * validators, device limits and unit ids. It also maps between raw device table-type ints and
 * ConversionTableType, and hands out the IConversionTableContext that holds the editing state.
 */
using System.Collections.Generic;
using BasicWizardService.Contract.Hmi;
using HMI.Base.Communication;
using HMI.Core;
using HMI.Core.ContractGeneration;
using HMI.Core.Services;
using Level.ConversionTable;
using Level.ConversionTable.Model.Validators;

namespace LevelBasicWizardsServices.Contracts.ConversionTable
{
	public interface IConversionTableContract : IBasicWizardServiceContract
	{
		bool IsModyfingCurrentOutputWhenDeletingTableAllowed();
		int CO_Output1Function_PV_Output_Level { get; }
		IEnumerable<IArgument> GetCommonFinishOperationParameters();
		IDeviceSpecificDataProvider DeviceSpecificDataProvider { get; }

		IComboTypedArgument<int, IStandardComboMember<int>> ConversionTableType { get; }
		IComboTypedArgument<int, IStandardComboMember<int>> LengthUnit { get; }
		IComboTypedArgument<int, IStandardComboMember<int>> ConversionUnit { get; }
		
		TypedArgument<int> Size { get; }
		TypedArgument<double> Distance { get; }

		IComboTypedArgument<int, IStandardComboMember<int>> OutputFunctionPv { get; }
		IComboTypedArgument<int, IStandardComboMember<int>> TableImportedStatus { get; }

		IEnumerable<PointArgument> Points { get; }
		IEnumerable<ConversionTableValidator> Validators { get; }

		int DecimalsNumber { get; }
		int MaxSize { get; }
		int TableType_Level { get; }
		int MinSize { get; }
		int DeviceConversionUnitId { get; }
		int DeviceLengthUnitId { get; }
		int CubicMeterPerHourOutputUnit { get; }
		bool IsMinimumFlowHeightAvailable { get; }
		TypedArgument<double> ConversionMin { get; }
		TypedArgument<double> ConversionMax { get; }
		/// <summary>
		/// ReverseMapConversionTableType and MapConversionTableType convert in opposite directions
		/// between the enum and the device int.
		/// </summary>
		int ReverseMapConversionTableType(ConversionTableType tableType);
		IConversionTableContext GetConversionTableContext();
		ConversionTableType MapConversionTableType(int conversionTableType);
		/// <summary>
		/// Access role a user needs before this contract's arguments can be written.
		/// </summary>
		AccessRole RequiredWriteAccessRole { get; }
	}
}
