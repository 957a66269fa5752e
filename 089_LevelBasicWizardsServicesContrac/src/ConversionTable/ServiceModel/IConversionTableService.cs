/*
 * Declares the asynchronous device side of the conversion table wizard. It reads and writes table
 * data, table type, units and minimum flow height, with each result wrapped in OperationResult.
 * Its base interfaces add recording, legacy block and snapshot providers.
 * GetConversionTableContext gives the same editing state that the contract layer exposes.
 */
using System.Threading.Tasks;
using BasicWizardService.Contract.ServiceModel;
using HMI.Core.Services;
using HMI.Core.Services.Measurements;
using HMI.Core.Utils;
using Level.ConversionTable.Model;
using Level.ImportExport;
using LevelImportExport.API.Specific;

namespace LevelBasicWizardsServices.Contracts.ConversionTable.ServiceModel
{

	public interface IConversionTableService : IBasicWizardService, IRecordingBlockProvider, ILegacyDataBlockProvider, ISnapshotProvider
	{
		ConversionTableType TableType { get; set; }

		/// <summary>
		/// importExportData defaults to null, so callers may omit it.
		/// </summary>
		void SetPointsParametersValues(IConversionTableInformation importExportData = null);
	
		Task<OperationResult<double>> ReadMinimumFlowHeight();
		Task<OperationResult> WriteMinimumFlowHeight(double value);
		double GetMinimumFlowHeightRangeMin();
		double GetMinimumFlowHeightRangeMax();
		
		IConversionTableContext GetConversionTableContext();

		Task<OperationResult<ConversionTableType>> ReadConversionTableType();
		
		Task<OperationResult<ConversionTableData>> ReadConversionTable();

		Task<OperationResult> DeleteConversionTable();
		Task<OperationResult> WriteConversionTable(ConversionTableData table);
		Task<OperationResult> WriteConversionTableType(ConversionTableType tableType);
		Task<OperationResult<int>> ReadConversionUnit();
		Task<OperationResult<int>> ReadLengthUnit();
		/// <summary>
		/// Writes both unit ids in one call; WriteConversionUnit below sets only the conversion
		/// unit.
		/// </summary>
		Task<OperationResult> WriteConversionUnitAndLengthUnit(int conversionUnitId, int lengthUnit);
		Task<OperationResult> WriteConversionUnit(int conversionUnitId);
		Task ReadActualDistance();
		Task UpdateDepedencies();
		void SetConversionMax(double tankHeight, double mathMinFromLevelMinAndLevelMax);
		Task ImportConfigurationFile(string configurationFilePath, int configurationBlockNumber, string fileExtension);
	}
}
