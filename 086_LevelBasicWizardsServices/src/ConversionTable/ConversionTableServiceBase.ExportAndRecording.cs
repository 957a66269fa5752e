/*
 * Builds the conversion table as rows of strings for export, and loads conversion-table blocks
 * from a recording file into ConversionTableBlocks. The export reads the size, type, conversion
 * unit, length unit and table from the device in a fixed order, and any failed read abandons the
 * whole result. The loader parses only the conversion-table provider of the recording, and accepts
 * it only when the recorded base device type matches the connected device.
 */
using HMI.Core.Services;
using HMI.Core.Services.Measurements;
using HMI.Core.Services.WriteLock.ServiceModel;
using HMI.Core.Utils;
using HMI.RecordingLib.Providers;
using HMI.RecordingLib.Providers.ConversionTable;
using HMI.RecordingLib.Recording;
using LevelBasicWizardsServices.Contracts.ConversionTable;
using LevelBasicWizardsServices.Contracts.ConversionTable.Hmi;
using LevelBasicWizardsServices.Contracts.ConversionTable.ServiceModel;
using LogLibrary;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using BasicWizardService.Contract.ServiceModel;
using DeviceMetaInfo;
using Level.ConversionTable;
using Level.ConversionTable.Model;
using LevelBasicWizardsServices.Contracts.HmiCommon;
using Google.Protobuf;
using Level.ImportExport;
using HMI.Core.Services.DeviceIdentification.ServiceModel;

namespace LevelBasicWizards.Services.ConversionTable
{
    internal abstract partial class ConversionTableServiceBase<T> : Service<T>, IConversionTableService, IBasicWizardService, IService, IRecordingBlockProvider, ILegacyDataBlockProvider, ISnapshotProvider
        where T : class, IConversionTableContract
    {
        private async Task<(bool, IEnumerable<IEnumerable<string>>)> GetConversionTableToExportAsync()
        {
            List<IEnumerable<string>> conversionTableData = new List<IEnumerable<string>>();
            // The size is read first, so an empty or unreadable table needs no further device
            // reads.
            OperationResult readResult = await ReadConversionTableSize();
            if (!readResult.IsSuccess)
            {
                // The first tuple item tells callers whether the rows are usable; on failure no
                // rows are returned, not even a partial set.
                return (false, null);
            }
            // A size of 0 or 1 gives a single row holding the localized no-conversion-table text,
            // and this still counts as success.
            if(Contract.Size.Value < 2)
            {
                conversionTableData.Add(new[] { LocalizedTexts.ConversionTable_NoConversionTable.Value });
                return (true, conversionTableData);
            }
            readResult = await ReadConversionTableType();
            if (!readResult.IsSuccess)
            {
                return (false, null);
            }
            // Each header row is a label and display-value pair, in the order type, conversion
            // unit, length unit.
            conversionTableData.Add(new[] { Contract.ConversionTableType.Label.Value, Contract.ConversionTableType.DisplayValue });
            readResult = await ReadConversionUnit();
            if (!readResult.IsSuccess)
            {
                return (false, null);
            }
            conversionTableData.Add(new[] { Contract.ConversionUnit.Label.Value, Contract.ConversionUnit.DisplayValue });
            readResult = await ReadLengthUnit();
            if (!readResult.IsSuccess)
            {
                return (false, null);
            }
            conversionTableData.Add(new[] { Contract.LengthUnit.Label.Value, Contract.LengthUnit.DisplayValue });
            var conversionTableResult = await ReadConversionTable();
            if (!conversionTableResult.IsSuccess)
            {
                return (false, null);
            }
            ConversionTablePageContract page = (ConversionTablePageContract)GetConversionPageContract();
            // The column header row holds the row-index text, the first source text's name with
            // the length unit in parentheses, and the name of the destination text whose value is
            // 2 with the conversion unit in parentheses. For example, a length unit displayed as
            // "m" gives "Name(m)".
            conversionTableData.Add(new string[3] { LocalizedTexts.ConversionTable_RowIndex.Value,
                page.SourceTexts.AllValues.FirstOrDefault().Name.Value + "(" + Contract.LengthUnit.DisplayValue + ")",
                page.DestinationTexts.AllValues.FirstOrDefault(s => s.Value == 2).Name.Value + "(" + Contract.ConversionUnit.DisplayValue + ")" });
            // Data rows are numbered from 1, so three conversion points give rows "1", "2" and
            // "3".
            int row = 1;
            var conversionTable = BuildConversionPoints();
            foreach (var data in conversionTable)
            {
                // X goes under the length-unit column and Y under the conversion-unit column. Both
                // are formatted with ToString in the current culture.
                conversionTableData.Add(new string[3] { row.ToString(), data.XValue.ToString(), data.YValue.ToString() });
                row++;
            }
            return (true, conversionTableData);
        }

        /// <summary>
        /// Loads conversion-table blocks from a recording file. The file must come from a device of
        /// the connected device's type. Otherwise an error notification is shown and no blocks are
        /// loaded.
        /// </summary>
        protected virtual async Task InitializeRecordingConversionTableBlocks(string fileName, bool isImport)
        {
            // Awaiting a completed task does not yield, so the rest of the method runs
            // synchronously.
            await Task.CompletedTask;
            // The list is replaced before the file is opened, so a device-type mismatch leaves it
            // empty rather than holding earlier blocks.
            ConversionTableBlocks = new List<ConversionTableBlock>();
            using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {

                // The options restrict both loading and parsing to the conversion-table provider.
                RecordingFileParser.Options options = new RecordingFileParser.Options();
                List<string> providerIds = new List<string>() { ProviderHeader.ConversionTable.Id };
                options.LoadDataForProviders(providerIds.ToArray());
                options.ParseDataForProviders(providerIds.ToArray());
                Recording recording = new RecordingFileParser(null).Parse(fs, options);
                var dataProviders = recording.DataProviders;
                DeviceType connectedDeviceType;
                // The identification service is released as soon as the base device type has been
                // read.
                using (var identification = this.serviceManager.Get<IDeviceIdentificationService>())
                {
                    connectedDeviceType = identification.Service.BaseDeviceType;
                }
                // The header stores the device type as text, so it is compared with the enum's
                // name.
                if (recording.Header.BaseDeviceType != connectedDeviceType.ToString())
                {
                    UserInteraction?.ShowNotification(WizardNotificationType.Error, LocalizedTexts.Conversion_InvalidImportedFileTitle.Value, LocalizedTexts.Conversion_InvalidImportedFileDescription.Value, true);
                    return;
                }
                foreach (var provider in dataProviders)
                {
                    // Providers without data blocks are skipped. Each block is deserialized and
                    // appended in file order.
                    if (provider.Header.Id == ProviderHeader.ConversionTable.Id && provider.DataBlocks != null)
                    {
                        foreach (var dataBlock in provider.DataBlocks)
                        {
                            ConversionTableBlocks.Add(Block<ConversionTableBlock>.Deserialize(dataBlock.SerializedData));
                        }
                    }
                }
            }
        }
    }
}
