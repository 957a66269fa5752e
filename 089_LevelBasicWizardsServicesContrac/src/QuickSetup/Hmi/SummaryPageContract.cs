/*
 * Builds the rows of the quick setup summary page and of its report: device tag, medium,
 * application type, length unit, the two distances, the range ends, the measured device distance
 * and, depending on the table type, a calculated filling height and a percent value.
 * GetSummaryItems first picks a conversion table type from isConversionWanted and the application
 * type. It then computes the filling height and percentage into fields, and the row builders read
 * those fields afterwards. InitializeNeededOuterArguments supplies the unit library service and
 * the table context, which the conversion and table paths read. The public fields
 * ShouldDistanceBeConverted and LengthUnitValueForDistanceConversion decide whether the device
 * distance is converted into the selected length unit.
 */
using BasicWizardService.Contract.Hmi;
using HMI.Core;
using HMI.Core.ContractGeneration;
using HMI.Core.IoCContainer;
using HMI.Core.Services;
using HMI.Core.Services.UnitLibrary.ServiceModel;
using Level.ConversionTable.Model;
using LevelBasicWizardsServices.Contracts.FormulaCalculations;
using LevelBasicWizardsServices.Contracts.HmiCommon;
using LevelBasicWizardsServices.Contracts.Internationalization;
using LevelBasicWizardsServices.Contracts.ConversionTable;
using LevelBasicWizardsServices.Contracts.QuickSetup.ServiceModel;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using TextResources;

namespace LevelBasicWizardsServices.Contracts.QuickSetup.Hmi
{
    /// <summary>
    /// Summary page contract that fills the base page's summary rows from the wizard arguments
    /// captured at construction.
    /// </summary>
    public class SummaryPageContract : HmiCommon.SummaryPageContract
    {
        private readonly TypedArgument<double> distance2;
        private readonly TypedArgument<double> distance3;
        private readonly TypedArgument<double> conversionMin;
        private readonly TypedArgument<double> conversionMax;
        private readonly IComboTypedArgument<int, IStandardComboMember<int>> lengthUnit;
        private IUnitLibraryService unitLibraryService;
        private readonly IComboTypedArgument<int, IStandardComboMember<int>> percent100Label;
        private readonly IComboTypedArgument<int, IStandardComboMember<int>> percent0Label;
        private readonly TypedArgument<string> deviceTag;
        private readonly IComboTypedArgument<int, IStandardComboMember<int>> mediumType;
        private readonly IComboTypedArgument<int, IStandardComboMember<int>> appLicationType;
        private readonly IComboTypedArgument<int, IStandardComboMember<int>> volumeOrVolumeFlowCalculatedTexts;
        /// <summary>
        /// Text resources for labels that no argument carries: measured distance, percent range and
        /// its unit, and minimum flow height.
        /// </summary>
        private LevelBasicWizardsServicesContractsTexts countingRangeKommaTexts;
        /// <summary>
        /// Unit taken from the table context's DisplayConversionUnit whenever a Volume or Flow
        /// height is stored.
        /// </summary>
        private UnitModel toLengthBaseUnitConversionUnit;
        /// <summary>
        /// Height looked up in the conversion table, shown in the calculated row built by
        /// CalculatedAllContracts; the Length path does not write it.
        /// </summary>
        private double upperSideCalculatedFillingHeight;
        /// <summary>
        /// Percent result of the last calculation, read by the row builders; it is only current
        /// after GetCountingRangeSummaryItems has run its calculation step.
        /// </summary>
        private double percentRangeValue;
        private IHmiContractContext context;
        private IConversionTableContext convertionTableContext;
        private bool isConversionWanted;
        /// <summary>
        /// Starts at 0 and is replaced, possibly by null, only when InitializeNeededOuterArguments
        /// receives a table context.
        /// </summary>
        private double? minFlowHeight = 0;
        private readonly TypedArgument<double> deviceDistance;
        /// <summary>
        /// Number of decimal places passed to every Math.Round in this class.
        /// </summary>
        private int unitPattern = 3;
        /// <summary>
        /// Unit code the raw device distance is expressed in, used as the source unit when
        /// ShouldDistanceBeConverted is true.
        /// </summary>
        public int LengthUnitValueForDistanceConversion;
        public bool ShouldDistanceBeConverted;

