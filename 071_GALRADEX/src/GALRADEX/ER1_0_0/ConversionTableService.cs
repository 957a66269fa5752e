/*
 * Defines a wizard service for a device conversion table. It builds ten parameter structures, each
 * on first access, at a fixed step from a base offset, and reuses them after that. It wires their
 * arguments into eight ordered wizard pages, a validator chain, a list of table points and two
 * critical-argument sets. Pages and properties that read the same structure share the same
 * argument objects. Integer table-type codes 0 to 3 are mapped to and from the contract enum, and
 * several unit lookups branch on the table type currently selected.
 */
namespace GALRADEX.ER1_0_0
{
    using System;
    using LevelBasicWizardsServices.Contracts.ConversionTable.ServiceModel.GDC;
    using LevelBasicWizardsServices.Contracts.ConversionTable.Hmi;
    using BasicWizardService.Contract.Hmi;
    using LevelBasicWizardsServices.Contracts.SharedPageContracts.TankShape;
    using TextResources;
    using HMI.Base;
    using HMI.Base.Communication;
    using HMI.Core;
    using HMI.Core.ContractGeneration;
    using HMI.Core.Services;

    using LevelBasicWizardsServices.Contracts.ConversionTable;
    using LevelBasicWizardsServices.Contracts.SharedPageContracts;
    using System.Collections.Generic;
    using System.Linq;
    using System.Runtime;
    using Level.ConversionTable.Model.Validators;
    using Level.ConversionTable.Model;
    using Level.ConversionTable;

    /// <summary>
    /// One object serves as the conversion-table contract, the critical-dependency provider and the
    /// unit resolver. GetConversionTableContext passes this object itself into the context it
    /// creates.
    /// </summary>
    public class ConversionTableService : ContractBase, IGdcConversionTableContract, ICriticalDependencies, IUnitResolver
    {
        /// <summary>
        /// Default side and radius for tank shapes, handed only to DeviceSpecificDataProvider. They
        /// are fixed here and never read from a device argument.
        /// </summary>
        private const double tankShapesDefaultSideValue = 1000;
        private const double tankShapesDefaultRadiusValue = 500;
        /// <summary>
        /// These output-function codes, together with CO_Output1Function_PV_Output_Conversion (3),
        /// are the values for which IsModyfingCurrentOutputWhenDeletingTableAllowed returns true.
        /// </summary>
        private const int currentOutput_UllageConversionValue = 4;
        private const int currentOutput_Totalizer1 = 5;
        private const int currentOutput_GlobalTotalizer = 7;
        /// <summary>
        /// A file-dialog filter in the usual description|patterns form, with patterns separated by
        /// semicolons. It is handed to the table page as its list of selectable file types.
        /// </summary>
        private const string availableConfigurationFileFilters = "Configuration files (*.ecfg *.rec *.csv)|*.ecfg;*.rec;*.csv";
        /// <summary>
        /// Stored for BuildSummaryPage, which forwards it to the summary page. The offset-taking
        /// constructor never assigns it, so it stays null there.
        /// </summary>
        private readonly IHmiContractContext context;
        /// <summary>
        /// Built on the first read of DeviceSpecificDataProvider and reused afterwards. The
        /// tank-shape page builder reads it, so it is created while the pages are built.
        /// </summary>
        private IDeviceSpecificDataProvider deviceSpecificDataProvider = null;

        /// <summary>
        /// Backing fields for the lazily built structure properties further down; null means not
        /// built yet. They are public, so a value assigned before first access is used instead of a
        /// new structure.
        /// </summary>
        public ConversionTableService_ConversionModePage_ES _ConversionTableService_ConversionModePage_ES;
        public ConversionTable_ES _ConversionTable_ES;
        public ConversionTableService_TablePage_ES _ConversionTableService_TablePage_ES;
        public ConversionTableService_UnitsPage_ES _ConversionTableService_UnitsPage_ES;
        public ConversionTableService_TankShapesPage_ES _ConversionTableService_TankShapesPage_ES;
        public ConversionTableService_CustomFormulaPage_ES _ConversionTableService_CustomFormulaPage_ES;
        public ConversionTableService_SummaryPage_ES _ConversionTableService_SummaryPage_ES;
        public ConversionTableService_EditOutputScalePage_ES _ConversionTableService_EditOutputScalePage_ES;
        public ConversionTableService_UnitsDeletePage_ES _ConversionTableService_UnitsDeletePage_ES;
        public ConversionTableService_CRITICALPARAMETERS_ES _ConversionTableService_CRITICALPARAMETERS_ES;

