/*
 * Builds and imports conversion tables for HART devices on top of the shared conversion table base
 * service. Imports are routed by file extension: recording files go to the recording reader, and
 * any other file goes to the configuration file import. Table data points are generated from the
 * selected conversion mode, using the wizard's tank shape page or custom formula page when one is
 * present. This service supplies no minimum flow height and no local display conversion unit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using HMI.Core;
using HMI.Core.Services;
using HMI.Core.Utils;
using HMI.RecordingLib.Recording;
using Level.ConversionTable;
using Level.ConversionTable.Model;
using LevelBasicWizardsServices.Contracts.ConversionTable;
using LevelBasicWizardsServices.Contracts.ConversionTable.Hmi;
using LevelBasicWizardsServices.Contracts.ConversionTable.ServiceModel.HART;
using LevelBasicWizardsServices.Contracts.SharedPageContracts;
using LevelBasicWizardsServices.Contracts.SharedPageContracts.TankShape;
using LevelImportExport.API.Specific;

namespace LevelBasicWizards.Services.ConversionTable.HART
{
    internal partial class HartConversionTableService : ConversionTableServiceBase<IHartConversionTableContract>
    {
        #region Add (unmngt) metatdata serialization enum values

        private const int MaxTableVersion = 5;

        private const int MinTableVersion = 1;
        private const int DefaultTableVersion = 1;
        private const int InitialTableIndex = 0;
        private const int TableStepSize = 1;

        private const string CfgExtension = ".cfg";
        private const string DatExtension = ".dat";
        private const string EcfgExtension = ".ecfg";
        /// <summary>
        /// Compared case-insensitively in ImportConfigurationFile, so both ".rec" and ".REC" select
        /// the recording import.
        /// </summary>
        private const string RecExtension = ".rec";

        #endregion

        #region Fields

        private List<IConversionTableInformation> informationList;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="HartConversionTableService"/> class.
        /// </summary>
        /// <param name="context"><see cref="IContext"/></param>
        public HartConversionTableService(IContext context)
            : base(context, default(ServiceFunctionality))
        {
        }

        #endregion

        /// <inheritdoc />
        public override ProviderHeader ProviderHeader { get; } = ProviderHeader.ConversionTable;

        /// <summary>
        /// A recording file is read through its conversion table blocks; configuration and data
        /// files through their conversion table information.
        /// </summary>
        public override async Task ImportConfigurationFile(string configurationFilePath, int configurationBlockNumber, string fileExtension)
        {
            // Ordinal, case-insensitive match: an extension of ".Rec" takes the recording branch,
            // while ".cfg" or an empty string falls through to the configuration import.
            if (string.Equals(fileExtension, RecExtension, StringComparison.OrdinalIgnoreCase))
            {
                await this.GetDataFromRecording(configurationFilePath, configurationBlockNumber);
            }
            else
            {
                // The two import calls take the same values in opposite order: block number first
                // here, file path first for the recording call.
                await this.ApplyConfigurationFileAsync(configurationBlockNumber, configurationFilePath);
            }
        }

        #region Data points

        /// <summary>
        /// Returns a new list on every call and never null; when no points can be produced, the
        /// list is empty.
        /// </summary>
        private IEnumerable<ConversionTableDataPoint> GetConversionTableDataPoints()
        {
            var dataPoints = new List<ConversionTableDataPoint>();

            // When an existing table is being edited, no points are generated, so the table's
            // current content is not replaced by generated values.
            if (this.IsEditExistingTable())
            {
                return dataPoints;
            }

            // A mode without a case here leaves the list empty.
            var selectedConversionModeOption = this.GetConversionModeOptions();
            switch (selectedConversionModeOption)
            {
                // Identity table from 1 to the contract's MaxSize; for example, MaxSize 3 gives
                // the points (1,1), (2,2) and (3,3).
                case ConversionModeOptions.UserDefined:
                {
                    // Add Identity/ Pass through model conversion.
                    dataPoints = Enumerable.Range(1, this.Contract.MaxSize).Select(
                        point => new ConversionTableDataPoint(point, point)).ToList();
                    break;
                }

                case ConversionModeOptions.PreDefinedTanks:
                case ConversionModeOptions.PredefinedTanksOpenChannel:
                {
                    // Only the first tank shape page is used; without one, the list stays empty.
                    var tanksShapePage = this
                        .Pages.OfType<TanksShapePageContract>()
                        .FirstOrDefault();

                    if (tanksShapePage != null)
                    {
                        dataPoints = tanksShapePage.GenerateConversionTableDataPoints()
                            .ToList();
                    }

                    break;
                }

                case ConversionModeOptions.CustomFormula:
                {
                    // Only the first custom formula page is used; without one, the list stays
                    // empty.
                    var customFormulaPage = this
                        .Pages.OfType<CustomFormulaPageContract>()
                        .FirstOrDefault();

                    if (customFormulaPage != null)
                    {
                        dataPoints = customFormulaPage.GenerateConversionTableDataPoints()
                            .ToList();
                    }

                    break;
                }
            }

            return dataPoints;
        }

        #endregion

        #region Protected

        /// <summary>
        /// Null tells the base service that there is no minimum flow height.
        /// </summary>
        protected override double? GetMinimumFlowHeight() => null;

        /// <summary>
        /// Null tells the base service that there is no local display conversion unit.
        /// </summary>
        protected override int? GetLocalDisplayConversionUnit() => null;

        #endregion
    }
}