        public SummaryPageContract(
            ITextResource pageTitle,
            ITextResource pageDescription,
            string pageId,
            TypedArgument<double> deviceDistance,
            TypedArgument<double> distance2,
            TypedArgument<double> distance3,
            TypedArgument<double> conversionMin,
            TypedArgument<double> conversionMax,
            IComboTypedArgument<int, IStandardComboMember<int>> lengthUnit,
            IComboTypedArgument<int, IStandardComboMember<int>> percent100Label,
            IComboTypedArgument<int, IStandardComboMember<int>> percent0Label,
            TypedArgument<string> deviceTag,
            IComboTypedArgument<int, IStandardComboMember<int>> mediumType,
            IComboTypedArgument<int, IStandardComboMember<int>> appLicationType,
            IComboTypedArgument<int, IStandardComboMember<int>> volumeOrVolumeFlowCalculatedTexts,
            IHmiContractContext context,
            IEnumerable<BasicWizardService.Contract.Hmi.ImageWithLegendContract> images) :
            base(pageTitle, pageDescription, pageId, new TypedArgument<double>[] { deviceDistance }, images, PageType.Summary, true)
        {
            this.deviceDistance = deviceDistance;
            this.distance2 = distance2;
            this.distance3 = distance3;
            this.conversionMin = conversionMin;
            this.conversionMax = conversionMax;
            this.lengthUnit = lengthUnit;
            this.percent100Label = percent100Label;
            this.percent0Label = percent0Label;
            this.deviceTag = deviceTag;
            this.mediumType = mediumType;
            this.appLicationType = appLicationType;
            this.volumeOrVolumeFlowCalculatedTexts = volumeOrVolumeFlowCalculatedTexts;
            // Text resources are fetched once here from the context's text resource manager and
            // reused by every row builder.
            this.countingRangeKommaTexts = context.TextResourceManager.LevelBasicWizardsServicesContractsTexts();
            this.context = context;
        }

        /// <summary>
        /// Picks the row set for the table type: Volume gives the conversion rows plus height and
        /// percent, Flow adds the minimum flow height row on top of those, and Length falls to
        /// CalculatedVolumeContracts, which has no height row.
        /// </summary>
        private List<BasicWizardService.Contract.Hmi.SummaryItem> AddCalculatedVolumeOrVolumeFlow()
        {
            switch (GetConversionTableType())
            {
                case ConversionTableType.Volume:
                    return CalculatedAllContracts();
                case ConversionTableType.Flow:
                    return CalculatedVolumeFlowContracts();
                default:
                    return CalculatedVolumeContracts();
            }
        }

        /// <summary>
        /// Length path: writes conversionMax as the smaller of the two distances and conversionMin
        /// as 0, which changes those shared arguments, then maps the filling height linearly onto
        /// 0..100. Example: distances 10 and 8 with device distance 3 give height 10-3=7,
        /// conversionMax 8, measuringRange 12.5 and percent 87.5. If the smaller distance is 0, the
        /// double division yields infinity or NaN rather than throwing.
        /// </summary>
        private void CalculateMeasuringRangeAndPercentValues()
        {
            var calculatedFillingHeight = CalculateUpperSideCalculatedFillingHeight();
            conversionMax.Value = Math.Round(Math.Min(distance2.Value, distance3.Value), unitPattern);
            conversionMin.Value = 0;
            var measuringRange = 100 / (conversionMax.Value - conversionMin.Value);
            var zeroOffset = (-100 * conversionMin.Value) / (conversionMax.Value - conversionMin.Value);
            percentRangeValue = CalculatePercentRangeValue(measuringRange, calculatedFillingHeight, zeroOffset);
        }

        /// <summary>
        /// Volume path: stores the unit and the looked-up height, then maps the height onto percent
        /// using the current conversionMin and conversionMax, which it leaves unchanged. Example:
        /// min 20, max 120 gives range 1 and offset -20, so height 70 becomes 50.
        /// </summary>
        private void SetLengthUnitModel(UnitModel selectedLengthUnit, double caluratedValue)
        {
            toLengthBaseUnitConversionUnit = selectedLengthUnit;
            upperSideCalculatedFillingHeight = caluratedValue;
            var measuringRange = 100 / (conversionMax.Value - conversionMin.Value);
            var zeroOffset = (-100 * conversionMin.Value) / (conversionMax.Value - conversionMin.Value);
            percentRangeValue = CalculatePercentRangeValue(measuringRange, caluratedValue, zeroOffset);
        }