        /// <summary>
        /// Builds everything in a fixed order: validators, pages, points, then critical arguments.
        /// Offset is not set by this constructor, so it keeps its default of zero and the
        /// structures are placed at offsets 0, 3, 106 and so on.
        /// </summary>
        public ConversionTableService(IHmiContractContext context)
            : base(context.Arguments, context.Environment, context.TextResourceManager)
        {
            // This assignment must come before Pages is built, because BuildSummaryPage passes
            // this.context into the summary page contract.
            this.context = context;

            // MinSize and MaxSize are constant-valued properties, so they can be read before any
            // structure exists. The row-count validators receive 2 and 48 as their limits.
            // FirstRowValidator receives two zeros, whose handling lies in that validator.
            this.Validators = [
                    new FirstRowValidator(this.TextResourceManager, 0, 0),
                    new IncreasingTableValidator(this.TextResourceManager),
                    new MinRowCountValidator(this.TextResourceManager, this.MinSize),
                    new MaxRowCountValidator(this.TextResourceManager, this.MaxSize),
                    new PositiveNumberValidators(this.TextResourceManager),
                    new EmptyRowsValidator(this.TextResourceManager),
                ];

            // The list order matches the ids "1" to "8" that the builders pass. Each builder
            // reaches its structure through the lazy properties, so this step creates every
            // structure except the critical-parameters one. ConversionTable_ES is created by the
            // first builder through Size.
            this.Pages =
            [
               BuildConversionModePage(this.ConversionTableService_ConversionModePage_ES), BuildUnitsPage(ConversionTableService_UnitsPage_ES), BuildUnitsDeletePage(ConversionTableService_UnitsDeletePage_ES),BuildTankShapePage(ConversionTableService_TankShapesPage_ES), BuildCustomFormulaPage(ConversionTableService_CustomFormulaPage_ES),
               BuildTablePage(ConversionTableService_TablePage_ES), BuildEditOutputScalePage(ConversionTableService_EditOutputScalePage_ES), BuildSummaryPage(this.ConversionTableService_SummaryPage_ES)
            ];

            // Each of the three ConversionTable_ES sub-structures supplies its double arguments,
            // paired in order into X/Y points. AddRange runs the lazy iterator immediately, so
            // Points is a fixed list built once. For example, three structures of 64 doubles each
            // would give 96 points.
            var list = new List<PointArgument>();
            list.AddRange(UpdatePointList(this.ConversionTable_ES.Struct_51000.ClassArguments.OfType<TypedArgument<double>>().ToArray()));
            list.AddRange(UpdatePointList(this.ConversionTable_ES.Struct_51064.ClassArguments.OfType<TypedArgument<double>>().ToArray()));
            list.AddRange(UpdatePointList(this.ConversionTable_ES.Struct_51128.ClassArguments.OfType<TypedArgument<double>>().ToArray()));
            this.Points = list;



            // CriticalArguments is a get-only auto-property, so this constructor is the only place
            // it can be assigned.
            CriticalArguments = new CriticalArguments();


            // Arguments of the critical-parameters structure are registered under two triggers,
            // one set for ServiceStart and one for OnDemand. Reading that structure here is what
            // first creates it.
            this.CriticalArguments.Add(CriticalArguments.Trigger.ServiceStart, this.ConversionTableService_CRITICALPARAMETERS_ES.ConversionTableService_CRITICALPARAMETERS_ServiceStart.ClassArguments);
            this.CriticalArguments.Add(CriticalArguments.Trigger.OnDemand, this.ConversionTableService_CRITICALPARAMETERS_ES.ConversionTableService_CRITICALPARAMETERS_OnDemand.ClassArguments);

        }


        public CriticalArguments CriticalArguments { get; }

        public IEnumerable<PageContract> Pages { get; }


        /// <summary>
        /// Always true. It is passed to both the table page and the summary page.
        /// </summary>
        public bool IsMinimumFlowHeightAvailable => true;

        /// <summary>
        /// This reads the type from ConversionTable_ES. The units, tank-shape and table pages are
        /// instead given the Par_50605_ConversionTableType of their own structures, and the summary
        /// page the one from the units structure.
        /// </summary>
        public IComboTypedArgument<int, IStandardComboMember<int>> ConversionTableType => this.ConversionTable_ES.Par_50605_ConversionTableType;

        public IComboTypedArgument<int, IStandardComboMember<int>> LengthUnit => this.ConversionTableService_UnitsPage_ES.UnitPar_50601_LengthUnit;

        public IComboTypedArgument<int, IStandardComboMember<int>> ConversionUnit => this.ConversionTable_ES.UnitPar_50602_ConversionTableUnit;

        public IComboTypedArgument<int, IStandardComboMember<int>> LocalDisplayConversionUnit => this.ConversionTableService_UnitsPage_ES.Par_50702_LocDisp_ConversionTableUnit;

        public IComboTypedArgument<int, IStandardComboMember<int>> OutputFunctionPv => this.ConversionTableService_EditOutputScalePage_ES.Par_52000_CO_Output1Function_PV;

        /// <summary>
        /// Taken from the summary page structure, the same argument the summary page receives.
        /// </summary>
        public TypedArgument<double> Distance => this.ConversionTableService_SummaryPage_ES.Par_42009_Distance_Clone_0;

        public TypedArgument<int> Size => this.ConversionTable_ES.Par_50606_ConversionTableSize;

        /// <summary>
        /// Taken from ConversionTable_ES. It is not handed to any page in this class.
        /// </summary>
        public TypedArgument<double> MinimumFlowHeight => this.ConversionTable_ES.Par_50607_Conversion_MinimumFlowHeight_mm;

