/*
 * Turns the wizard's contract values and points into a serialized conversion-table block for
 * import/export, and supplies the snapshot and report names. Helper methods look up the first
 * wizard page of each kind in Pages. GetBase64BlockData reads the configuration values from
 * Contract and builds the point list through BuildConversionPoints. Derived classes can change the
 * behaviour through the virtual members.
 */
using BasicWizardService.Contract;
using BasicWizardService.Contract.ServiceModel;
using HMI.Core;
using LevelBasicWizards.Services.Internationalization;
using HMI.Core.Services.Measurements;
using HMI.Core.Services;
using HMI.Core.Utils;
using Level.ConversionTable.Model;
using Level.ImportExport;
using LevelBasicWizardsServices.Contracts.ConversionTable;
using LevelBasicWizardsServices.Contracts.ConversionTable.Hmi;
using LevelBasicWizardsServices.Contracts.ConversionTable.ServiceModel;
using HMI.RecordingLib.Providers;
using HMI.RecordingLib.Providers.ConversionTable;
using TextResources;
using System;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Threading;

namespace LevelBasicWizards.Services.ConversionTable
{
    internal abstract partial class ConversionTableServiceBase<T> : Service<T>, IConversionTableService, IBasicWizardService, IService, IRecordingBlockProvider, ILegacyDataBlockProvider, ISnapshotProvider
        where T : class, IConversionTableContract
    {
        /// <summary>
        /// Does nothing in this class; the async method completes at once unless a derived class
        /// overrides it.
        /// </summary>
        public virtual async Task UpdateDepedencies()
        {
        }

        /// <summary>
        /// FirstOrDefault gives the first matching page, or null when Pages holds no page of this
        /// type.
        /// </summary>
        protected virtual UnitsPageContract GetUnitsPageContract()
        {
            return Pages.OfType<UnitsPageContract>().FirstOrDefault();
        }

        protected virtual TablePageContract GetConversionPageContract()
        {
            return Pages.OfType<TablePageContract>().FirstOrDefault();
        }

        protected virtual SummaryPageContract GetSummaryPageContract()
        {
            return Pages.OfType<SummaryPageContract>().FirstOrDefault();
        }

        /// <summary>
        /// Requires a TablePageContract in Pages; with none, reading ConversionTableContext
        /// dereferences null and throws.
        /// </summary>
        protected virtual UnitModel GetDisplayConversionUnit()
        {
            return GetConversionPageContract().ConversionTableContext.DisplayConversionUnit;
        }

        /// <summary>
        /// Like GetDisplayConversionUnit, this throws when Pages holds no UnitsPageContract.
        /// </summary>
        protected virtual ConversionModeOptions GetConversionModeOptions()
        {
            return Pages.OfType<UnitsPageContract>().FirstOrDefault().MapToConversionModeOptions();
        }

        /// <summary>
        /// The same localized text also serves as ReportContentProviderName.
        /// </summary>
        public override ITextResource SnapshotName { get { return LocalizedTexts.ConversionTable_Report_ServiceName; } }

        /// <summary>
        /// Derived classes can return false here, which makes GetBase64BlockData return a failure
        /// instead of data.
        /// </summary>
        protected virtual bool ShouldProvideDataToImportExport()
        {
            return true;
        }

        public OperationResult<string> GetBase64BlockData()
        {
            if (!ShouldProvideDataToImportExport())
            {
                // Fails with an empty message, so callers get no serialized block.
                return OperationResult.Failure<string>(string.Empty);
            }

            var conversionTableBlock = new ConversionTableBlock();

            double minimumFlowHeight;
            int localDisplayConversionUnit;

            double? minimumFlowHeightValue = GetMinimumFlowHeight();
            int? localDisplayConversionUnitValue = GetLocalDisplayConversionUnit();

            // A missing minimum flow height is written as 0.
            if (minimumFlowHeightValue == null)
            {
                minimumFlowHeight = 0;
            }
            else
            {
                minimumFlowHeight = minimumFlowHeightValue.Value;
            }

            // A missing display unit is written as -1.
            if (localDisplayConversionUnitValue == null)
            {
                localDisplayConversionUnit = -1;
            }
            else
            {
                localDisplayConversionUnit = localDisplayConversionUnitValue.Value;
            }

            // Reads each contract value's Value directly; no null check is made here.
            conversionTableBlock.Configuration = new ConversionTableConfiguration()
            {
                ConversionTableType = Contract.ConversionTableType.Value,
                ConversionUnitId = Contract.ConversionUnit.Value,
                LengthUnitId = Contract.LengthUnit.Value,
                MinimumFlowHeight = minimumFlowHeight,
                LocalDisplayConversionUnitId = localDisplayConversionUnit
            };

            // The whole built list is passed in one call.
            conversionTableBlock.Points.Add(BuildConversionPoints());

            return OperationResult.Success<string>(conversionTableBlock.Serialize());
        }

        /// <summary>
        /// Always starts with (0,0), skips the contract's first point, and drops any point whose X
        /// or Y is NaN or not above zero. For example, contract points (0,0), (5,10), (-1,3),
        /// (4,NaN) give (0,0), (5,10).
        /// </summary>
        private List<ConversionTablePoint> BuildConversionPoints()
        {
            var listPoints = new List<ConversionTablePoint>();

            // Inserting the defaut point (0,0)
            var defaultPoint = new ConversionTablePoint
            {
                XValue = 0.0,
                YValue = 0.0
            };
            
            listPoints.Add(defaultPoint);

            // The first point is a default point
            foreach (PointArgument point in Contract.Points.Skip(1))
            {
                if (double.IsNaN(point.XValue.Value) || point.XValue.Value <= 0.0)
                    continue;

                if (double.IsNaN(point.YValue.Value) || point.YValue.Value <= 0.0)
                    continue;

                var p = new ConversionTablePoint
                {
                    XValue = point.XValue.Value,
                    YValue = point.YValue.Value
                };

                listPoints.Add(p);
            }

            return listPoints;
        }

        #region Summary Report

        public override ITextResource ReportContentProviderName { get { return LocalizedTexts.ConversionTable_Report_ServiceName; } }

        /// <summary>
        /// This service always reports that it can provide report content.
        /// </summary>
        public override Task<bool> CanProvideReportContent()
        {
            return Task.FromResult(true);
        }

        protected virtual string GetConversionUnitLabel()
        {
            return Contract.ConversionUnit.Label.Value;
        }

        #endregion
    }
}