        /// <summary>
        /// Flow path: same steps as SetLengthUnitModel, with the height already forced to 0 at or
        /// below the minimum flow height.
        /// </summary>
        private void GenerateReportSummaryItemsForDistanceValues(UnitModel selectedLengthUnit, double caluratedValue)
        {
            toLengthBaseUnitConversionUnit = selectedLengthUnit;
            upperSideCalculatedFillingHeight = caluratedValue;
            var measuringRange = 100 / (conversionMax.Value - conversionMin.Value);
            var zeroOffset = (-100 * conversionMin.Value) / (conversionMax.Value - conversionMin.Value);
            percentRangeValue = CalculatePercentRangeValue(measuringRange, caluratedValue, zeroOffset);
        }

        /// <summary>
        /// Reads the table context, so a Volume or Flow path needs InitializeNeededOuterArguments
        /// to have been given a non-null tableContext first.
        /// </summary>
        private UnitModel GetNewLengthUnitModelBasedOnSelectedUnit()
        {
            return convertionTableContext.DisplayConversionUnit;
        }

        /// <summary>
        /// Linear map percent = range*height + offset, rounded to unitPattern decimals.
        /// </summary>
        private double CalculatePercentRangeValue(double measuringRange, double upperSideCalculatedFillingHeight, double zeroOffset)
        {
            return Math.Round((measuringRange * upperSideCalculatedFillingHeight) + zeroOffset, unitPattern);
        }

        /// <summary>
        /// Report rows differ from the page rows: the range ends use the conversion arguments' own
        /// labels, and no height or percent row is added. When the distance is converted, its row
        /// uses the device distance argument's label; otherwise it uses the measured distance text.
        /// </summary>
        public List<SummaryItem> GetItemsForReport()
        {
            List<SummaryItem> items = new List<SummaryItem>();
            items.Add(new SummaryItem(deviceTag.Label.Value, deviceTag.DisplayValue, string.Empty));
            items.Add(new SummaryItem(mediumType.Label.Value, mediumType.DisplayValue, string.Empty));
            items.Add(new SummaryItem(appLicationType.Label.Value, appLicationType.DisplayValue, string.Empty));
            items.Add(new SummaryItem(lengthUnit.Label.Value, lengthUnit.DisplayValue, string.Empty));
            items.Add(new FloatSummaryItem(distance3.Label.Value, distance3.Value, lengthUnit.DisplayValue));
            items.Add(new FloatSummaryItem(distance2.Label.Value, distance2.Value, lengthUnit.DisplayValue));
            items.Add(new FloatSummaryItem(conversionMax.Label.Value, conversionMax.Value, conversionMax.Unit));
            items.Add(new FloatSummaryItem(conversionMin.Label.Value, conversionMin.Value, conversionMin.Unit));
            if (ShouldDistanceBeConverted)
            {
                // Converts from LengthUnitValueForDistanceConversion into the selected length
                // unit, so unitLibraryService must already be set.
                var convertedDistance = Math.Round(unitLibraryService.Convert(deviceDistance.Value, LengthUnitValueForDistanceConversion, lengthUnit.Value), unitPattern);
                items.Add(new FloatSummaryItem(deviceDistance.Label.Value, convertedDistance, lengthUnit.DisplayValue, true));
            }
            else
            {
                items.Add(new FloatSummaryItem(countingRangeKommaTexts.MeasuredDistanceLabel.Value, deviceDistance.Value, lengthUnit.DisplayValue, true));
            }
            return items;
        }

        /// <summary>
        /// Flow rows are the Volume rows plus the minimum flow height as text; a null minFlowHeight
        /// prints as an empty string.
        /// </summary>
        private List<SummaryItem> CalculatedVolumeFlowContracts()
        {
            var conversionsummarayItems = CalculatedAllContracts();
            conversionsummarayItems.Add(new SummaryItem(countingRangeKommaTexts.MinFlowHeight.Value, minFlowHeight.ToString(), lengthUnit.DisplayValue));
            return conversionsummarayItems;
        }

