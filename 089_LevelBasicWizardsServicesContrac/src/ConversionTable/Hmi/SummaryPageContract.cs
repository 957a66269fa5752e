/*
 * Builds the rows of a read-only summary page: device tag, table type, units, the configured 100 %
 * and 0 % values, the level bounds, the measured distance, a value derived from that distance and
 * its percentage. Each GetSummaryItems call works in two phases. First it derives a level as the
 * larger level bound minus the measured distance, interpolates that level through the table points
 * of the conversion table context, and stores the result and its percentage in fields. Then one of
 * four list builders, picked by table type and conversion mode, reads those fields.
 * InitializeNeededOuterArguments must run before GetSummaryItems, because the unit service, table
 * context, minimum flow height and delete flags it stores are used there. Service calls resolve a
 * fresh service reference from the IoC container and dispose it when the call ends.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using BasicWizardService.Contract.Hmi;
using HMI.Core;
using HMI.Core.ContractGeneration;
using HMI.Core.IoCContainer;
using HMI.Core.Services;
using HMI.Core.Services.UnitLibrary.ServiceModel;
using Level.ConversionTable.Model;
using LevelBasicWizardsServices.Contracts.ConversionTable.ServiceModel;
using LevelBasicWizardsServices.Contracts.Internationalization;
using TextResources;

namespace LevelBasicWizardsServices.Contracts.ConversionTable.Hmi
{
    /// <summary>
    /// Adds conversion-table calculations to the common summary page. The derived values are
    /// recomputed on every GetSummaryItems call and cached in fields, and the list builders read
    /// them from there.
    /// </summary>
    public class SummaryPageContract : LevelBasicWizardsServices.Contracts.HmiCommon.SummaryPageContract
    {
        /// <summary>
        /// When the import status combo holds this value, InitalArguments returns no editable
        /// arguments.
        /// </summary>
        private const int                                                      NonEditableImportStatus = 1;
        private IComboTypedArgument<int, IStandardComboMember<int>>            conversionTableTypeArgument;
        private IComboTypedArgument<int, IStandardComboMember<int>>            lengthUnitArgument;
        private IComboTypedArgument<int, IStandardComboMember<int>>            calculatedValuesTextsArgument;
        private IComboTypedArgument<int, IStandardComboMember<int>>            percent100LabelArgument;
        private IComboTypedArgument<int, IStandardComboMember<int>>            percent0LabelArgument;
        private IComboTypedArgument<int, IStandardComboMember<int>>            conversionModeArgument;
        private IComboTypedArgument<int, IStandardComboMember<int>>            applicationTypeArgument;
        private IComboTypedArgument<int, IStandardComboMember<int>>            mediumTypeArgument;
        private IComboTypedArgument<int, IStandardComboMember<int>>            importStatusArgument;
        /// <summary>
        /// Holds every conversion unit combo passed to the constructor. The summary shows only one
        /// of them, picked by VisibleConversionUnitArgument.
        /// </summary>
        private List<IComboTypedArgument<int, IStandardComboMember<int>>>      allPossibleConversionUnits;
        private TypedArgument<double>                                          conversionMinArgument;
        private TypedArgument<double>                                          conversionMaxArgument;
        private TypedArgument<double>                                          levelMaxArgument;
        private TypedArgument<double>                                          levelMinArgument;
        private TypedArgument<double>                                          deviceDistanceArgument;
        private TypedArgument<string>                                          deviceTagArgument;
        private LevelBasicWizardsServicesContractsTexts                        textResourceManager;
        private IConversionTableContext                                        tableContext;
        /// <summary>
        /// Holds the table context's display conversion unit, assigned only by the two
        /// ConvertValuesInLabels methods. Its Symbol is the unit shown beside the 100 %, 0 % and
        /// calculated values in the Volume, Length and Flow lists, so it stays null until one of
        /// those methods has run.
        /// </summary>
        private UnitModel                                                      lengthUnit;
        private IUnitLibraryService                                            unitLibraryService;
        private IHmiContractContext                                            context;
        /// <summary>
        /// Decides whether the Flow list gets an extra row for the minimum flow height.
        /// </summary>
        private bool                                                           isMinimumFlowHeightAvailable;
        /// <summary>
        /// Set together with the next field by InitializeNeededOuterArguments. Both are passed into
        /// the None-list rows as their final argument, either alone or combined with AND.
        /// </summary>
        private bool                                                           isDeleteButtonForEachColumnAvailable;
        private bool                                                           isDeleteButtonForEachColumnVisible;
        /// <summary>
        /// Holds results of the last calculation. ConvertValuesInLabels* set calculatedValue and
        /// percentage, while SetAreasBoundsToDeleteLabelsNone sets only percentage. A branch that
        /// does not set a field leaves the earlier value in place.
        /// </summary>
        private double                                                         calculatedValue;
        private double                                                         percentage;
        /// <summary>
        /// In Flow tables, a level at or below this height yields a flow value of 0 instead of an
        /// interpolated one.
        /// </summary>
        private double                                                         minFlowHeight;
        /// <summary>
        /// The Name of its first non-null member becomes the label of the conversion-unit row in
        /// every list; the member that is selected does not matter.
        /// </summary>
        private readonly IComboTypedArgument<int, IStandardComboMember<int>>   conversionUnitConditionalTexts;
        /// <summary>
        /// Backs IsConversionMaxOnDeleteCaseAlreadyCalculated. Once true, SetConversionMax is not
        /// sent to the service again.
        /// </summary>
        private bool                                                           isConversionMaxAlreadyCalculated;
        private bool                                                           isFinishingConfigurationWithDelete;
        private bool                                                           isDeviceConnected;
        /// <summary>
        /// Source unit value for converting the measured distance; the target unit is
        /// lengthUnitArgument.Value.
        /// </summary>
        private int                                                            lengthUnitValueForDistanceConversion;
        private bool                                                           shouldDistanceBeConverted;

        /// <summary>
        /// Returns the first non-null conversion unit whose IsVisible is true. If there is none, it
        /// falls back to the first list entry, which may be invisible or null. An empty list gives
        /// null, and every list builder reads DisplayValue from the result.
        /// </summary>
        private IComboTypedArgument<int, IStandardComboMember<int>> VisibleConversionUnitArgument
        {
            get
            {
                if (this.allPossibleConversionUnits.FirstOrDefault(unit => unit != null && unit.IsVisible) != null)
                {
                    return this.allPossibleConversionUnits.FirstOrDefault(unit => unit != null && unit.IsVisible);
                }

                return this.allPossibleConversionUnits.FirstOrDefault();
            }
        }

        /// <summary>
        /// Number of decimal places passed to each Math.Round call in this class, so 1.234567
        /// becomes 1.23457. Math.Round without a MidpointRounding argument rounds exact midpoints
        /// to even.
        /// </summary>
        private int                                                            _dotsToRound = 5;

        /// <summary>
        /// The base page receives deviceDistance as its only argument. Every other argument is
        /// stored for the calculations and summary rows.
        /// </summary>
        public SummaryPageContract(ITextResource                                                  pageTitle,
                                   ITextResource                                                  pageDescription,
                                   string                                                         pageId,
                                   TypedArgument<string>                                          deviceTag,
                                   TypedArgument<double>                                          deviceDistance,
                                   IComboTypedArgument<int, IStandardComboMember<int>>            conversionTableType,
                                   TypedArgument<double>                                          levelMax,
                                   TypedArgument<double>                                          levelMin,
                                   IComboTypedArgument<int, IStandardComboMember<int>>            lengthUnit,
                                   IEnumerable<IComboTypedArgument<int, IStandardComboMember<int>>> conversionUnits,
                                   TypedArgument<double>                                          conversionMin,
                                   TypedArgument<double>                                          conversionMax,
                                   IComboTypedArgument<int, IStandardComboMember<int>>            percent100Label,
                                   IComboTypedArgument<int, IStandardComboMember<int>>            percent0Label,
                                   IComboTypedArgument<int, IStandardComboMember<int>>            calculatedValuesTexts,
                                   IComboTypedArgument<int, IStandardComboMember<int>>            conversionMode,
                                   bool                                                           isMinimumFlowHeightAvailable,
                                   IHmiContractContext                                            context,
                                   IEnumerable<ImageWithLegendContract>                           images,
                                   IComboTypedArgument<int, IStandardComboMember<int>>            conversionUnitConditionalTexts,
                                   IComboTypedArgument<int, IStandardComboMember<int>>            importStatus         = null,
                                   IComboTypedArgument<int, IStandardComboMember<int>>            applicationType      = null,
                                   IComboTypedArgument<int, IStandardComboMember<int>>            mediumType           = null)
        : base(pageTitle, pageDescription, pageId, new [] {deviceDistance}, images, PageType.Control, true)
        {
            // The list is created before AddRange copies the given units into it. A null
            // conversionUnits makes AddRange throw ArgumentNullException.
            this.allPossibleConversionUnits = new List<IComboTypedArgument<int, IStandardComboMember<int>>>();

            this.conversionTableTypeArgument              = conversionTableType;
            this.allPossibleConversionUnits.AddRange(conversionUnits);
            this.conversionMaxArgument                    = conversionMax;
            this.levelMaxArgument                         = levelMax;
            this.lengthUnitArgument                       = lengthUnit;
            this.conversionModeArgument                   = conversionMode;
            this.context                                  = context;
            this.deviceTagArgument                        = deviceTag;
            this.deviceDistanceArgument                   = deviceDistance;
            // context must not be null here, since the text resources are resolved from it once
            // and kept for all later labels.
            this.textResourceManager                      = context.TextResourceManager.LevelBasicWizardsServicesContractsTexts();
            this.levelMinArgument                         = levelMin;
            this.conversionMinArgument                    = conversionMin;
            this.percent100LabelArgument                  = percent100Label;
            this.percent0LabelArgument                    = percent0Label;
            this.calculatedValuesTextsArgument            = calculatedValuesTexts;
            this.isMinimumFlowHeightAvailable             = isMinimumFlowHeightAvailable;
            this.conversionUnitConditionalTexts           = conversionUnitConditionalTexts;

            // The three optional combos are all-or-nothing. If any one is null, none are stored,
            // so CreateAllEditableArguments sees them as unset and returns an empty list.
            if (applicationType == null) return;
            if (mediumType == null) return;
            if (importStatus == null) return;

            this.applicationTypeArgument                  = applicationType;
            this.mediumTypeArgument                       = mediumType;
            this.importStatusArgument                     = importStatus;
        }

        public IComboTypedArgument<Int32, IStandardComboMember<Int32>> ConversionUnitConditionalTexts => conversionUnitConditionalTexts;

        /// <summary>
        /// Guards the one-time SetConversionMax call in manual mode. Setting it back to false from
        /// outside makes the next summary build send the bounds again.
        /// </summary>
        public bool IsConversionMaxOnDeleteCaseAlreadyCalculated
        {
            get { return isConversionMaxAlreadyCalculated;   }
            set { isConversionMaxAlreadyCalculated = value; }
        }

        public bool IsFinishingConfigurationWithDelete
        {
            get { return isFinishingConfigurationWithDelete;    }
            set { isFinishingConfigurationWithDelete = value; }
        }

        /// <summary>
        /// Passed as the final argument of the level-bound, measured-distance, calculated-value and
        /// percentage rows in the Volume, Length and Flow lists.
        /// </summary>
        public bool IsDeviceConnected
        {
            get { return isDeviceConnected;  }
            set { isDeviceConnected = value; }
        }

        public int LengthUnitValueForDistanceConversion
        {
            get { return lengthUnitValueForDistanceConversion;  }
            set { lengthUnitValueForDistanceConversion = value; }
        }

        /// <summary>
        /// When true, CalculateLevel and the distance row both convert the raw distance, so the
        /// level and the shown distance use the same unit.
        /// </summary>
        public bool ShouldDistanceBeConverted
        {
            get { return shouldDistanceBeConverted;  }
            set { shouldDistanceBeConverted = value; }
        }

        /// <summary>
        /// Each call recomputes the level, the interpolated value and the percentage before
        /// building rows, so the rows follow the latest distance and table.
        /// </summary>
        public override IEnumerable<SummaryItem> GetSummaryItems()
        {
            return this.GetSummaryItemsItems();
        }

        /// <summary>
        /// This page contributes no configuration arguments.
        /// </summary>
        public override IEnumerable<IArgument> GetConfigurationArguments()
        {
            return Enumerable.Empty<IArgument>();
        }

        /// <summary>
        /// Recomputed on each read from the optional application, medium and import-status combos.
        /// </summary>
        public override IEnumerable<IArgument> InitalArguments
        {
            get
            {
                return this.CreateAllEditableArguments();
            }
        }

        private IEnumerable<IArgument> CreateAllEditableArguments()
        {
            List<IArgument> result = new List<IArgument>();

            // A missing optional combo means the constructor stored none of the three, so there is
            // nothing to edit.
            if (this.applicationTypeArgument == null || this.mediumTypeArgument == null || this.importStatusArgument == null)
                return result;

            // Import status 1 locks both combos. Any other status exposes application type and
            // medium type, in that order.
            if (this.importStatusArgument.Value == NonEditableImportStatus)
                return result;

            result.Add(this.applicationTypeArgument);
            result.Add(this.mediumTypeArgument);

            return result;                                                    
        }

        /// <summary>
        /// Phase one fills calculatedValue, percentage and lengthUnit. Phase two builds the rows.
        /// The order matters, because the Volume, Length and Flow builders read lengthUnit.Symbol,
        /// which phase one assigns.
        /// </summary>
        private IEnumerable<SummaryItem> GetSummaryItemsItems()
        {
            switch (GetConversionTableType())
            {
                case ConversionTableType.Volume:
                case ConversionTableType.Mass:
                {
                    // The level is in the units of the level bounds, and it is the X input for the
                    // table lookup.
                    double level = this.CalculateLevel();
                    // Reads the table items from tableContext, so InitializeNeededOuterArguments
                    // must already have supplied it.
                    double convertedValue = this.FindScaledValueOfDataPoint(this.tableContext.Table.Items, level);

                    // Volume and Mass share the Flow helper. Both helpers store the same value and
                    // compute the percentage by the same formula.
                    this.ConvertValuesInLabelsFlow(this.GetConversionUnitViewModel(), convertedValue);
                    break;
                }
                case ConversionTableType.Flow:
                {
                    double level = this.CalculateLevel();

                    // Example: with minFlowHeight 0.2, a level of 0.15 gives flow 0 and a level of
                    // 0.3 gives the interpolated table value. A level equal to minFlowHeight also
                    // gives 0.
                    double flowValue = level > this.minFlowHeight ? this.FindScaledValueOfDataPoint(this.tableContext.Table.Items, level) : 0;
                    this.ConvertValuesInLabelsFlow(this.GetConversionUnitViewModel(), flowValue);

                    break;
                }
                case ConversionTableType.None:
                case ConversionTableType.Length:
                {
                    // In manual mode, percentages come from the level bounds rather than from the
                    // table, and calculatedValue and lengthUnit stay as they were.
                    if (this.IsManualConversionMode())
                    {
                        this.SetAreasBoundsToDeleteLabelsNone();
                        break;
                    }

                    double level = this.CalculateLevel();
                    double convertedValue = this.FindScaledValueOfDataPoint(this.tableContext.Table.Items, level);

                    this.ConvertValuesInLabelsLength(this.GetConversionUnitViewModel(), convertedValue);
                    break;
                }
            }

            // GetConversionTableType is evaluated again here, so it must return the same type as
            // in the switch above for both phases to agree.
            return this.GetAllSummaryItems();
        }

        /// <summary>
        /// Anything that is not Volume, Mass or Flow falls to the default branch, which covers
        /// Length and None. There the conversion mode chooses between the manual list and the
        /// Length list.
        /// </summary>
        private List<SummaryItem> GetAllSummaryItems()
        {
            ConversionTableType type = this.GetConversionTableType();
            switch (type)
            {
                case ConversionTableType.Volume:
                case ConversionTableType.Mass:       return this.GetCompleteSummaryItemsVolume();
                case ConversionTableType.Flow:       return this.GetCompleteSummaryItemsFlow();
                default:

                    if (this.IsManualConversionMode())
                    {
                        return this.GetCompleteSummaryItemsNone();
                    }

                    return this.GetCompleteSummaryItemsLength();
            }
        }

        /// <summary>
        /// Row order: tag, table type, length unit, conversion unit, 100 % value, 0 % value, level
        /// max, level min, measured distance, calculated value, percentage. The fourth constructor
        /// argument is true only for the last three rows, which are derived from the live distance.
        /// </summary>
        private List<SummaryItem> GetCompleteSummaryItemsVolume()
        {
            List<SummaryItem> summaryItems = new List<SummaryItem>
            {
                new SummaryItem(this.deviceTagArgument.Label.Value,              this.deviceTagArgument.DisplayValue, string.Empty, false, true),
                new SummaryItem(this.conversionTableTypeArgument.Label.Value,    this.conversionTableTypeArgument.DisplayValue, string.Empty, false, true),
                new SummaryItem(this.lengthUnitArgument.Label.Value,             this.lengthUnitArgument.DisplayValue, string.Empty, false, true)

            };

            // The label comes from the conditional-texts combo, and the value is the display text
            // of the visible conversion unit. The combo needs at least one non-null member.
            summaryItems.Add(new SummaryItem(this.conversionUnitConditionalTexts.AllValues.FirstOrDefault(transfer => transfer != null).Name.Value, this.VisibleConversionUnitArgument.DisplayValue, string.Empty, false, true));

            // The 100 % and 0 % values are labelled with the names of the first members of their
            // label combos and shown in the display conversion unit set during phase one.
            summaryItems.Add(new FloatSummaryItem(this.percent100LabelArgument.AllValues.FirstOrDefault(transfer => transfer != null).Name.Value, this.conversionMaxArgument.Value, this.lengthUnit.Symbol, false, true));
            summaryItems.Add(new FloatSummaryItem(this.percent0LabelArgument.AllValues.FirstOrDefault(transfer => transfer != null).Name.Value, this.conversionMinArgument.Value, this.lengthUnit.Symbol, false, true));

            // Level bounds keep their own Unit. Their final argument follows the device connection
            // state.
            summaryItems.Add(new FloatSummaryItem(this.levelMaxArgument.Label.Value, this.levelMaxArgument.Value, this.levelMaxArgument.Unit, false, this.isDeviceConnected));
            summaryItems.Add(new FloatSummaryItem(this.levelMinArgument.Label.Value, this.levelMinArgument.Value, this.levelMinArgument.Unit, false, this.isDeviceConnected));

            // Without conversion, the raw distance is shown as it is, labelled with the length
            // unit's display text.
            if (this.shouldDistanceBeConverted == false)
            {
                summaryItems.Add(new FloatSummaryItem(this.textResourceManager.MeasuredDistanceLabel.Value, this.deviceDistanceArgument.Value, this.lengthUnitArgument.DisplayValue, true, this.isDeviceConnected));
            }
            else
            {
                // Converts from LengthUnitValueForDistanceConversion to the selected length unit
                // and rounds to five decimals, which is the same value CalculateLevel subtracts.
                var roundedDistance = Math.Round(this.unitLibraryService.Convert(deviceDistanceArgument.Value, this.LengthUnitValueForDistanceConversion, this.lengthUnitArgument.Value), _dotsToRound);
                summaryItems.Add(new FloatSummaryItem(this.textResourceManager.MeasuredDistanceLabel.Value, roundedDistance, this.lengthUnitArgument.DisplayValue, true, this.isDeviceConnected));    
            }

            // The interpolated table value from phase one, in the display conversion unit.
            summaryItems.Add(new FloatSummaryItem(this.calculatedValuesTextsArgument.AllValues.FirstOrDefault().Name.Value, this.calculatedValue, this.lengthUnit.Symbol, true, this.isDeviceConnected));
            // Percentage of the conversion range from phase one. It is not clamped, so it can fall
            // below 0 or rise above 100.
            summaryItems.Add(new FloatSummaryItem(this.textResourceManager.PercentRangeLabel.Value, this.percentage, this.textResourceManager.PercentRangeUnit.Value, true, this.isDeviceConnected));

            // Only rows whose IsAlwaysVisible is true are returned; the rest are dropped here.
            return summaryItems.Where(transfer => transfer.IsAlwaysVisible == true).ToList();
        }

        /// <summary>
        /// Same rows and order as the Volume list. It serves Length tables and None tables outside
        /// manual mode.
        /// </summary>
        private List<SummaryItem> GetCompleteSummaryItemsLength()
        {
            List<SummaryItem> summaryItems = new List<SummaryItem>
            {
                new SummaryItem(this.deviceTagArgument.Label.Value,              this.deviceTagArgument.DisplayValue, string.Empty, false, true),
                new SummaryItem(this.conversionTableTypeArgument.Label.Value,    this.conversionTableTypeArgument.DisplayValue, string.Empty, false, true),
                new SummaryItem(this.lengthUnitArgument.Label.Value,             this.lengthUnitArgument.DisplayValue, string.Empty, false, true)

            };

            summaryItems.Add(new SummaryItem(this.conversionUnitConditionalTexts.AllValues.FirstOrDefault(transfer => transfer != null).Name.Value, this.VisibleConversionUnitArgument.DisplayValue, string.Empty, false, true));

            summaryItems.Add(new FloatSummaryItem(this.percent100LabelArgument.AllValues.FirstOrDefault(transfer => transfer != null).Name.Value, this.conversionMaxArgument.Value,            this.lengthUnit.Symbol, false, true));
            summaryItems.Add(new FloatSummaryItem(this.percent0LabelArgument.AllValues.FirstOrDefault(transfer => transfer != null).Name.Value,  this.conversionMinArgument.Value,           this.lengthUnit.Symbol, false, true));

            summaryItems.Add(new FloatSummaryItem(this.levelMaxArgument.Label.Value,     this.levelMaxArgument.Value, this.levelMaxArgument.Unit, false, this.isDeviceConnected));
            summaryItems.Add(new FloatSummaryItem(this.levelMinArgument.Label.Value,     this.levelMinArgument.Value, this.levelMinArgument.Unit, false, this.isDeviceConnected));

            if (this.shouldDistanceBeConverted == false)
            {
                summaryItems.Add(new FloatSummaryItem(this.textResourceManager.MeasuredDistanceLabel.Value, this.deviceDistanceArgument.Value, this.lengthUnitArgument.DisplayValue, true, this.isDeviceConnected));
            }
            else
            {
                var roundedDistance = Math.Round(this.unitLibraryService.Convert(deviceDistanceArgument.Value, this.LengthUnitValueForDistanceConversion, this.lengthUnitArgument.Value), _dotsToRound);
                summaryItems.Add(new FloatSummaryItem(this.textResourceManager.MeasuredDistanceLabel.Value, roundedDistance, this.lengthUnitArgument.DisplayValue, true, this.isDeviceConnected));    
            }

            summaryItems.Add(new FloatSummaryItem(this.calculatedValuesTextsArgument.AllValues.FirstOrDefault(transfer => transfer != null).Name.Value, this.calculatedValue, this.lengthUnit.Symbol, true, this.isDeviceConnected));
            summaryItems.Add(new FloatSummaryItem(this.textResourceManager.PercentRangeLabel.Value, this.percentage, this.textResourceManager.PercentRangeUnit.Value, true, this.isDeviceConnected));

            return summaryItems.Where(transfer => transfer.IsAlwaysVisible==true).ToList();
        }

        /// <summary>
        /// Same rows as the Volume list, plus an optional minimum flow height row at the end.
        /// </summary>
        private List<SummaryItem> GetCompleteSummaryItemsFlow()
        { 
            List<SummaryItem> summaryItems = new List<SummaryItem>
            {
                new SummaryItem(this.deviceTagArgument.Label.Value,           this.deviceTagArgument.DisplayValue, string.Empty, false, true),
                new SummaryItem(this.conversionTableTypeArgument.Label.Value, this.conversionTableTypeArgument.DisplayValue, string.Empty, false, true),
                new SummaryItem(this.lengthUnitArgument.Label.Value,          this.lengthUnitArgument.DisplayValue, string.Empty, false, true),                
            };

            summaryItems.Add(new SummaryItem(this.conversionUnitConditionalTexts.AllValues.FirstOrDefault(transfer => transfer != null).Name.Value, this.VisibleConversionUnitArgument.DisplayValue, string.Empty, false,true));

            summaryItems.Add(new FloatSummaryItem(this.percent100LabelArgument.AllValues.FirstOrDefault(transfer => transfer!=null).Name.Value, this.conversionMaxArgument.Value,            this.lengthUnit.Symbol, false, true));
            summaryItems.Add(new FloatSummaryItem(this.percent0LabelArgument.AllValues.FirstOrDefault(transfer => transfer!=null).Name.Value,  this.conversionMinArgument.Value,           this.lengthUnit.Symbol, false, true));
                       
            summaryItems.Add(new FloatSummaryItem(this.levelMaxArgument.Label.Value,     this.levelMaxArgument.Value, this.levelMaxArgument.Unit, false, this.isDeviceConnected));
            summaryItems.Add(new FloatSummaryItem(this.levelMinArgument.Label.Value,     this.levelMinArgument.Value, this.levelMinArgument.Unit, false, this.isDeviceConnected));

            if (this.shouldDistanceBeConverted == false)
            {
                summaryItems.Add(new FloatSummaryItem(this.textResourceManager.MeasuredDistanceLabel.Value, this.deviceDistanceArgument.Value, this.lengthUnitArgument.DisplayValue, true, this.isDeviceConnected));
            }
            else
            {
                var roundedDistance = Math.Round(this.unitLibraryService.Convert(deviceDistanceArgument.Value, this.LengthUnitValueForDistanceConversion, this.lengthUnitArgument.Value), _dotsToRound);
                summaryItems.Add(new FloatSummaryItem(this.textResourceManager.MeasuredDistanceLabel.Value, roundedDistance, this.lengthUnitArgument.DisplayValue, true, this.isDeviceConnected));    
            }

            summaryItems.Add(new FloatSummaryItem(this.calculatedValuesTextsArgument.AllValues.FirstOrDefault().Name.Value, this.calculatedValue, this.lengthUnit.Symbol, true, this.isDeviceConnected));
            summaryItems.Add(new FloatSummaryItem(this.textResourceManager.PercentRangeLabel.Value, this.percentage, this.textResourceManager.PercentRangeUnit.Value, true, this.isDeviceConnected));

            // minFlowHeight is formatted with ToString() under the current culture and sent as
            // text, not as a FloatSummaryItem, with the length unit's display text as its unit.
            if (this.isMinimumFlowHeightAvailable == true)
            {
                summaryItems.Add(new SummaryItem(this.textResourceManager.MinFlowHeight.Value, this.minFlowHeight.ToString(), this.lengthUnitArgument.DisplayValue, false, true));
            }

            return summaryItems.Where(transfer => transfer.IsAlwaysVisible==true).ToList();            
        }

        /// <summary>
        /// Manual-mode list. It has no calculated-value row, and all numeric rows use the length
        /// unit's display text as unit, because lengthUnit may never have been set in this mode.
        /// </summary>
        private List<SummaryItem> GetCompleteSummaryItemsNone()
        {
            // True only when the delete buttons are both available and visible. It is used for the
            // length-unit and conversion-unit rows.
            bool isDeleteAvailableAndVisible = this.isDeleteButtonForEachColumnAvailable && this.isDeleteButtonForEachColumnVisible;

            List<SummaryItem> summaryItems = new List<SummaryItem>
            {
                new SummaryItem(this.deviceTagArgument.Label.Value,              this.deviceTagArgument.DisplayValue, string.Empty, false, true),
                new SummaryItem(this.conversionTableTypeArgument.Label.Value,    this.conversionTableTypeArgument.DisplayValue, string.Empty, false, this.isDeleteButtonForEachColumnVisible),
                new SummaryItem(this.lengthUnitArgument.Label.Value,             this.lengthUnitArgument.DisplayValue, string.Empty, false, isDeleteAvailableAndVisible)

            };

            // Each row's final argument comes from the delete-button flags rather than the device
            // connection state.
            summaryItems.Add(new SummaryItem(this.conversionUnitConditionalTexts.AllValues.FirstOrDefault(transfer=> transfer != null).Name.Value, this.VisibleConversionUnitArgument.DisplayValue, string.Empty, false, isDeleteAvailableAndVisible));

            // The 100 %, 0 %, level, distance and percentage rows use the availability flag alone.
            summaryItems.Add(new FloatSummaryItem(this.percent100LabelArgument.AllValues.FirstOrDefault(transfer => transfer != null).Name.Value, this.conversionMaxArgument.Value, this.lengthUnitArgument.DisplayValue, false, this.isDeleteButtonForEachColumnAvailable));
            summaryItems.Add(new FloatSummaryItem(this.percent0LabelArgument.AllValues.FirstOrDefault(transfer => transfer != null).Name.Value, this.conversionMinArgument.Value, this.lengthUnitArgument.DisplayValue, false, this.isDeleteButtonForEachColumnAvailable));

            summaryItems.Add(new FloatSummaryItem(this.levelMaxArgument.Label.Value, this.levelMaxArgument.Value, this.lengthUnitArgument.DisplayValue, false, this.isDeleteButtonForEachColumnAvailable));
            summaryItems.Add(new FloatSummaryItem(this.levelMinArgument.Label.Value, this.levelMinArgument.Value, this.lengthUnitArgument.DisplayValue, false, this.isDeleteButtonForEachColumnAvailable));

            if (this.shouldDistanceBeConverted == false)
            {
                summaryItems.Add(new FloatSummaryItem(this.textResourceManager.MeasuredDistanceLabel.Value, this.deviceDistanceArgument.Value, this.lengthUnitArgument.DisplayValue, true, this.isDeleteButtonForEachColumnAvailable));
            }
            else
            {
                var roundedDistance = Math.Round(this.unitLibraryService.Convert(deviceDistanceArgument.Value, this.LengthUnitValueForDistanceConversion, this.lengthUnitArgument.Value), _dotsToRound);
                summaryItems.Add(new FloatSummaryItem(this.textResourceManager.MeasuredDistanceLabel.Value, roundedDistance, this.lengthUnitArgument.DisplayValue, true, this.isDeleteButtonForEachColumnAvailable));    
            }

            // The percentage here is the one from SetAreasBoundsToDeleteLabelsNone: the level's
            // position between the level bounds.
            summaryItems.Add(new FloatSummaryItem(this.textResourceManager.PercentRangeLabel.Value, this.percentage, this.textResourceManager.PercentRangeUnit.Value, true, this.isDeleteButtonForEachColumnAvailable));

            return summaryItems.Where(transfer=> transfer.IsAlwaysVisible == true).ToList();
        }

        /// <summary>
        /// Stores the unit and value for the summary rows and maps the value to a percentage of the
        /// conversion range.
        /// </summary>
        private void ConvertValuesInLabelsFlow(UnitModel unitVM, double convertedValue)
        {
            this.lengthUnit      = unitVM;
            this.calculatedValue = convertedValue;

            // range * v + offset equals 100 * (v - min) / (max - min). Example: min 100 and max
            // 300 give range 0.5 and offset -50, so v = 150 gives 25 %. When max equals min, the
            // double division yields infinity or NaN instead of throwing.
            var conversionRange  = 100d / (this.conversionMaxArgument.Value - this.conversionMinArgument.Value);
            var conversionOffset = -100d * this.conversionMinArgument.Value / (this.conversionMaxArgument.Value - this.conversionMinArgument.Value);

            // The result is rounded to five decimals and not clamped. In the example, v = 350
            // gives 125 %.
            this.percentage      = this.CalculateResultFromFormula(conversionRange, convertedValue, conversionOffset);
        }

        /// <summary>
        /// Performs the same computation as ConvertValuesInLabelsFlow, for Length and None tables
        /// outside manual mode.
        /// </summary>
        private void ConvertValuesInLabelsLength(UnitModel unitVM, double convertedValue)
        {
            this.lengthUnit      = unitVM;
            this.calculatedValue = convertedValue;

            var conversionRange  = 100d / (this.conversionMaxArgument.Value - this.conversionMinArgument.Value);
            var conversionOffset = -100d * this.conversionMinArgument.Value / (this.conversionMaxArgument.Value - this.conversionMinArgument.Value);

            this.percentage      = this.CalculateResultFromFormula(conversionRange, convertedValue, conversionOffset);
        }

        /// <summary>
        /// The unit whose Symbol labels the conversion values. It comes from the table context, not
        /// from the conversion unit combos.
        /// </summary>
        private HMI.Core.UnitModel GetConversionUnitViewModel() => this.tableContext.DisplayConversionUnit;

        /// <summary>
        /// Only a conversion mode value of exactly 2 selects the manual branch.
        /// </summary>
        private bool IsManualConversionMode()
            => (this.conversionModeArgument.Value == 2);

        /// <summary>
        /// Maps the raw combo value to a table type: 0 and 5 give Volume, 1 and 10 give Flow, 2 and
        /// 4 give Length, and 6 gives Mass. Every other value, including 3, 7, 8 and 9, gives None.
        /// </summary>
        public ConversionTableType GetConversionTableType()
        {
            switch (this.conversionTableTypeArgument.Value)
            {
                case 0:  return ConversionTableType.Volume;
                case 5:  return ConversionTableType.Volume;

                case 1:  return ConversionTableType.Flow;
                case 10: return ConversionTableType.Flow;

                case 2:  return ConversionTableType.Length;
                case 4:  return ConversionTableType.Length;

                case 6:  return ConversionTableType.Mass;

                default: return ConversionTableType.None;
            }
        }

        /// <summary>
        /// Computes range * value + offset and rounds to five decimals. All percentage calculations
        /// go through here.
        /// </summary>
        private double CalculateResultFromFormula(double conversionRange, double flowValuePercentageE9, double distancePercentage)
        {
            return Math.Round(conversionRange * flowValuePercentageE9 + distancePercentage, _dotsToRound);
        }

        /// <summary>
        /// Piecewise linear interpolation of inputValue over the points in the order they are
        /// enumerated; they are not sorted, so ascending X is expected. Example: points (1,10) and
        /// (3,30) with input 2 give slope 10, intercept 0 and result 20.
        /// </summary>
        private double FindScaledValueOfDataPoint(IEnumerable<ConversionTableDataPoint> conversionTable, double inputValue)
        {
            // An implicit starting point at (0,0) is used. An input below the first X interpolates
            // from the origin, so the same points with input 0.5 give 5.
            ConversionTableDataPoint previousDataPoint = new ConversionTableDataPoint(0d, 0d);

            foreach (ConversionTableDataPoint dataPoint in conversionTable)
            {
                // Points missing either coordinate are skipped, so they never become the previous
                // point.
                if (!dataPoint.XValue.HasValue || !dataPoint.YValue.HasValue)
                    continue;

                // The first valid point whose X is above the input closes the segment. The
                // previous point has X at or below the input, so for ascending data the two X
                // values differ.
                if (dataPoint.XValue > inputValue)
                {
                    var slope      = (previousDataPoint.YValue - dataPoint.YValue) / (previousDataPoint.XValue - dataPoint.XValue);
                    var intercept  = dataPoint.YValue - slope * dataPoint.XValue;
                    var result     = slope * inputValue + intercept;

                    // result is nullable because the point coordinates are. It always has a value
                    // here, since both points in use have values.
                    return Math.Round(result.Value, _dotsToRound);
                }

                previousDataPoint = dataPoint;
            }

            // An input at or beyond the last valid X returns that point's Y, so the curve is flat
            // past its end. With no valid points at all, the result is 0.
            return Math.Round(previousDataPoint.YValue.Value, this._dotsToRound);
        }

        /// <summary>
        /// Must be called before GetSummaryItems. The service and table context it stores are used
        /// by CalculateLevel, the table lookup and the distance rows.
        /// </summary>
        public void InitializeNeededOuterArguments(IUnitLibraryService unitLibraryService, IConversionTableContext tableContext, double minFlowHeight, bool areAllDeleteItemsAvailable, bool areAllDeleteItemsVisible)
        {
            this.unitLibraryService      = unitLibraryService;
            this.tableContext            = tableContext;
            this.minFlowHeight           = minFlowHeight;
            this.isDeleteButtonForEachColumnAvailable = areAllDeleteItemsAvailable;
            this.isDeleteButtonForEachColumnVisible   = areAllDeleteItemsVisible;
        }

        /// <summary>
        /// Takes the larger level bound minus the measured distance, so the bounds may be entered
        /// in either order. Example: bounds 10 and 2 with distance 3 give 7.
        /// </summary>
        private double CalculateLevel()
        {
            var maximumLevel     = Math.Max(this.levelMaxArgument.Value, this.levelMinArgument.Value);
            // Uses the same conversion and rounding as the distance row, so the shown distance and
            // the subtracted distance match.
            var sensorDistance   = this.ShouldDistanceBeConverted ? Math.Round(this.unitLibraryService.Convert(this.deviceDistanceArgument.Value, this.LengthUnitValueForDistanceConversion, this.lengthUnitArgument.Value), _dotsToRound) : this.deviceDistanceArgument.Value;
            var level            = maximumLevel - sensorDistance;

            // A distance beyond the larger bound would give a negative level. For example, bounds
            // 10 and 2 with distance 12 give -2, which is raised to 0.
            if (level < 0)
            {
                level = 0;
            }

            return level;
        }

        /// <summary>
        /// Asks the conversion table service to read the actual distance. No field is updated here,
        /// so the new value reaches the summary only through the distance argument on a later
        /// build.
        /// </summary>
        public override async Task ReadDistance()
        {
            // The service reference is disposed when the using block ends, which is after the
            // awaited call completes or throws.
            using (ServiceReference<IConversionTableService> conversionTableServiceRef = this.context.IoCContainer.Resolve<IServiceManager>()
                                                                                             .Get<IConversionTableService>())
            {
                await conversionTableServiceRef.Service.ReadActualDistance();
            }
        }

        /// <summary>
        /// Uses the same resolve, call and dispose pattern as ReadDistance, calling the service's
        /// dependency update.
        /// </summary>
        public async Task UpdateDependencies()
        {
            using (ServiceReference<IConversionTableService> conversionTableServiceRef = this.context.IoCContainer.Resolve<IServiceManager>()
                                                                                             .Get<IConversionTableService>())
            {
                await conversionTableServiceRef.Service.UpdateDepedencies();
            }
        }

        /// <summary>
        /// Manual-mode calculation: sends the level bounds to the service once, then sets
        /// percentage to the level's position between the bounds.
        /// </summary>
        private void SetAreasBoundsToDeleteLabelsNone()
        {
            double maximumLevel = Math.Max(this.levelMaxArgument.Value, this.levelMinArgument.Value);
            double level        = this.CalculateLevel();
            double minimumLevel = Math.Min(this.levelMaxArgument.Value, this.levelMinArgument.Value);

            // The flag is set only after the using block finishes. If SetConversionMax throws, the
            // flag stays false and the next summary build tries again.
            if (this.IsConversionMaxOnDeleteCaseAlreadyCalculated == false)
            {
                using (var conversionTableServiceRef = this.context.IoCContainer.Resolve<IServiceManager>()
                                                           .Get<IConversionTableService>())
                {
                    IConversionTableService conversionTableService = conversionTableServiceRef.Service;
                    // The larger bound is passed first, regardless of which combo holds it.
                    conversionTableService.SetConversionMax(maximumLevel, minimumLevel);
                }

                this.IsConversionMaxOnDeleteCaseAlreadyCalculated = true;
            }

            // The denominator is the maximum minus the minimum level, so 100 % falls at the
            // maximum and 0 % at the minimum. Example: bounds 10 and 2 give range 12.5 and offset
            // -25, so a level of 4 gives 25 %. Equal bounds divide by zero.
            double percentageRange  = 100d / (maximumLevel - minimumLevel);
            double percentageOffset = -100d * minimumLevel / (maximumLevel - minimumLevel);

            // The result is not clamped. With bounds 10 and 2, a level of 0 (a distance at or past
            // the larger bound) gives -25 %.
            this.percentage = this.CalculateResultFromFormula(percentageRange, level, percentageOffset);
        }
    }
}
