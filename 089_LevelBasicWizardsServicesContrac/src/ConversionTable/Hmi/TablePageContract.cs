/*
 * Backs a wizard page that edits a device conversion table. The page holds the unit and text combo
 * arguments, reads the table type, units, minimum flow height and table points from
 * IConversionTableService, validates them, and writes them back in a fixed order.
 * SetPageSpecificConfiguration must run first, because it creates ConversionTableContext, and
 * every read, write, validation and table query goes through that context. The cached tableType
 * field is refreshed from the TableConversionType argument by ContractUpdated or
 * OnContractUpdated. HasMinimumFlowHeight, IsTableTypeLevel and WriteData all branch on that
 * field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BasicWizardService.Contract.Hmi;
using HMI.Core;
using HMI.Core.ContractGeneration;
using HMI.Core.Services;
using HMI.Core.Services.UnitLibrary;
using HMI.Core.Services.UnitLibrary.ServiceModel;
using HMI.Core.Utils;
using LevelBasicWizardsServices.Contracts.ConversionTable.ServiceModel;
using LevelBasicWizardsServices.Contracts.HmiCommon;
using LevelBasicWizardsServices.Contracts.Internationalization;
using LevelBasicWizardsServices.Contracts.Utils;
using Level.ConversionTable.Model;
using TextResources;

namespace LevelBasicWizardsServices.Contracts.ConversionTable.Hmi
{
    public class TablePageContract : ConversionTablePageContract
    {
        private readonly IArgument pageVisible;
        private readonly LevelBasicWizardsServicesContractsTexts genericTexts;

        /// <summary>
        /// Starts as Length until a contract update maps the argument. Until then IsTableTypeLevel
        /// returns true and HasMinimumFlowHeight returns false.
        /// </summary>
        private ConversionTableType tableType = ConversionTableType.Length;
        /// <summary>
        /// A fixed value passed as the third argument of every annotation that GetAnnotation
        /// builds.
        /// </summary>
        private const double annotationStart = 0.9;
        /// <summary>
        /// Set only by the constructor. It only takes effect together with a Flow table type in
        /// HasMinimumFlowHeight.
        /// </summary>
        private bool hasMinimumFlowHeightAvailable;

        private bool isDynamicContentHidden;
        private readonly IEnumerable<IComboTypedArgument<int, IStandardComboMember<int>>> conversionUnits;
        private readonly IComboTypedArgument<int, IStandardComboMember<int>> lengthUnit;
        private bool shouldSpinnerBeVisible;
        private int numberOfConversionBlocks;
        private string availableConfigurationFileExtensions;
        /// <summary>
        /// Starts empty rather than null, so readers of ConfigurationFilePath get a string before
        /// anything is assigned.
        /// </summary>
        private string configurationFilePath = String.Empty;

        public TablePageContract(ITextResource pageTitle, ITextResource pageDescription, string pageId, IArgument pageVisible,
            IComboTypedArgument<int, IStandardComboMember<int>> lengthUnit, IEnumerable<IComboTypedArgument<int, IStandardComboMember<int>>> conversionUnits,
            IComboTypedArgument<int, IStandardComboMember<int>> sourceTexts, IComboTypedArgument<int, IStandardComboMember<int>> destinationTexts, TypedArgument<int> conversionTableType,
            bool hasMinimumFlowHeightAvailable, string availableConfigurationFileExtensions, ITextResourceManager textResourceManager) : base(pageTitle, pageDescription, pageId)
        {
            this.pageVisible = pageVisible;
            this.lengthUnit = lengthUnit;
            this.conversionUnits = conversionUnits;
            genericTexts = textResourceManager.LevelBasicWizardsServicesContractsTexts();
            this.DestinationTexts = destinationTexts;
            this.SourceTexts = sourceTexts;
            this.TableConversionType = conversionTableType;
            this.hasMinimumFlowHeightAvailable = hasMinimumFlowHeightAvailable;
            // The setter is private, so the extension list stays as given at construction.
            this.AvailableConfigurationFileExtensions = availableConfigurationFileExtensions;
        }

        public bool ShouldDynamicControlsBeHidden
        {
            get
            {
                return this.isDynamicContentHidden;
            }

            set
            {
                this.isDynamicContentHidden = value;
            }
        }

        public IEnumerable<IComboTypedArgument<int, IStandardComboMember<int>>> ConversionUnits => conversionUnits;

        public IComboTypedArgument<int, IStandardComboMember<int>> LengthUnit => lengthUnit;
 
        public bool ShouldSpinnerBeVisible
        {
            get
            {
                return shouldSpinnerBeVisible;
            }

            set
            {
                shouldSpinnerBeVisible = value;
            }
        }

        public int NumberOfConversionBlocks
        {
            get
            {
                return numberOfConversionBlocks;
            }

            set
            {
                numberOfConversionBlocks = value;
            }
        }

        public string AvailableConfigurationFileExtensions
        {
            get
            {
                return availableConfigurationFileExtensions;
            }

            private set
            {
                availableConfigurationFileExtensions = value;
            }
        }

        public string ConfigurationFilePath
        {
            get
            {
                return configurationFilePath;
            }

            set
            {
                configurationFilePath = value;
            }
        }

        public override void SetPageSpecificConfiguration(IServiceManager serviceManager)
        {
            // The base configuration runs before GetUnitContext, which then obtains services
            // through ServiceManager.
            base.SetPageSpecificConfiguration(serviceManager);
            GetUnitContext();
        }

        public override IEnumerable<HistoryItem> GetHistoryItems()
        {
            // Only the first visible conversion unit is reported. If none is visible, the history
            // has just the table type and length unit entries.
            IComboTypedArgument<int, IStandardComboMember<int>> visibleConversionUnit = ConversionUnits.FirstOrDefault(unit => unit.IsVisible);
            List<HistoryItem> historyItemList = new List<HistoryItem>();
            historyItemList.Add(new HistoryItem(TableConversionType.Label.Value, TableConversionType.DisplayValue));
            historyItemList.Add(new HistoryItem(LengthUnit.Label.Value, LengthUnit.DisplayValue));

            if (visibleConversionUnit != null)
            {
                historyItemList.Add(new HistoryItem(visibleConversionUnit.Label.Value, visibleConversionUnit.DisplayValue));
            }

            return historyItemList;
        }

        /// <summary>
        /// Returns false with a message when the minimum flow height is at or above the highest X
        /// value in the table. For example, a height of 2.0 against a highest value of 1.5 fails,
        /// and 1.0 passes. When the table has no X values, the highest value is null, the lifted
        /// comparison is false, and the result is valid.
        /// </summary>
        private Tuple<bool, ITextResource> ValidateMinimumFlowHeight()
        {
            double? highestLevelValue = GetHighestLengthValueFromTable();
            double? highestLevelValueFromTable = highestLevelValue;

            if (MinimumFlowHeightValue >= highestLevelValueFromTable)
            {
                return new Tuple<bool, ITextResource>(false, genericTexts.InvalidMinimumFlowHeightValue);
            }

            return new Tuple<bool, ITextResource>(true, null);
        }

        /// <summary>
        /// Returns an annotation only for Flow tables with minimum flow height enabled, and only
        /// when some X value exceeds annotationEnd. For example, annotationEnd 5 with a highest X
        /// of 8 gives an annotation built from (0, 5, annotationStart). A highest X of 5, or an
        /// empty table, gives null.
        /// </summary>
        public ConversionTableAnnotation GetAnnotation(double annotationEnd)
        {
            double? highestLevelValue = GetHighestLengthValueFromTable();

            if (!HasMinimumFlowHeight())
            {
                return null;
            }

            if (highestLevelValue > annotationEnd)
            {
                return new ConversionTableAnnotation(0, annotationEnd, annotationStart);
            }

            return null;
        }

        /// <summary>
        /// Points whose X value is null are skipped. Max over an empty list of nullable doubles
        /// yields null instead of throwing, so an empty table returns null.
        /// </summary>
        public double? GetHighestLengthValueFromTable()
        {
            List<double?> doubles = new List<double?>();

            foreach (ConversionTableDataPoint dataPoint in this.ConversionTableContext.Table.Items)
            {
                if (dataPoint.XValue != null)
                {
                    doubles.Add(dataPoint.XValue);
                }
            }

            double? highestLevelValue =
                doubles.Max(value => value);
            return highestLevelValue;
        }

        /// <summary>
        /// Clearing first makes the calculated points replace the table entirely instead of being
        /// appended to the old ones.
        /// </summary>
        public void GenerateConversionTable(IEnumerable<ConversionTableDataPoint> calculatedDataPoints)
        {
            ConversionTableContext.Table.Clear();
            ConversionTableContext.Table.AddRange(calculatedDataPoints);
        }

        /// <summary>
        /// A page built without a visibility argument is always visible.
        /// </summary>
        public override bool IsVisible => this.pageVisible == null || this.pageVisible.IsVisible;

        public override bool HasMinimumFlowHeight()
        {
            return tableType == ConversionTableType.Flow && hasMinimumFlowHeightAvailable;
        }

        public bool IsTableTypeLevel()
        {
            return tableType == ConversionTableType.Length;
        }

        /// <summary>
        /// The base validation runs first. The page's own checks run only when
        /// IsDataReadyForValidation is set.
        /// </summary>
        public override void ValidateData()
        {
            base.ValidateData();

            if (IsDataReadyForValidation)
            {
                // This is computed for every table type, but its result is only used when
                // HasMinimumFlowHeight holds.
                Tuple<bool, ITextResource> minimumFlowHeightValidationResult = ValidateMinimumFlowHeight();
                this.IsDataValid = ConversionTableContext.Table.IsValid;

                // A minimum flow height error takes precedence over table errors and returns
                // early, leaving IsDataValid false.
                if (HasMinimumFlowHeight() && minimumFlowHeightValidationResult.Item1 == false)
                {
                    PageError = minimumFlowHeightValidationResult.Item2;
                    IsDataValid = false;
                    return;
                }

                if (!IsDataValid)
                {
                    // A table-level error is preferred over point errors. If the table is invalid
                    // but has neither kind of error, PageError is left as it was.
                    if (this.ConversionTableContext.Table.Errors.Count > 0)
                    {
                        this.PageError = this.ConversionTableContext.Table.Errors[0];
                    }
                    else
                    {
                        ConversionTableDataPoint invalidDataPoint =
                            this.ConversionTableContext.Table.Items.FirstOrDefault(dataPoint => !dataPoint.IsValid);

                        if (invalidDataPoint != null && !invalidDataPoint.IsValid)
                        {
                            // This relies on an invalid point carrying at least one error entry.
                            // The message is the second item of the first entry.
                            PageError = invalidDataPoint.Errors[0].Item2;
                        }
                    }
                }
            }
        }

        public override async Task<OperationResult> ReadData()
        {
            // The table is cleared before any read, so a failed read leaves the table empty.
            ConversionTableContext.Table.Clear();
            using (ServiceReference<IConversionTableService> conversionTableService = ServiceManager.Get<IConversionTableService>())
            {
                IConversionTableService conversionTableWizardService = conversionTableService.Service;
                OperationResult<ConversionTableType> conversionTableTypeResult = await conversionTableWizardService.ReadConversionTableType();
                OperationResult<int> conversionUnitsResult = await conversionTableWizardService.ReadConversionUnit();
                OperationResult<int> lengthUnitResult = await conversionTableWizardService.ReadLengthUnit();

                // All three values are read before any result is checked. A failure or
                // cancellation of any one discards the others and returns a plain Failure.
                if (conversionTableTypeResult.IsFailedOrCanceled || conversionUnitsResult.IsFailedOrCanceled || lengthUnitResult.IsFailedOrCanceled)
                {
                    return OperationResult.Failure();
                }
                
                // The refresh maps the current TableConversionType argument value, not the type
                // just read from the device.
                ContractUpdated();

                // Length tables display their values in the length unit, so the separately read
                // conversion unit is ignored for them.
                if (conversionTableTypeResult.ExtendedStatus == ConversionTableType.Length)
                {
                    ConversionTableContext.DisplayConversionUnitId = lengthUnitResult.ExtendedStatus;
                }
                else
                {
                    ConversionTableContext.DisplayConversionUnitId = conversionUnitsResult.ExtendedStatus;
                }

                ConversionTableContext.DisplayLengthUnitId = lengthUnitResult.ExtendedStatus;

                // This branch uses the type read from the device, whereas WriteData decides the
                // same question with the cached tableType.
                if (conversionTableTypeResult.ExtendedStatus == ConversionTableType.Flow)
                {
                    OperationResult<double> operationResult = await conversionTableWizardService.ReadMinimumFlowHeight();

                    if (operationResult.IsSuccess)
                    {
                        MinimumFlowHeightValue = operationResult.ExtendedStatus;
                        // The range limits are fetched only after the height itself was read
                        // successfully. A failed read returns Failure before the table is read.
                        MinimumFlowHeightRangeMax = conversionTableWizardService.GetMinimumFlowHeightRangeMax();
                        MinimumFlowHeightRangeMin = conversionTableWizardService.GetMinimumFlowHeightRangeMin();
                    }
                    else
                    {
                        return OperationResult.Failure();
                    }
                }

                OperationResult<ConversionTableData> conversionTableResult = await conversionTableWizardService.ReadConversionTable();

                if (conversionTableResult.IsFailedOrCanceled)
                {
                    return OperationResult.Failure();
                }

                ConversionTableContext.UpdateTableDataFromDevice(conversionTableResult.ExtendedStatus, true);
            }

            return OperationResult.Success();
        }

        /// <summary>
        /// The writes go in a fixed order: units, then minimum flow height for Flow tables only,
        /// then table type, then table points. The first failure stops the sequence with a plain
        /// Failure, and earlier writes are not undone. The final table write's own result is
        /// returned unchanged.
        /// </summary>
        public override async Task<OperationResult> WriteData()
        {
            using (ServiceReference<IConversionTableService> conversionTableService = ServiceManager.Get<IConversionTableService>())
            {
                IConversionTableService conversionTableWizardService = conversionTableService.Service;
                OperationResult conversionUnitUpdateResult =
                    await conversionTableWizardService.WriteConversionUnitAndLengthUnit(
                        ConversionTableContext.DisplayConversionUnitId, ConversionTableContext.DisplayLengthUnitId);

                if (!conversionUnitUpdateResult.IsSuccess)
                {
                    return OperationResult.Failure();
                }

                if (tableType == ConversionTableType.Flow)
                {
                    OperationResult operationResult = await conversionTableWizardService.WriteMinimumFlowHeight(this.MinimumFlowHeightValue);

                    if (!operationResult.IsSuccess)
                    {
                        return OperationResult.Failure();
                    }
                }

                OperationResult conversionTableTypeResult = await conversionTableWizardService.WriteConversionTableType(
                    ConversionTableContext.MapConversionTableValueToConversionTableType(this.TableConversionType.Value));

                if (!conversionTableTypeResult.IsSuccess)
                {
                    return OperationResult.Failure();
                }

                OperationResult conversionTableResult = await conversionTableWizardService.WriteConversionTable(
                    ConversionTableContext.GetConversionTableToDeviceUnits());

                return conversionTableResult;
            }
        }

        /// <summary>
        /// The updated arguments are ignored; the table type is always re-mapped from the argument.
        /// The null check covers updates that arrive before SetPageSpecificConfiguration has
        /// created the context.
        /// </summary>
        public override void OnContractUpdated(IEnumerable<IArgument> updatedArguments)
        {
            if (this.ConversionTableContext != null)
            {
                this.tableType = this.ConversionTableContext.MapConversionTableValueToConversionTableType(this.TableConversionType.Value);
            }
        }

        /// <summary>
        /// Performs the same mapping as OnContractUpdated, so ReadData can refresh tableType
        /// directly after a successful read.
        /// </summary>
        public void ContractUpdated()
        {
            if (this.ConversionTableContext != null)
            {
                this.tableType = this.ConversionTableContext.MapConversionTableValueToConversionTableType(this.TableConversionType.Value);
            }
        }

        /// <summary>
        /// Creates the context only once; later calls find it set and do nothing. Both service
        /// references are released when their using blocks end, after the context has been obtained
        /// and given the unit library service.
        /// </summary>
        private void GetUnitContext()
        {
            if (this.ConversionTableContext == null)
            {
                using (ServiceReference<IUnitLibraryService> unitLibraryService = ServiceManager.Get<IUnitLibraryService>())
                {
                    using (ServiceReference<IConversionTableService> conversionTableService = ServiceManager.Get<IConversionTableService>())
                    {
                        IConversionTableService service = conversionTableService.Service;
                        ConversionTableContext = service.GetConversionTableContext();
                        ConversionTableContext.InitializeUnitService(unitLibraryService.Service);
                    }
                }
            }
        }
    }
}