        public TypedArgument<double> LevelMax => this.ConversionTableService_UnitsPage_ES.Par_31002_LevelMax_Clone_0;

        public TypedArgument<double> LevelMin => this.ConversionTableService_UnitsPage_ES.Par_31000_LevelMin_Clone_0;

        /// <summary>
        /// ConversionMax and ConversionMin are the same scale arguments that the edit-output-scale
        /// page, the summary page and GetCommonFinishOperationParameters use.
        /// </summary>
        public TypedArgument<double> ConversionMax => this.ConversionTableService_EditOutputScalePage_ES.Par_52008_CO_Output1ScaleMax;

        public TypedArgument<double> ConversionMin => this.ConversionTableService_EditOutputScalePage_ES.Par_52006_CO_Output1ScaleMin;

        public IComboTypedArgument<int, IStandardComboMember<int>> FlowUnits => this.ConversionTableService_UnitsPage_ES.ConversionTable_VolumeFlowUnit;

        public IComboTypedArgument<int, IStandardComboMember<int>> VolumeUnits => this.ConversionTableService_UnitsPage_ES.Conversion_VolumeUnit;

        public IComboTypedArgument<int, IStandardComboMember<int>> TableImportedStatus => this.ConversionTable_ES.ConversionTableService_TableImportedStatus;

        public IComboTypedArgument<int, IStandardComboMember<int>> ConversionTableEnabled => this.ConversionTableService_TablePage_ES.Par_50651_ConversionTableEnable;

        /// <summary>
        /// MinSize feeds the min-row validator. MaxSize feeds the max-row validator,
        /// DeviceSpecificDataProvider and the custom formula page.
        /// </summary>
        public int MinSize => 2;

        public int MaxSize => 48;

        /// <summary>
        /// 49 is also the value GetDefaultDisplayConversionUnitId and DeviceConversionUnitId return
        /// for the Length table type.
        /// </summary>
        public int DeviceLengthUnitId => 49;

        /// <summary>
        /// MeterInputUnit (45) and CubicMeterOutputUnit (43) go to both DeviceSpecificDataProvider
        /// and GetConversionTableContext. CubicMeterPerSecondOutputUnit (28) goes only to the
        /// provider.
        /// </summary>
        public int MeterInputUnit => 45;

        public int CubicMeterPerSecondOutputUnit => 28;

        public int CubicMeterOutputUnit => 43;

        public int CubicMeterPerHourOutputUnit => 19;

        public int DecimalsNumber => 3;

        /// <summary>
        /// 2 is the same integer code that MapConversionTableType maps to Length.
        /// </summary>
        public int TableType_Level => 2;

        /// <summary>
        /// Codes compared against OutputFunctionPv.Value. Of these two, only the conversion code
        /// (3) is among the values that allow the current output to be modified when the table is
        /// deleted.
        /// </summary>
        public int CO_Output1Function_PV_Output_Level => 1;

        public int CO_Output1Function_PV_Output_Conversion => 3;

        public IEnumerable<PointArgument> Points { get; }

        /// <summary>
        /// Returns true only when the output function value is 3, 4, 5 or 7. For example, 1
        /// (CO_Output1Function_PV_Output_Level) or 6 gives false. The value is re-read from the
        /// combo argument on every comparison.
        /// </summary>
        public bool IsModyfingCurrentOutputWhenDeletingTableAllowed()
        {
            return this.OutputFunctionPv.Value == this.CO_Output1Function_PV_Output_Conversion || this.OutputFunctionPv.Value == currentOutput_UllageConversionValue || this.OutputFunctionPv.Value == currentOutput_Totalizer1 || this.OutputFunctionPv.Value == currentOutput_GlobalTotalizer;
        }

        /// <summary>
        /// Turns a flat argument array into points by taking consecutive elements as X then Y. The
        /// yielded points hold the argument objects themselves, not copies of their values.
        /// </summary>
        private IEnumerable<PointArgument> UpdatePointList(TypedArgument<double>[] args)
        {
            // The Length - 1 bound skips a lone trailing element. For example, five arguments give
            // pairs (0,1) and (2,3) and the fifth is ignored. Zero or one argument gives no
            // points.
            for (int i = 0; i < args.Length - 1; i += 2)
            {
                yield return new PointArgument() { XValue = args[i], YValue = args[i + 1] };
            }
        }

        /// <summary>
        /// Created once and cached. The arguments are the device length unit 49, MaxSize 48, units
        /// 45, 43 and 28, the tank defaults 1000 and 500, and two -1 values whose meaning lies in
        /// the provider.
        /// </summary>
        public IDeviceSpecificDataProvider DeviceSpecificDataProvider => deviceSpecificDataProvider ?? (deviceSpecificDataProvider = new DeviceSpecificDataProvider(DeviceLengthUnitId, MaxSize, MeterInputUnit, CubicMeterOutputUnit, CubicMeterPerSecondOutputUnit, tankShapesDefaultSideValue, tankShapesDefaultRadiusValue, -1, -1));

        public IEnumerable<ConversionTableValidator> Validators { get; }