        /// <summary>
        /// Shared base rows for Volume and Flow. Range end labels come from the first non-null
        /// member of each percent label combo; if a combo has none, FirstOrDefault returns null and
        /// reading Name throws.
        /// </summary>
        private List<SummaryItem> GetConversionSummaryItems()
        {
            var items = new List<SummaryItem>();
            items.Add(new SummaryItem(deviceTag.Label.Value, deviceTag.DisplayValue, string.Empty));
            items.Add(new SummaryItem(mediumType.Label.Value, mediumType.DisplayValue, string.Empty));
            items.Add(new SummaryItem(appLicationType.Label.Value, appLicationType.DisplayValue, string.Empty));
            items.Add(new SummaryItem(lengthUnit.Label.Value, lengthUnit.DisplayValue, string.Empty));
            items.Add(new FloatSummaryItem(distance3.Label.Value, distance3.Value, lengthUnit.DisplayValue));
            items.Add(new FloatSummaryItem(distance2.Label.Value, distance2.Value, lengthUnit.DisplayValue));
            // Range ends here carry the conversion arguments' own units, not the length unit.
            items.Add(new FloatSummaryItem(percent100Label.AllValues.FirstOrDefault(member => member != null).Name.Value, conversionMax.Value, conversionMax.Unit));
            items.Add(new FloatSummaryItem(percent0Label.AllValues.FirstOrDefault(member => member != null).Name.Value, conversionMin.Value, conversionMin.Unit));
            if (ShouldDistanceBeConverted)
            {
                var convertedDistance = Math.Round(unitLibraryService.Convert(deviceDistance.Value, LengthUnitValueForDistanceConversion, lengthUnit.Value), unitPattern);
                items.Add(new FloatSummaryItem(deviceDistance.Label.Value, convertedDistance, lengthUnit.DisplayValue, true));
            }
            else
            {
                items.Add(new FloatSummaryItem(countingRangeKommaTexts.MeasuredDistanceLabel.Value, deviceDistance.Value, lengthUnit.DisplayValue, true));
            }
            return items;
        }

        /// <summary>
        /// Appends the table height, labelled by the first combo member without a null filter, in
        /// conversionMax's unit, followed by the percent row.
        /// </summary>
        private List<BasicWizardService.Contract.Hmi.SummaryItem> CalculatedAllContracts()
        {
            var conversionsummarayItems = GetConversionSummaryItems();
            conversionsummarayItems.Add(
                    new FloatSummaryItem(
                        volumeOrVolumeFlowCalculatedTexts.AllValues.FirstOrDefault().Name.Value,
                        upperSideCalculatedFillingHeight,
                        conversionMax.Unit,
                        true));

            conversionsummarayItems.Add(new FloatSummaryItem(countingRangeKommaTexts.PercentRangeLabel.Value,
                    percentRangeValue,
                    countingRangeKommaTexts.PercentRangeUnit.Value,
                    true));
            return conversionsummarayItems;
        }

        /// <summary>
        /// Length rows: range ends are shown in the length unit, and the measured distance row
        /// always uses the text resource label, whether or not the distance was converted.
        /// </summary>
        private List<BasicWizardService.Contract.Hmi.SummaryItem> CalculatedVolumeContracts()
        {
            var conversionsummarayItems = new List<SummaryItem>();
            conversionsummarayItems.Add(new SummaryItem(deviceTag.Label.Value, deviceTag.DisplayValue, string.Empty));
            conversionsummarayItems.Add(new SummaryItem(mediumType.Label.Value, mediumType.DisplayValue, string.Empty));
            conversionsummarayItems.Add(new SummaryItem(appLicationType.Label.Value, appLicationType.DisplayValue, string.Empty));
            conversionsummarayItems.Add(new SummaryItem(lengthUnit.Label.Value, lengthUnit.DisplayValue, string.Empty));
            conversionsummarayItems.Add(new FloatSummaryItem(distance3.Label.Value, distance3.Value, lengthUnit.DisplayValue));
            conversionsummarayItems.Add(new FloatSummaryItem(distance2.Label.Value, distance2.Value, lengthUnit.DisplayValue));
            conversionsummarayItems.Add(new FloatSummaryItem(percent100Label.AllValues.FirstOrDefault(member => member != null).Name.Value, conversionMax.Value, lengthUnit.DisplayValue));
            conversionsummarayItems.Add(new FloatSummaryItem(percent0Label.AllValues.FirstOrDefault(member => member != null).Name.Value, conversionMin.Value, lengthUnit.DisplayValue));
            if (ShouldDistanceBeConverted)
            {
                var convertedDistance = Math.Round(unitLibraryService.Convert(deviceDistance.Value, LengthUnitValueForDistanceConversion, lengthUnit.Value), unitPattern);
                conversionsummarayItems.Add(new FloatSummaryItem(countingRangeKommaTexts.MeasuredDistanceLabel.Value, convertedDistance, lengthUnit.DisplayValue, true));
            }
            else
            {
                conversionsummarayItems.Add(new FloatSummaryItem(countingRangeKommaTexts.MeasuredDistanceLabel.Value, deviceDistance.Value, lengthUnit.DisplayValue, true));
            }
            conversionsummarayItems.Add(new FloatSummaryItem(countingRangeKommaTexts.PercentRangeLabel.Value, percentRangeValue, countingRangeKommaTexts.PercentRangeUnit.Value, true));
            return conversionsummarayItems;
        }

