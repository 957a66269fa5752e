/*
 * Loads a recorded conversion table into the HART wizard's table page and collects per-block table
 * information from a data file. GetDataFromRecording awaits the recording's conversion table
 * blocks, then sets the page's file path, block count and spinner visibility. It then copies the
 * chosen block's table type, units and points into the page's table.
 * LoadConversionTableInformation deserializes a data file and fills the informationList field with
 * one info object per conversion table block.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BasicWizardService.Contract.Hmi;
using BasicWizardService.Contract.ServiceModel;
using HMI.Core;
using HMI.Core.DeviceAccess;
using HMI.Core.Utils;
using HMI.RecordingLib.Providers.ConversionTable;
using Level.ConversionTable;
using Level.ConversionTable.Model;
using Level.ImportExport;
using LevelBasicWizardsServices.Contracts;
using LevelBasicWizardsServices.Contracts.ConversionTable;
using LevelBasicWizardsServices.Contracts.ConversionTable.Hmi;
using LevelBasicWizardsServices.Contracts.ConversionTable.ServiceModel.HART;
using LevelBasicWizardsServices.Contracts.HmiCommon;
using LevelImportExport.API;
using LevelImportExport.API.Generic;
using LevelImportExport.API.Specific;
using TextResources;

namespace LevelBasicWizards.Services.ConversionTable.HART
{
  /// <summary>
  /// Conversion table service for HART devices
  /// </summary>
  internal partial class HartConversionTableService : ConversionTableServiceBase<IHartConversionTableContract>
  {
    #region Functions

    /// <summary>
    /// Sets the context from the recording and the rest of the recorded data
    /// </summary>
    /// <param name="recordingFilePath">The path to the recording data directory</param>
    /// <param name="blockIndex">The index of the conversion table block to use</param>
    internal async Task GetDataFromRecording(string recordingFilePath, int blockIndex)
    {
      var tablePage = GetConversionPageContract();
      await InitializeRecordingConversionTableBlocks(recordingFilePath, false);

      tablePage.ConfigurationFilePath = recordingFilePath;
      // Counting the blocks also decides spinner visibility below, so it must follow the awaited
      // load.
      tablePage.NumberOfConversionBlocks = ConversionTableBlocks.Count();

      // The spinner is shown only when there is a choice of blocks: one block gives false, three
      // give true.
      tablePage.ShouldSpinnerBeVisible = tablePage.NumberOfConversionBlocks > 1;

      // An index that is negative or past the last block yields null, which leaves the page table
      // untouched.
      var conversionTableBlock = ConversionTableBlocks.ElementAtOrDefault(blockIndex);
      if (conversionTableBlock != null)
      {
        // The table is cleared before validation, so a rejected table type leaves the page with an
        // empty table.
        tablePage.ConversionTableContext.Table.Clear();
        // The raw type is stored before it is checked, so the contract keeps it even when the
        // mapping gives None.
        Contract.ConversionTableType.Value = conversionTableBlock.Configuration.ConversionTableType;
        if (Contract.MapConversionTableType(conversionTableBlock.Configuration.ConversionTableType) == ConversionTableType.None)
        {
          UserInteraction?.ShowNotification(WizardNotificationType.Error, nameof(Resources.ConversionTable_InvalidImportTableType), LocalizedTexts.ConversionTable_InvalidImportTableType.Value, false);
          return;
        }

        // Units are set only after the type check passes, but before the points are checked, so
        // they change even when no points follow.
        Contract.ConversionUnit.Value = conversionTableBlock.Configuration.ConversionUnitId;
        Contract.LengthUnit.Value = conversionTableBlock.Configuration.LengthUnitId;

        var conversionTablePoints = conversionTableBlock.Points;

        if (conversionTablePoints == null)
        {
          return;
        }

        if (conversionTablePoints.Count <= 0)
        {
          return;
        }

        // The first point is copied even if it contains zeros.
        tablePage.ConversionTableContext.Table.Add(new ConversionTableDataPoint(conversionTablePoints.First().XValue, conversionTablePoints.First().YValue));
        foreach (var conversionTablePoint in conversionTablePoints.Skip(1))
        {
          // After the first point, any point with a zero X or Y is dropped; for example (5, 0) is
          // skipped.
          if (conversionTablePoint.XValue == 0 || conversionTablePoint.YValue == 0)
          {
            continue;
          }

          tablePage.ConversionTableContext.Table.Add(new ConversionTableDataPoint(conversionTablePoint.XValue, conversionTablePoint.YValue));
        }

        //Checking if we imported default points
        if (tablePage.ConversionTableContext.Table.Items.Count() <= 1)
        {
          // With points (0,0), (0,0), only the first is added, giving one row, so the table ends
          // up empty.
          tablePage.ConversionTableContext.Table.Clear();
        }
      }
    }

    /// <summary>
    /// Loads the conversion table information of the blocks in the file
    /// </summary>
    /// <param name="filepath">The path to the file containing the recording blocks</param>
    private async Task LoadConversionTableInformation(string filepath)
    {
      // The list is replaced on each call, so a missing file or a file with no blocks leaves it
      // empty rather than stale.
      informationList = new List<IConversionTableInformation>();
      var serializerProxy = new DataBlockSerializerProxy();
      var conversionTableData = await serializerProxy.LoadDataFile(filepath);
      //If we have something to read
      if (conversionTableData != null)
      {
        var blocks = conversionTableData.GetBlocks<IConversionTableBlock>();
        if (blocks != null)
        {
          if (blocks.Any())
          {
            foreach (var block in blocks)
            {
              // The direct cast throws if a block's info is not an IConversionTableInformation.
              var conversionInfo = (IConversionTableInformation)block.GetInfo();
              informationList.Add(conversionInfo);
            }
          }
        }
      }
    }

    #endregion
  }
}