        /// <summary>
        /// Builds a new context on every call. It hands over the validator chain, the table size
        /// argument, this service, units 43 and 45, the type, length, volume and flow combos, and
        /// null as the last argument.
        /// </summary>
        public IConversionTableContext GetConversionTableContext()
        {
            return new ConversionTableContext(this.Validators, this.Size, this, this.CubicMeterOutputUnit, this.MeterInputUnit, this.ConversionTableType, this.LengthUnit, this.VolumeUnits, this.FlowUnits, null);
        }

        /// <summary>
        /// Maps the stored integer to the enum: 0 Volume, 1 Flow, 2 Length, 3 Mass. Any other
        /// value, such as 7 or -1, falls back to Volume.
        /// </summary>
        public LevelBasicWizardsServices.Contracts.ConversionTable.ConversionTableType MapConversionTableType(int conversionTableType)
        {
            switch (conversionTableType)
            {
                case (int)0:
                    return LevelBasicWizardsServices.Contracts.ConversionTable.ConversionTableType.Volume;
                case (int)1:
                    return LevelBasicWizardsServices.Contracts.ConversionTable.ConversionTableType.Flow;
                case (int)2:
                    return LevelBasicWizardsServices.Contracts.ConversionTable.ConversionTableType.Length;
                case 3:
                    return LevelBasicWizardsServices.Contracts.ConversionTable.ConversionTableType.Mass;
                default:
                    return LevelBasicWizardsServices.Contracts.ConversionTable.ConversionTableType.Volume;
            }
        }

        /// <summary>
        /// The inverse of MapConversionTableType for the four known members; any other enum value
        /// gives 0. A round trip keeps 0 to 3 unchanged, while an out-of-range integer such as 5
        /// comes back as 0.
        /// </summary>
        public int ReverseMapConversionTableType(LevelBasicWizardsServices.Contracts.ConversionTable.ConversionTableType conversionTableType)
        {
            switch (conversionTableType)
            {
                case LevelBasicWizardsServices.Contracts.ConversionTable.ConversionTableType.Volume:
                    return (int)0;
                case LevelBasicWizardsServices.Contracts.ConversionTable.ConversionTableType.Flow:
                    return (int)1;
                case LevelBasicWizardsServices.Contracts.ConversionTable.ConversionTableType.Length:
                    return (int)2;
                case LevelBasicWizardsServices.Contracts.ConversionTable.ConversionTableType.Mass:
                    return (int)3;
                default:
                    return (int)0;
            }
        }

        /// <summary>
        /// Reports the current value of whichever unit combo matches the table type. Volume reads
        /// VolumeUnits, Flow reads FlowUnits and Length reads LengthUnit.
        /// </summary>
        public int MapDefaultUnitToConversionUnit()
        {
            // The cast routes the call through the IConversionTableContract interface. The current
            // ConversionTableType value is mapped first, so an unknown code is treated as Volume.
            switch (((IConversionTableContract)this).MapConversionTableType(this.ConversionTableType.Value))
            {
                case LevelBasicWizardsServices.Contracts.ConversionTable.ConversionTableType.Volume:
                    return this.VolumeUnits.Value;
                case LevelBasicWizardsServices.Contracts.ConversionTable.ConversionTableType.Flow:
                    return this.FlowUnits.Value;
                case LevelBasicWizardsServices.Contracts.ConversionTable.ConversionTableType.Length:
                    return this.LengthUnit.Value;
                // Mass and any other enum value reach this branch and report the length unit.
                default:
                    return this.LengthUnit.Value;
            }
        }

        /// <summary>
        /// Volume gives 41, Flow 24 and Length 49. Mass and unknown types fall to 41, so a code of
        /// 3 or 9 both give 41.
        /// </summary>
        public int GetDefaultDisplayConversionUnitId()
        {
            switch (((IConversionTableContract)this).MapConversionTableType(this.ConversionTableType.Value))
            {
                case LevelBasicWizardsServices.Contracts.ConversionTable.ConversionTableType.Volume:
                    return 41;
                case LevelBasicWizardsServices.Contracts.ConversionTable.ConversionTableType.Flow:
                    return 24;
                case LevelBasicWizardsServices.Contracts.ConversionTable.ConversionTableType.Length:
                    return 49;
                default:
                    return 41;
            }
        }

        /// <summary>
        /// A new list on each call, holding the output function and scale min and max. These are
        /// the same objects exposed by OutputFunctionPv, ConversionMin and ConversionMax.
        /// </summary>
        public IEnumerable<IArgument> GetCommonFinishOperationParameters()
        {
            return new List<IArgument>
            {
                this.OutputFunctionPv,
                this.ConversionTableService_EditOutputScalePage_ES.Par_52006_CO_Output1ScaleMin,
                this.ConversionTableService_EditOutputScalePage_ES.Par_52008_CO_Output1ScaleMax
            };
        }