        /// <summary>
        /// Piecewise linear lookup over the points in the order given: points missing X or Y are
        /// skipped, the last point with X at or below the target becomes the start, and the first
        /// point past the target ends the segment used. Example: points (0,0),(2,100),(4,300) with
        /// target 3 pick start (2,100), slope 100, intercept -100, result 200.
        /// </summary>
        private double GetUpperSideCalculatedFillingHeight(IEnumerable<ConversionTableDataPoint> table, double measuringRangeCorrectedUpperSide)
        {
            // The origin is the start point until a valid table point at or below the target
            // replaces it.
            ConversionTableDataPoint startPoint = new ConversionTableDataPoint(0, 0);
            foreach (ConversionTableDataPoint point in table)
            {
                if (!point.XValue.HasValue || !point.YValue.HasValue)
                {
                    continue;
                }
                if (point.XValue.Value <= measuringRangeCorrectedUpperSide)
                {
                    startPoint = point;
                    continue;
                }
                // Start X is at or below the target and point X is above it, so the denominator is
                // never zero.
                var slope = (startPoint.YValue - point.YValue) / (startPoint.XValue - point.XValue);
                var intercept = point.YValue - (slope * point.XValue);
                var interpolatedHeight = (slope * measuringRangeCorrectedUpperSide) + intercept;
                return Math.Round(interpolatedHeight.Value, unitPattern);
            }
            // No point lies past the target, so the Y of the last start point is returned; with
            // target 5 in the example above this is 300, and an empty table gives 0.
            return Math.Round(startPoint.YValue.Value, unitPattern);
        }

        /// <summary>
        /// Runs the calculation for the table type so the fields hold current values, and only then
        /// builds the rows, which read those fields.
        /// </summary>
        private IEnumerable<BasicWizardService.Contract.Hmi.SummaryItem> GetCountingRangeSummaryItems()
        {
            double upperSideCalculatedFillingHeight;
            switch (GetConversionTableType())
            {
                case ConversionTableType.Length:
                    CalculateMeasuringRangeAndPercentValues();
                    break;

                case ConversionTableType.Volume:
                    upperSideCalculatedFillingHeight = CalculateUpperSideCalculatedFillingHeight();
                    // The filling height in length units is the X looked up in the table; the
                    // table's Y becomes the stored height.
                    var calculatedVolumeHeight = GetUpperSideCalculatedFillingHeight(convertionTableContext.Table.Items, upperSideCalculatedFillingHeight);
                    SetLengthUnitModel(GetNewLengthUnitModelBasedOnSelectedUnit(), calculatedVolumeHeight);
                    break;

                case ConversionTableType.Flow:
                    upperSideCalculatedFillingHeight = CalculateUpperSideCalculatedFillingHeight();
                    // A null minFlowHeight makes the lifted comparison false, so the height is 0
                    // and no lookup happens.
                    var calculatedFlowHeight = upperSideCalculatedFillingHeight > minFlowHeight
                        ? GetUpperSideCalculatedFillingHeight(convertionTableContext.Table.Items, upperSideCalculatedFillingHeight)
                        : 0;
                    GenerateReportSummaryItemsForDistanceValues(GetNewLengthUnitModelBasedOnSelectedUnit(), calculatedFlowHeight);
                    break;
            }
            // Must come after the switch, since the builders read percentRangeValue and
            // upperSideCalculatedFillingHeight.
            return AddCalculatedVolumeOrVolumeFlow();
        }

