/*
 * Declares the working state behind a conversion table editor. It covers the current table, moving
 * that table to and from device data, and the chosen display units with their decimal counts.
 */
using Level.ConversionTable;
using Level.ConversionTable.Model;
using HMI.Core;
using HMI.Core.ContractGeneration;
using HMI.Core.Services.UnitLibrary.ServiceModel;
using System.Collections.Generic;

namespace LevelBasicWizardsServices.Contracts.ConversionTable
{
	/// <summary>
	/// Numbered from Volume at 0 to None at 4; MapConversionTableValueToConversionTableType turns a
	/// raw int into one of these values.
	/// </summary>
	public enum ConversionTableType
	{
		Volume,
		Flow,
		Length,
		Mass,
		None
	}

	public interface IConversionTableContext : IPointFormatRules
	{
		ConversionTableData Table { get; }

		ConversionTableData GetConversionTableToDeviceUnits();
		void UpdateTableDataFromDevice(ConversionTableData deviceData, bool shouldConvertValues);

		void InitializeUnitService(IUnitLibraryService unitService);

		IEnumerable<UnitModel> ConversionUnits { get; }
		UnitModel DisplayLengthUnit { get; }
		UnitModel DisplayConversionUnit { get; }
		int DisplayConversionUnitId { get; set; }
		int DisplayLengthUnitId { get; set; }
		int LengthUnitDecimalNumber { get; }
		int ConvertedUnitDecimalNumber { get; }

		void ResetConversionTable();
		/// <summary>
		/// Takes the application-type flag and the number of rows used to build the default table.
		/// </summary>
		void InitializeDefaultConversionTable(bool isAppTypeIBC, int defaultNumberOfRows);
		ConversionTableType MapConversionTableValueToConversionTableType(int tableType);

		IComboTypedArgument<int, IStandardComboMember<int>> UnitsConversion { get; }
	}
}