        /// <summary>
        /// Uses the same mapping as GetDefaultDisplayConversionUnitId. The two are written
        /// separately, so a change to one mapping has to be made in both.
        /// </summary>
        public int DeviceConversionUnitId
        {
            get
            {
                switch (((IConversionTableContract)this).MapConversionTableType(this.ConversionTableType.Value))
                {
                    case LevelBasicWizardsServices.Contracts.ConversionTable.ConversionTableType.Volume:
                        return 41;
                    case LevelBasicWizardsServices.Contracts.ConversionTable.ConversionTableType.Flow:
                        return 24;
                    case LevelBasicWizardsServices.Contracts.ConversionTable.ConversionTableType.Length:
                        return 49;
                    default:
                        return 41;
                }
            }
        }
        #region Default AccessRole
        /// <summary>
        /// Writing any argument of this contract requires the Service access role.
        /// </summary>
        public AccessRole RequiredWriteAccessRole => AccessRole.Service;
        #endregion
        #region PageContractBuilders
        /// <summary>
        /// Return Conversion Mode Wizard page.
        /// </summary>
        private PageContract BuildConversionModePage(ConversionTableService_ConversionModePage_ES pageStruct)
        {
            // Page id "1". Passing Size gives the page the table-size argument from
            // ConversionTable_ES.
            return new ConversionModePageContract(pageStruct.ConversionTableService_ConversionModePage_Title, pageStruct.ConversionTableService_ConversionModePage_Description, "1", this.Size, pageStruct.ConversionTableModeType);
        }

        /// <summary>
        /// Return Units Wizard page.
        /// </summary>
        private PageContract BuildUnitsPage(ConversionTableService_UnitsPage_ES pageStruct)
        {
            // Page id "2" with no description. The volume and flow unit combos are passed as a
            // list in that order, along with the units structure's own level max and min.
            return new UnitsPageContract(pageStruct.ConversionTableService_UnitsPage_Title, null, "2", pageStruct.ConversionTableService_UnitsPage_Visibility, pageStruct.UnitPar_50601_LengthUnit, pageStruct.Par_50605_ConversionTableType, new List<IComboTypedArgument<int, IStandardComboMember<int>>>() {
                                                                                                                 pageStruct.Conversion_VolumeUnit,
                                                                                                                 pageStruct.ConversionTable_VolumeFlowUnit }, pageStruct.ConversionTypePathSelector, pageStruct.Par_31002_LevelMax_Clone_0, pageStruct.Par_31000_LevelMin_Clone_0);
        }

        /// <summary>
        /// Return DeleteTable Wizard page.
        /// </summary>
        private PageContract BuildUnitsDeletePage(ConversionTableService_UnitsDeletePage_ES pageStruct)
        {
            // Page id "3". Title, visibility and output function come from the delete page's
            // structure, while the length unit and level limits come from the units page
            // structure. The two pages therefore share those argument objects.
            return new UnitsDeletePageContract(pageStruct.ConversionTableService_UnitsPage_Title, null, "3", pageStruct.ConversionTableService_UnitsDeletePage_Visibility, this.ConversionTableService_UnitsPage_ES.UnitPar_50601_LengthUnit, pageStruct.Par_52000_CO_Output1Function_PV, this.ConversionTableService_UnitsPage_ES.Par_31002_LevelMax_Clone_0, this.ConversionTableService_UnitsPage_ES.Par_31000_LevelMin_Clone_0);
        }

        /// <summary>
        /// Return Tank Shape Wizard page.
        /// </summary>
        private PageContract BuildTankShapePage(ConversionTableService_TankShapesPage_ES pageStruct)
        {
            // Page id "4". It gets the cached device data provider, the shared length unit, its
            // own structure's table type, and the measuring range and 0-percent distance from
            // ConversionTable_ES. The last two arguments are null.
            return new TanksShapePageContract(pageStruct.ConversionTableService_TankShapesPage_Title, null, "4", this.TextResourceManager, this.DeviceSpecificDataProvider, pageStruct.ConversionTableService_TanksPage_Visibility, this.LengthUnit, pageStruct.Par_50605_ConversionTableType, new[] { this.ConversionUnit }, this.ConversionTableService_UnitsPage_ES.Par_31002_LevelMax_Clone_0, this.ConversionTable_ES.Par_50632_Setup_MeasuringRange, this.ConversionTable_ES.Par_50630_Setup_Distance_0percent, null, null);
        }

        /// <summary>
        /// Return Select Formula Wizard page.
        /// </summary>
        private PageContract BuildCustomFormulaPage(ConversionTableService_CustomFormulaPage_ES pageStruct)
        {
            // Page id "5". MaxSize 48 is passed here, and the level limits and measuring range are
            // shared with the units and tank-shape pages.
            return new CustomFormulaPageContract(pageStruct.ConversionTableService_CustomFormulaPage_Title, null, "5", this.LengthUnit, this.ConversionUnit, this.ConversionTableService_UnitsPage_ES.Par_31002_LevelMax_Clone_0, this.ConversionTableService_UnitsPage_ES.Par_31000_LevelMin_Clone_0, this.MaxSize, pageStruct.ConversionTableService_CustomFormulaPage_Visibility, this.TextResourceManager, this.ConversionTable_ES.Par_50632_Setup_MeasuringRange);
        }

