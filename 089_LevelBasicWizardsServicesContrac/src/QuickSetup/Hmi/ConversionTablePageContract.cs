/*
 * Backs a QuickSetup wizard page that edits a conversion table and, when the table type is Flow, a
 * minimum flow height. SetPageSpecificConfiguration obtains the conversion table context from the
 * conversion table service. OnContractUpdated derives the table type from the application type
 * argument. ReadData fills the context from the device or with defaults. ValidateData checks it,
 * and WriteData writes unit, flow height, table type and table back in that order. The
 * conversionType field, which stays None until OnContractUpdated runs, decides whether the
 * Flow-only steps in each of these run.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using HMI.Core.Services;
using HMI.Core.Services.UnitLibrary.ServiceModel;
using HMI.Core.Utils;
using Level.ConversionTable.Model;
using LevelBasicWizardsServices.Contracts.ConversionTable;
using LevelBasicWizardsServices.Contracts.ConversionTable.ServiceModel;
using LevelBasicWizardsServices.Contracts.HmiCommon;
using LevelBasicWizardsServices.Contracts.Internationalization;
using LevelBasicWizardsServices.Contracts.QuickSetup.ServiceModel;
using LevelBasicWizardsServices.Contracts.Utils;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using TextResources;

namespace LevelBasicWizardsServices.Contracts.QuickSetup.Hmi
{
    /// <summary>
    /// The QuickSetup PageContract for the Conversion Table page.
    /// </summary>
    public class ConversionTablePageContract : HmiCommon.ConversionTablePageContract
    {
        /// <summary>
        /// <code>MinFlowHeightValueRatio</code> is a percentage value describing the relationship between the width
        /// of an annotated box and the highest length value (I.e length value is the X value of the last Data Point).
        /// </summary>
        private const double MinFlowHeightValueRatio = 0.9;

        /// <summary>
        /// Number of unit entries passed to InitializeDefaultConversionTable when the application
        /// type equals QuickSetupNamurApplicationModeId.
        /// </summary>
        private const int InputAndOutputUnitTableSize = 18;
        /// <summary>
        /// Number of unit entries passed to InitializeDefaultConversionTable for every other
        /// application type.
        /// </summary>
        private const int MixUnitTableSize = 19;

        /// <summary>
        /// Application type value compared against _applicationType in ReadData to choose the
        /// default table kind and its unit table size.
        /// </summary>
        private const int QuickSetupNamurApplicationModeId = 7;

        /// <summary>
        /// When null, the page counts as visible.
        /// </summary>
        private readonly IArgument pageVisibility;
        private LevelBasicWizardsServicesContractsTexts contractsTexts;
        /// <summary>
        /// Set only by OnContractUpdated. Until then it is None, so HasMinimumFlowHeight is false
        /// and the Flow-only steps in ReadData and WriteData are skipped.
        /// </summary>
        private ConversionTableType conversionType = ConversionTableType.None;

        /// <summary>
        /// A boolean flag indicating whether the dynamic controls should be hidden.
        /// </summary>
        private bool _shouldDynamicControlsBeHidden;

        /// <summary>
        /// A TypedArgument representing the application type.
        /// </summary>
        private readonly TypedArgument<int> _applicationType;

        /// <summary>
        /// The conversionType parameter shadows the field of the same name. It only sets the
        /// inherited TableConversionType, which WriteData later maps to the type written to the
        /// device.
        /// </summary>
        public ConversionTablePageContract(ITextResource pageTitle, IComboTypedArgument<int, IStandardComboMember<int>> sourceTexts, IComboTypedArgument<int, IStandardComboMember<int>> destinationTexts, ITextResource pageDescription, string pageId, TypedArgument<int> applicationType, ITextResourceManager textResourceManager, IArgument pageVisibility, TypedArgument<int> conversionType = null) : 
            base(pageTitle, pageDescription, pageId)
        {
            this._applicationType = applicationType;
            this.SourceTexts = sourceTexts;
            this.DestinationTexts = destinationTexts;
            this.contractsTexts = textResourceManager.LevelBasicWizardsServicesContractsTexts();
            this.pageVisibility = pageVisibility;
            // When no argument is given, TableConversionType keeps whatever the base contract
            // holds.
            if (conversionType != null)
                this.TableConversionType = conversionType;
        }

        /// <summary>
        /// Gets or sets a boolean flag indicating whether the dynamic controls should be hidden.
        /// </summary>
        public bool ShouldDynamicControlsBeHidden
        {
            get { return _shouldDynamicControlsBeHidden; }
            set { _shouldDynamicControlsBeHidden = value; }
        }

        /// <summary>
        /// Gets the application type.
        /// </summary>
        public TypedArgument<int> ApplicationType
        {
            get { return _applicationType; }
        }

        /// <summary>
        /// Indicates whether the Page in this Contract is visible.
        /// </summary>
        public override bool IsVisible
        {
            // A missing visibility argument makes the page visible; otherwise the argument's own
            // visibility is used.
            get { return (pageVisibility == null) || (pageVisibility.IsVisible); }
        }

        /// <summary>
        /// This is called after all other PageContracts in the WizardStep have been created.
        /// At this point, we can initialize page specific properties. 
        /// </summary>
        public override void SetPageSpecificConfiguration(IServiceManager serviceManager)
        {
            base.SetPageSpecificConfiguration(serviceManager);
            // Runs after the base configuration and uses this.ServiceManager to obtain the shared
            // conversion table context.
            InitializeTableFromDataTableUnit();
        }


        public override bool HasMinimumFlowHeight()
        {
            // True only after OnContractUpdated has mapped the application type to Flow.
            return conversionType == ConversionTableType.Flow;
        }

        public ConversionTableAnnotation GetAnnotation(double annotationEnd)
        {
            // A null result (no X values) makes the lifted comparison below false, so no
            // annotation is returned.
            double? highestLengthValue = GetHighestLengthValueFromTable();
            // Example: highest X value 10 and annotationEnd 4 on a Flow table give an annotation
            // from 0 to 4 with ratio 0.9. With highest X value 3, null is returned.
            if (HasMinimumFlowHeight() && highestLengthValue > annotationEnd)
            {
                // the width of the annotation rectangle should be a percentage of the highest length value.
                return new ConversionTableAnnotation(0, annotationEnd, MinFlowHeightValueRatio);
            }

            return null;
        }

        public override void ValidateData()
        {
            base.ValidateData();
            if (!IsDataReadyForValidation)
                return;

            // For a Flow table the minimum flow height check runs only on a valid table. Its
            // result can mark the page invalid even though the table itself passed.
            bool isTableValid = ConversionTableContext.Table.IsValid;
            if (HasMinimumFlowHeight() && isTableValid)
            {
                Tuple<bool, ITextResource> validationResult = ValidateMinimumFlowHeight();
                IsDataValid = validationResult.Item1;
                PageError = validationResult.Item2;
            }

            // A valid table ends here, keeping the flow height outcome, if any.
            if (isTableValid)
                return;

            // The table's own errors take precedence over point errors. Only the first error is
            // shown.
            if (ConversionTableContext.Table.Errors.Count > 0)
                PageError = ConversionTableContext.Table.Errors[0];
            else
            {
                // The first point that fails validation supplies the message from its first error.
                // If no such point exists, PageError keeps its previous value but the page is
                // still marked invalid.
                var firstNotNullPoint = ConversionTableContext.Table.Items.FirstOrDefault(p => !p.IsValid);
                if (firstNotNullPoint != null)
                {
                    PageError = firstNotNullPoint.Errors[0].Item2;
                }
            }

            IsDataValid = false;
        }

        /// <summary>
        /// Collects 'X values' from data context table and returns the highest.
        /// </summary>
        /// <returns>The highest 'X value'</returns>
        public double? GetHighestLengthValueFromTable()
        {
            var lengthList = new List<double?>();
            foreach (var dataPoint in ConversionTableContext.Table.Items)
            {
                // Points without an X value are ignored.
                if (dataPoint.XValue == null)
                    continue;

                lengthList.Add(dataPoint.XValue.Value);
            }

            // Max over nullable values returns null for an empty list. Example: X values 2, null
            // and 5 give 5; all-null X values give null.
            return lengthList.Max(nullableDouble => nullableDouble);
        }

        private Tuple<bool, ITextResource> ValidateMinimumFlowHeight()
        {
            double? highestLengthValue = GetHighestLengthValueFromTable();
            // Example: a minimum of 3 with a highest X value of 3 or less fails. If the table has
            // no X values, the lifted comparison is false and the check passes.
            if (MinimumFlowHeightValue >= highestLengthValue)
            {
                ITextResource errorMessage = contractsTexts.InvalidMinimumFlowHeightValue;
                return new Tuple<bool, ITextResource>(false, errorMessage);
            }

            return new Tuple<bool, ITextResource>(true, null);
        }

        public override async Task<OperationResult> ReadData()
        {
            using (ServiceReference<IConversionTableService> conversionTableService = ServiceManager.Get<IConversionTableService>())
            {
                // The device's current table type decides below whether the stored table is kept
                // or replaced by defaults.
                OperationResult<ConversionTableType> convTypeResult = await conversionTableService.Service.ReadConversionTableType();
                if (convTypeResult.IsFailedOrCanceled)
                    return OperationResult.Failure(null);

                // The service is given the page's own table type, not the one read from the
                // device.
                conversionTableService.Service.TableType = conversionType;
                if (conversionTableService.Service.TableType == ConversionTableType.Flow)
                {
                    // Minimum flow required for this table
                    using (ServiceReference<IQuickSetupService> quickSetupServiceReference = ServiceManager.Get<IQuickSetupService>())
                    {
                        OperationResult<double> valueResult = await quickSetupServiceReference.Service.ReadMinimumFlowHeight();
                        // Value and range are updated together only on success; a failed read
                        // aborts ReadData.
                        if (valueResult.IsSuccess)
                        {
                            MinimumFlowHeightValue = valueResult.ExtendedStatus;
                            MinimumFlowHeightRangeMin = quickSetupServiceReference.Service.GetMinimumFlowHeightRangeMin();
                            MinimumFlowHeightRangeMax = quickSetupServiceReference.Service.GetMinimumFlowHeightRangeMax();
                        }
                        else
                        {
                            // failure reading minimum flow height, return
                            return OperationResult.Failure(null);
                        }
                    }
                }

                // Example: application type 7 gives a size of 18, any other value gives 19.
                int tableUnitSize = (_applicationType.Value == QuickSetupNamurApplicationModeId) ? InputAndOutputUnitTableSize : MixUnitTableSize;

                if (conversionType == convTypeResult.ExtendedStatus)
                {
                    // If both the conversionType and table type are the same, copy the data point values
                    OperationResult<ConversionTableData> tableResult = await conversionTableService.Service.ReadConversionTable();
                    // Only this read's success is checked; its value is not used here.
                    OperationResult<int> tableUnitResult = await conversionTableService.Service.ReadConversionUnit();

                    if (tableResult.IsFailedOrCanceled || tableUnitResult.IsFailedOrCanceled)
                        return OperationResult.Failure(null);

                    // A table where every point lacks both X and Y counts as empty and is replaced
                    // by the default table.
                    bool allPointsEmpty = tableResult.ExtendedStatus.Items.All(p => p.XValue == null && p.YValue == null);
                    if (!allPointsEmpty)
                    {
                        // The device data is loaded into the shared context only when at least one
                        // point has an X or Y value.
                        this.ConversionTableContext.UpdateTableDataFromDevice(tableResult.ExtendedStatus, true);
                    }
                    else
                    {
                        this.ConversionTableContext.InitializeDefaultConversionTable(_applicationType.Value == QuickSetupNamurApplicationModeId, tableUnitSize);
                    }
                }
                else
                {
                    // No need to read the table, simply initialize it to its default units
                    this.ConversionTableContext.InitializeDefaultConversionTable(_applicationType.Value == QuickSetupNamurApplicationModeId, tableUnitSize);
                }

                return OperationResult.Success();
            }
        }

        /// <summary>
        /// Gets the calculated data points and copies it into the current data table object.
        /// </summary>
        /// <param name="calculatedDataPoints">The calculated data points.</param>
        public void GenerateConversionTable(IEnumerable<Level.ConversionTable.Model.ConversionTableDataPoint> calculatedDataPoints)
        {
            // Existing points are removed first, so the table ends up holding exactly the given
            // points.
            this.ConversionTableContext.Table.Clear();
            this.ConversionTableContext.Table.AddRange(calculatedDataPoints);
        }

        public override async Task<OperationResult> WriteData()
        {
            using (ServiceReference<IConversionTableService> conversionTableService = ServiceManager.Get<IConversionTableService>())
            {
                // First we write the display units
                OperationResult operationResult = await conversionTableService.Service.WriteConversionUnit(ConversionTableContext.DisplayConversionUnitId);

                // If the unit write fails, its result is returned as is and nothing else is
                // written.
                if (operationResult.IsSuccess)
                {
                    if (conversionType == ConversionTableType.Flow)
                    {
                        using (ServiceReference<IQuickSetupService> quickSetupServiceReference = ServiceManager.Get<IQuickSetupService>())
                        {
                            // The minimum flow height is written before the table type and table,
                            // and only for Flow tables. A failure stops the remaining writes.
                            OperationResult valueResult = await quickSetupServiceReference.Service.WriteMinimumFlowHeight(MinimumFlowHeightValue);
                            if (valueResult.IsSuccess == false)
                            {
                                // failure writing minimum flow height, return
                                return OperationResult.Failure(null);
                            }
                        }
                    }

                    // The type written comes from the inherited TableConversionType, mapped by the
                    // context, not from the conversionType field.
                    OperationResult typeResult = await conversionTableService.Service.WriteConversionTableType(
                    ConversionTableContext.MapConversionTableValueToConversionTableType(this.TableConversionType.Value));
                    if (typeResult.IsSuccess)
                    {
                        // Then the table
                        operationResult = await conversionTableService.Service.WriteConversionTable(ConversionTableContext.GetConversionTableToDeviceUnits());
                    }
                    else
                    {
                        return OperationResult.Failure(null);
                    }
                }
                return operationResult;
            }
        }

        private void InitializeTableFromDataTableUnit()
        {
            // The context is fetched only once; later calls keep the existing context and its unit
            // service.
            if (this.ConversionTableContext == null)
            {
                using (ServiceReference<IUnitLibraryService> unitLibraryService = this.ServiceManager.Get<IUnitLibraryService>())
                {
                    using (ServiceReference<IConversionTableService> conversionTableServiceReference = this.ServiceManager.Get<IConversionTableService>())
                    {
                        this.ConversionTableContext = conversionTableServiceReference.Service.GetConversionTableContext();
                        // The unit library service is handed to the context while both service
                        // references are still open.
                        ConversionTableContext.InitializeUnitService(unitLibraryService.Service);
                    }
                }
            }
        }

        public override void OnContractUpdated(IEnumerable<IArgument> updatedArguments)
        {
            // The updated arguments are not inspected; the table type is recomputed from the
            // application type on every update.
            conversionType = MapApplicationTypeToConversionTableType(ApplicationType.Value);
        }

        private ConversionTableType MapApplicationTypeToConversionTableType(int appType)
        {
            if (appType == 3) // DataMulticomponent
                return ConversionTableType.Flow;
            // Every application type other than 3 maps to Volume, so only 3 enables the minimum
            // flow height.
            return ConversionTableType.Volume;
        }
    }
}