        /// <summary>
        /// Initalize the <see cref="UnitModel"/> for unit lib and check if mo flow height will be rendered.
        /// </summary>
        /// <param name="unitLibraryService"><see cref="IUnitLibraryService"/> to convert units.</param>
        /// <param name="isConversionWanted">True, if selection should be done for this contract.</param>
        /// <param name="tableContext"><see cref="IConversionTableContext"/>Table Context containg the Tables user selected.</param>
        /// <param name="minFlowHeight">Value minimum distance from antenna.</param>
        public void InitializeNeededOuterArguments(IUnitLibraryService unitLibraryService, bool isConversionWanted, IConversionTableContext tableContext = null, double? minFlowHeight = null)
        {
            // Call before building summary or report rows. The table context and minFlowHeight are
            // only replaced when tableContext is non-null, so omitting it keeps the previous
            // context and height.
            this.unitLibraryService = unitLibraryService;
            this.isConversionWanted = isConversionWanted;
            if (tableContext != null)
            {
                convertionTableContext = tableContext;
                this.minFlowHeight = minFlowHeight;
            }
        }
        /// <summary>
        /// Resolves the quick setup service through the service manager, triggers a read of the
        /// actual distance, and disposes the service handle when done.
        /// </summary>
        public override async Task ReadDistance()
        {
            using (var distanceService = context.IoCContainer.Resolve<IServiceManager>().Get<IQuickSetupService>(null, null))
            {
                await distanceService.Service.ReadActualDistance();
            }
        }

        /// <summary>
        /// This page supplies no configuration arguments.
        /// </summary>
        public override IEnumerable<IArgument> GetConfigurationArguments()
        {
            return Enumerable.Empty<IArgument>();
        }

        /// <summary>
        /// Each call recomputes the values before building rows, so the rows reflect the argument
        /// values at the time of the call.
        /// </summary>
        public override IEnumerable<BasicWizardService.Contract.Hmi.SummaryItem> GetSummaryItems()
        {
            return GetCountingRangeSummaryItems();
        }

        /// <summary>
        /// Maps application type value 3 to Flow in both modes. With conversion wanted, every other
        /// value maps to Volume; without it, 7 maps to Volume and all others map to Length.
        /// </summary>
        public ConversionTableType GetConversionTableType()
        {
            if (isConversionWanted)
            {
                switch (appLicationType.Value)
                {
                    case 3:
                        return ConversionTableType.Flow;
                    default:
                        return ConversionTableType.Volume;
                }
            }
            else
            {
                switch (appLicationType.Value)
                {
                    case 3:
                        return ConversionTableType.Flow;
                    case 7:
                        return ConversionTableType.Volume;
                    default:
                        return ConversionTableType.Length;
                }
            }
        }

        /// <summary>
        /// Calculates the side calculated filling height to decide if the calculations for the conversions will be performed.
        /// </summary>
        /// <returns> A value for the side culated height</returns>
        private double CalculateUpperSideCalculatedFillingHeight()
        {
            double upperSideCalculatedFillingHeight;
            // The larger distance is the reference that the device distance is subtracted from.
            var calculatedInDirectionForPositiveMeasuringRange = Math.Max(distance2.Value, distance3.Value);
            if (ShouldDistanceBeConverted)
            {
                // The device distance is first brought into the selected length unit so both
                // operands share a unit.
                var convertedDeviceDistance = Math.Round(unitLibraryService.Convert(deviceDistance.Value, LengthUnitValueForDistanceConversion, lengthUnit.Value), unitPattern);
                upperSideCalculatedFillingHeight = calculatedInDirectionForPositiveMeasuringRange - convertedDeviceDistance;
            }
            else
            {
                upperSideCalculatedFillingHeight = calculatedInDirectionForPositiveMeasuringRange - deviceDistance.Value;
            }
            // Negative results are clamped. Example: distances 10 and 8 with device distance 12
            // give -2, which becomes 0.
            if (upperSideCalculatedFillingHeight < 0)
            {
                upperSideCalculatedFillingHeight = 0;
            }

            return upperSideCalculatedFillingHeight;
        }
    }
}