        /// <summary>
        /// Return Conversion Table Wizard page.
        /// </summary>
        /// <returns>Conversion Table</returns>
        private PageContract BuildTablePage(ConversionTableService_TablePage_ES pageStruct)
        {
            // Page id "6". The volume and flow combos come in that order, and the file filter
            // string defined above is passed in as well.
            return new TablePageContract(pageStruct.ConversionTableService_ConversionTablePage_Title, null, "6", pageStruct.ConversionTableService_TablePage_Visible, this.LengthUnit, new List<IComboTypedArgument<int, IStandardComboMember<int>>> { this.VolumeUnits, this.FlowUnits }, pageStruct.ConversionTable_SourceTexts, pageStruct.ConversionTable_DestinationTexts, pageStruct.Par_50605_ConversionTableType, this.IsMinimumFlowHeightAvailable, availableConfigurationFileFilters, this.TextResourceManager);
        }

        /// <summary>
        /// Return Output Scale Wizard page.
        /// </summary>
        /// <returns>Output Scale Wizard page</returns>
        private PageContract BuildEditOutputScalePage(ConversionTableService_EditOutputScalePage_ES pageStruct)
        {
            // Page id "7". The scale min and max passed here are the same objects exposed as
            // ConversionMin and ConversionMax.
            return new EditOutputScalePageContract(pageStruct.ConversionTableService_EditOutputScalePage_Title, null, "7", pageStruct.Par_52006_CO_Output1ScaleMin, pageStruct.Par_52008_CO_Output1ScaleMax, pageStruct.ConversionTable_ConversionTypeUnitsText, pageStruct.ConversionTable_ConversionTableType100PercentText, pageStruct.ConversionTable_ConversionTableType0PercentText, pageStruct.Par_52000_CO_Output1Function_PV, pageStruct.ConversionTableService_EditOutputScalePage_Visibility, this.TextResourceManager);
        }

        /// <summary>
        /// Return the Conversion Table Summary Wizard page.
        /// </summary>
        private PageContract BuildSummaryPage(ConversionTableService_SummaryPage_ES pageStruct)
        {
            // Eight picture structures, four liquid and four solid, each supply an image argument,
            // that argument's default value and a legend. The array below keeps that order.
            var conversionTableService_SummaryPage_Picture_Liquid_ES = pageStruct.ConversionTableService_SummaryPage_Pictures.ConversionTableService_SummaryPage_Picture_Liquid;
            var conversionTableService_SummaryPage_Picture_Liquid_FreeAir_ES = pageStruct.ConversionTableService_SummaryPage_Pictures.ConversionTableService_SummaryPage_Picture_Liquid_FreeAir;
            var conversionTableService_SummaryPage_Picture_Liquid_OpenChannel_ES = pageStruct.ConversionTableService_SummaryPage_Pictures.ConversionTableService_SummaryPage_Picture_Liquid_OpenChannel;
            var conversionTableService_SummaryPage_Picture_Liquid_IBC_ES = pageStruct.ConversionTableService_SummaryPage_Pictures.ConversionTableService_SummaryPage_Picture_Liquid_IBC;
            var conversionTableService_SummaryPage_Picture_Solid_ES = pageStruct.ConversionTableService_SummaryPage_Pictures.ConversionTableService_SummaryPage_Picture_Solid;
            var conversionTableService_SummaryPage_Picture_Solid_Heap_ES = pageStruct.ConversionTableService_SummaryPage_Pictures.ConversionTableService_SummaryPage_Picture_Solid_Heap;
            var conversionTableService_SummaryPage_Picture_Solid_Conveyor_Belt_ES = pageStruct.ConversionTableService_SummaryPage_Pictures.ConversionTableService_SummaryPage_Picture_Solid_Conveyor_Belt;
            var conversionTableService_SummaryPage_Picture_Solid_Crusher_ES = pageStruct.ConversionTableService_SummaryPage_Pictures.ConversionTableService_SummaryPage_Picture_Solid_Crusher;

            ImageWithLegendContract[] imagesWithLegend = new[]
            {
                new ImageWithLegendContract(conversionTableService_SummaryPage_Picture_Liquid_ES.Conversion_SummaryPage_Picture_Liquid, conversionTableService_SummaryPage_Picture_Liquid_ES.Conversion_SummaryPage_Picture_Liquid.DefaultValue, conversionTableService_SummaryPage_Picture_Liquid_ES.SummaryPage_Picture_Legend),
                new ImageWithLegendContract(conversionTableService_SummaryPage_Picture_Liquid_FreeAir_ES.Conversion_SummaryPage_Picture_Liquid_FreeAir, conversionTableService_SummaryPage_Picture_Liquid_FreeAir_ES.Conversion_SummaryPage_Picture_Liquid_FreeAir.DefaultValue, conversionTableService_SummaryPage_Picture_Liquid_FreeAir_ES.SummaryPage_Picture_Legend),
                new ImageWithLegendContract(conversionTableService_SummaryPage_Picture_Liquid_OpenChannel_ES.Conversion_SummaryPage_Picture_Liquid_Open_Channel, conversionTableService_SummaryPage_Picture_Liquid_OpenChannel_ES.Conversion_SummaryPage_Picture_Liquid_Open_Channel.DefaultValue, conversionTableService_SummaryPage_Picture_Liquid_OpenChannel_ES.SummaryPage_Picture_Legend),
                new ImageWithLegendContract(conversionTableService_SummaryPage_Picture_Liquid_IBC_ES.ConversionTable_SummaryPage_Picture_Liquid_IBC, conversionTableService_SummaryPage_Picture_Liquid_IBC_ES.ConversionTable_SummaryPage_Picture_Liquid_IBC.DefaultValue, conversionTableService_SummaryPage_Picture_Liquid_IBC_ES.SummaryPage_Picture_Legend),
                new ImageWithLegendContract(conversionTableService_SummaryPage_Picture_Solid_ES.ConversionTable_SummaryPage_Picture_Solid, conversionTableService_SummaryPage_Picture_Solid_ES.ConversionTable_SummaryPage_Picture_Solid.DefaultValue, conversionTableService_SummaryPage_Picture_Solid_ES.SummaryPage_Picture_Legend),
                new ImageWithLegendContract(conversionTableService_SummaryPage_Picture_Solid_Heap_ES.Conversion_SummaryPage_Picture_Solid_Heap, conversionTableService_SummaryPage_Picture_Solid_Heap_ES.Conversion_SummaryPage_Picture_Solid_Heap.DefaultValue, conversionTableService_SummaryPage_Picture_Solid_Heap_ES.SummaryPage_Picture_Legend),
                new ImageWithLegendContract(conversionTableService_SummaryPage_Picture_Solid_Conveyor_Belt_ES.Conversion_SummaryPage_Picture_Solid_Conveyor_Belt, conversionTableService_SummaryPage_Picture_Solid_Conveyor_Belt_ES.Conversion_SummaryPage_Picture_Solid_Conveyor_Belt.DefaultValue, conversionTableService_SummaryPage_Picture_Solid_Conveyor_Belt_ES.SummaryPage_Picture_Legend),
                new ImageWithLegendContract(conversionTableService_SummaryPage_Picture_Solid_Crusher_ES.Conversion_SummaryPage_Picture_Solid_Crusher, conversionTableService_SummaryPage_Picture_Solid_Crusher_ES.Conversion_SummaryPage_Picture_Solid_Crusher.DefaultValue, conversionTableService_SummaryPage_Picture_Solid_Crusher_ES.SummaryPage_Picture_Legend)
            };

            // Page id "8". It gathers arguments from the summary, units, edit-output-scale and
            // conversion-mode structures, plus the stored context and the picture array. It reads
            // the table type from the units structure.
            return new SummaryPageContract(pageStruct.ConversionTableService_SummaryPage_Title, null, "8", pageStruct.MnuEp_Tag_1801, pageStruct.Par_42009_Distance_Clone_0, this.ConversionTableService_UnitsPage_ES.Par_50605_ConversionTableType, this.ConversionTableService_UnitsPage_ES.Par_31002_LevelMax_Clone_0, this.ConversionTableService_UnitsPage_ES.Par_31000_LevelMin_Clone_0, this.LengthUnit, new[] { this.ConversionUnit }, this.ConversionTableService_EditOutputScalePage_ES.Par_52006_CO_Output1ScaleMin, this.ConversionTableService_EditOutputScalePage_ES.Par_52008_CO_Output1ScaleMax, this.ConversionTableService_EditOutputScalePage_ES.ConversionTable_ConversionTableType100PercentText, this.ConversionTableService_EditOutputScalePage_ES.ConversionTable_ConversionTableType0PercentText, pageStruct.ConversionTable_VolumeOrVolumeFlowCalculated_Text, this.ConversionTableService_ConversionModePage_ES.ConversionTableModeType, this.IsMinimumFlowHeightAvailable, this.context, imagesWithLegend, this.ConversionTableService_SummaryPage_ES.ConversionTable_ConversionTableConditionalUnitLabels, this.TableImportedStatus, this.ConversionTableService_SummaryPage_ES.Par_35004_QuicksetupApplicationType, this.ConversionTableService_SummaryPage_ES.Par_35003_QuicksetupMediumType );
        }
        #endregion

        #region Common
        /// <summary>
        /// Offset added to all the address
        /// </summary>
        public int Offset { get; }

        /// <summary>
        /// Only Offset is set here. Pages, Validators, Points, CriticalArguments and context are
        /// assigned only by the other constructor, so they stay null when this one is used.
        /// </summary>
        public ConversionTableService(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset)
           : base(arguments, environment, textResourceManager)
        {
            this.Offset = offset;
        }

        /// <summary>
        /// Each structure is built once, at Offset plus a fixed step: 0, 3, 106, 112, 123, 127,
        /// 129, 152, 160 and 163. The steps rise in the same order ClassArguments walks the
        /// structures, and the last starts 13 before StructureLength 176.
        /// </summary>
        public ConversionTableService_ConversionModePage_ES ConversionTableService_ConversionModePage_ES => _ConversionTableService_ConversionModePage_ES ?? (_ConversionTableService_ConversionModePage_ES = new ConversionTableService_ConversionModePage_ES(this.Arguments, this.Environment, this.TextResourceManager, this.Offset));

        public ConversionTable_ES ConversionTable_ES => _ConversionTable_ES ?? (_ConversionTable_ES = new ConversionTable_ES(this.Arguments, this.Environment, this.TextResourceManager, this.Offset + 3));

        public ConversionTableService_TablePage_ES ConversionTableService_TablePage_ES => _ConversionTableService_TablePage_ES ?? (_ConversionTableService_TablePage_ES = new ConversionTableService_TablePage_ES(this.Arguments, this.Environment, this.TextResourceManager, this.Offset + 106));

        public ConversionTableService_UnitsPage_ES ConversionTableService_UnitsPage_ES => _ConversionTableService_UnitsPage_ES ?? (_ConversionTableService_UnitsPage_ES = new ConversionTableService_UnitsPage_ES(this.Arguments, this.Environment, this.TextResourceManager, this.Offset + 112));

        public ConversionTableService_TankShapesPage_ES ConversionTableService_TankShapesPage_ES => _ConversionTableService_TankShapesPage_ES ?? (_ConversionTableService_TankShapesPage_ES = new ConversionTableService_TankShapesPage_ES(this.Arguments, this.Environment, this.TextResourceManager, this.Offset + 123));

        public ConversionTableService_CustomFormulaPage_ES ConversionTableService_CustomFormulaPage_ES => _ConversionTableService_CustomFormulaPage_ES ?? (_ConversionTableService_CustomFormulaPage_ES = new ConversionTableService_CustomFormulaPage_ES(this.Arguments, this.Environment, this.TextResourceManager, this.Offset + 127));

        public ConversionTableService_SummaryPage_ES ConversionTableService_SummaryPage_ES => _ConversionTableService_SummaryPage_ES ?? (_ConversionTableService_SummaryPage_ES = new ConversionTableService_SummaryPage_ES(this.Arguments, this.Environment, this.TextResourceManager, this.Offset + 129));

        public ConversionTableService_EditOutputScalePage_ES ConversionTableService_EditOutputScalePage_ES => _ConversionTableService_EditOutputScalePage_ES ?? (_ConversionTableService_EditOutputScalePage_ES = new ConversionTableService_EditOutputScalePage_ES(this.Arguments, this.Environment, this.TextResourceManager, this.Offset + 152));

        public ConversionTableService_UnitsDeletePage_ES ConversionTableService_UnitsDeletePage_ES => _ConversionTableService_UnitsDeletePage_ES ?? (_ConversionTableService_UnitsDeletePage_ES = new ConversionTableService_UnitsDeletePage_ES(this.Arguments, this.Environment, this.TextResourceManager, this.Offset + 160));

        public ConversionTableService_CRITICALPARAMETERS_ES ConversionTableService_CRITICALPARAMETERS_ES => _ConversionTableService_CRITICALPARAMETERS_ES ?? (_ConversionTableService_CRITICALPARAMETERS_ES = new ConversionTableService_CRITICALPARAMETERS_ES(this.Arguments, this.Environment, this.TextResourceManager, this.Offset + 163));

        /// <summary>
        /// Reports the ContractId of this contract.
        /// </summary>
        public static string ContractId = "LevelBasicWizards.Services.ConversionTable.EntryPointConversionTableService";

        /// <summary>
        /// Reports the length of all managed arguments.
        /// </summary>
        public int StructureLength => 176;

        /// <summary>
        /// Reports the managed arguments for this contract.
        /// </summary>
        public IEnumerable<IArgument> ClassArguments
        {
            // The sequence is lazy, so each enumeration walks all ten structures again.
            // Enumerating it creates any structure not yet built. The order follows the rising
            // offsets.
            get
            {
                foreach (var arg in this.ConversionTableService_ConversionModePage_ES.ClassArguments) { yield return arg; }
                foreach (var arg in this.ConversionTable_ES.ClassArguments) { yield return arg; }
                foreach (var arg in this.ConversionTableService_TablePage_ES.ClassArguments) { yield return arg; }
                foreach (var arg in this.ConversionTableService_UnitsPage_ES.ClassArguments) { yield return arg; }
                foreach (var arg in this.ConversionTableService_TankShapesPage_ES.ClassArguments) { yield return arg; }
                foreach (var arg in this.ConversionTableService_CustomFormulaPage_ES.ClassArguments) { yield return arg; }
                foreach (var arg in this.ConversionTableService_SummaryPage_ES.ClassArguments) { yield return arg; }
                foreach (var arg in this.ConversionTableService_EditOutputScalePage_ES.ClassArguments) { yield return arg; }
                foreach (var arg in this.ConversionTableService_UnitsDeletePage_ES.ClassArguments) { yield return arg; }
                foreach (var arg in this.ConversionTableService_CRITICALPARAMETERS_ES.ClassArguments) { yield return arg; }
            }
        }

        /// <summary>
        /// Reports the managed text resources for this contract.
        /// </summary>
        public IEnumerable<ITextResource> TextResources
        {
            // Yields an empty sequence. This contract supplies no text resources of its own.
            get
            {
                yield break;
            }
        }
        #endregion
    }
}
