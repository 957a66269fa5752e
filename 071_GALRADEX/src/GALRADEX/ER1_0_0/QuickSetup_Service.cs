/*
 * Exposes a level device's quick setup wizard as typed views over one shared device argument
 * array. Each page structure and standalone parameter reads its arguments at Offset plus a fixed
 * slot number, and each one is built on first access and then cached. The context constructor
 * wires these structures into eight page contracts and registers the on-demand critical arguments
 * and the synchronization set. The public helper methods then move values between the application
 * type, conversion table type, default unit and output function arguments as the wizard runs.
 */
namespace GALRADEX.ER1_0_0
{
    using System;
    using System.IO;
    using System.Collections.Generic;
    using System.Linq;
    using HMI.Base.Communication;
    using HMI.Core;
    using HMI.Core.ContractGeneration;
    using HMI.Core.IoCContainer;
    using HMI.Core.Services;
    using HMI.Runtime.Mobile.Services;
    using TextResources;
    using Level.ConversionTable;
    using LevelBasicWizardsServices.Contracts;
    using LevelBasicWizardsServices.Contracts.SharedPageContracts;
    using LevelBasicWizardsServices.Contracts.SharedPageContracts.TankShape;
    using LevelBasicWizardsServices.Contracts.ConversionTable;
    using LevelBasicWizardsServices.Contracts.QuickSetup;
    using LevelBasicWizardsServices.Contracts.QuickSetup.ServiceModel;
    using LevelBasicWizardsServices.Contracts.QuickSetup.ServiceModel.GDC;
    using LevelBasicWizardsServices.Contracts.QuickSetup.Hmi;
    using BasicWizardService.Contract.Hmi;
    using ConversionTableKind = LevelBasicWizardsServices.Contracts.ConversionTable.ConversionTableType;

    /// <summary>This class has been automatically generated from XSD by a 
    /// ContractV2SystemContractGenerator. Should not be modified by hand!
    /// The class contains 8 pages.</summary>
    public class QuickSetup_Service : ContractBase, IGdcQuickSetupServiceContract, IResourceResolver
    {
        /// <summary>
        /// Cached backing fields for the lazily built page structures and parameters. Each one
        /// stays null until its property getter runs for the first time.
        /// </summary>
        public QuickSetupService_ApplicationMediumPage_ES _QuickSetupService_ApplicationMediumPage_ES;

        public QuickSetupService_ApplicationTypePage_ES _QuickSetupService_ApplicationTypePage_ES;

        public QuickSetupService_AdjustmentPage_ES _QuickSetupService_AdjustmentPage_ES;

        public QuickSetupService_SummaryPage_ES _QuickSetupService_SummaryPage_ES;

        public QuickSetupService_ConversionTable_ES _QuickSetupService_ConversionTable_ES;

        public TypedArgument<int> _Par_35000_QuicksetupDataAvailable;

        public Par_44004_BleOperationRequest_FormatInfo_ItemTypedArgument<int> _Par_44004_BleOperationRequest;

        public Par_42003_OpRequestStatus_FormatInfo_ItemTypedArgument<int> _Par_42003_OpRequestStatus;

        public QuickSetupService_SynchronizeParameters_ES _QuickSetupService_SynchronizeParameters_ES;

        public QuickSetupService_EditUnitsPage_ES _QuickSetupService_EditUnitsPage_ES;

        public TypedArgument<int> _Par_60039_QuickOp_OP_CONFIG_CLEAR_SYNCHRO_FLAG;

        public QuickSetupService_TankShapesPage_ES _QuickSetupService_TankShapesPage_ES;

        public QuickSetupService_CustomFormulaPage_ES _QuickSetupService_CustomFormulaPage_ES;

        public QuickSetup_Service_CRITICALPARAMETERS_ES _QuickSetup_Service_CRITICALPARAMETERS_ES;

        /// <summary>
        /// Base index into the shared Arguments array. Every slot this class and its page
        /// structures read is Offset plus a fixed number, so the same layout can sit anywhere in a
        /// larger device list.
        /// </summary>
        public int Offset { get; }
        /// <summary>Constructor for the class QuickSetup_Service</summary>
        /// <param name="arguments">Per design the service should expose 305 instance(s) of Argument(s) and/or Expression(s)</param>
        /// <param name="environment">Per design the service use an environment for its interaction.</param>
        /// <param name="textResourceManager">Per design the service use a Text Resources Manager for its interaction.</param>
        /// <param name="offset">offset relative to the complete argument list of the implementing device.</param>
        public QuickSetup_Service(
            HMI.Core.IArgument[] arguments,
            HMI.Core.IEnvironment environment,
            TextResources.ITextResourceManager textResourceManager, 
            int offset) 
            : base(arguments, environment, textResourceManager)
        {
            // Only Offset is stored here. Pages, CriticalArguments and SynchronizationParameters
            // are filled only by the context constructor, which chains to this one.
            this.Offset = offset;
        }
        /// <summary>Initialize structure for page 1 of EntryPoint_QuickSetup_Service</summary>
        public QuickSetupService_ApplicationMediumPage_ES QuickSetupService_ApplicationMediumPage_ES
        {
            // The first read builds the structure at Offset+0 and caches it, and later reads
            // return the same instance. The next structure starts at +4, so this page's slice is
            // slots 0 to 3.
            get
            {
                return this._QuickSetupService_ApplicationMediumPage_ES ?? (this._QuickSetupService_ApplicationMediumPage_ES = new QuickSetupService_ApplicationMediumPage_ES(this.Arguments, this.Environment, this.TextResourceManager, this.Offset+0));
            }
        }

        /// <summary>Initialize structure for page 2 of EntryPoint_QuickSetup_Service</summary>
        public QuickSetupService_ApplicationTypePage_ES QuickSetupService_ApplicationTypePage_ES
        {
            get
            {
                // Starts at Offset+4. Because the adjustment page starts at +6, this slice covers
                // two slots.
                return this._QuickSetupService_ApplicationTypePage_ES ?? (this._QuickSetupService_ApplicationTypePage_ES = new QuickSetupService_ApplicationTypePage_ES(this.Arguments, this.Environment, this.TextResourceManager, this.Offset+4));
            }
        }

        /// <summary>Initialize structure for page 3 of EntryPoint_QuickSetup_Service</summary>
        public QuickSetupService_AdjustmentPage_ES QuickSetupService_AdjustmentPage_ES
        {
            get
            {
                // Starts at Offset+6. It runs up to the summary page at +31, a slice of 25 slots.
                return this._QuickSetupService_AdjustmentPage_ES ?? (this._QuickSetupService_AdjustmentPage_ES = new QuickSetupService_AdjustmentPage_ES(this.Arguments, this.Environment, this.TextResourceManager, this.Offset+6));
            }
        }

        /// <summary>Initialize structure for page 4 of EntryPoint_QuickSetup_Service</summary>
        public QuickSetupService_SummaryPage_ES QuickSetupService_SummaryPage_ES
        {
            get
            {
                // Starts at Offset+31 and runs up to the conversion table structure at +50, a
                // slice of 19 slots.
                return this._QuickSetupService_SummaryPage_ES ?? (this._QuickSetupService_SummaryPage_ES = new QuickSetupService_SummaryPage_ES(this.Arguments, this.Environment, this.TextResourceManager, this.Offset+31));
            }
        }

        /// <summary>Initialize structure for page 5 of EntryPoint_QuickSetup_Service</summary>
        public QuickSetupService_ConversionTable_ES QuickSetupService_ConversionTable_ES
        {
            get
            {
                // Starts at Offset+50. Its slice ends before the standalone parameter at +64, so
                // it covers 14 slots.
                return this._QuickSetupService_ConversionTable_ES ?? (this._QuickSetupService_ConversionTable_ES = new QuickSetupService_ConversionTable_ES(this.Arguments, this.Environment, this.TextResourceManager, this.Offset+50));
            }
        }

        /// <summary>Create instance of property Par_35000_QuicksetupDataAvailable</summary>
        private TypedArgument<T> CreatePar_35000_QuicksetupDataAvailable<T>()
        {
            // Wraps a single slot, Offset+64. With an Offset of 10, for example, this reads
            // Arguments[74].
            return new TypedArgument<T>(this.Arguments[this.Offset+64], this.TextResourceManager);
        }
        /// <summary>Property for EntryPoint_QuickSetup_Service.par_35000_quicksetupdataavailable</summary>
        public TypedArgument<int> Par_35000_QuicksetupDataAvailable
        {
            get
            {
                return this._Par_35000_QuicksetupDataAvailable ?? (this._Par_35000_QuicksetupDataAvailable = this.CreatePar_35000_QuicksetupDataAvailable<int>());
            }
            set
            {
                // Copies only the incoming Value into the cached argument instead of replacing the
                // instance. This keeps the cached object bound to its original argument slot.
                this._Par_35000_QuicksetupDataAvailable.Value = value.Value;
            }
        }

        /// <summary>Create instance of property Par_44004_BleOperationRequest</summary>
        private Par_44004_BleOperationRequest_FormatInfo_ItemTypedArgument<T> CreatePar_44004_BleOperationRequest<T>()
        {
            // Builds the list of allowed entries for the par_44004 combo. The two conversions
            // below use that list to translate between the raw slot value and a list entry.
            var enumContainer = new Par_44004_BleOperationRequest_FormatInfo<T>("par_44004", this.Environment, this.TextResourceManager);
            // Raw-to-entry conversion returns the first entry whose Value is equal under
            // EnumFieldConverter. If no entry matches, it returns the item type's default.
            // Entry-to-raw conversion turns the entry's int Value back into T. The full entry list
            // is passed along as the choices.
            return new Par_44004_BleOperationRequest_FormatInfo_ItemTypedArgument<T>(this.Arguments[this.Offset+65], this.TextResourceManager, 
                new TypedArgumentConversion<T, Par_44004_BleOperationRequest_FormatInfo_Item<T>>((a, v) => 
                    enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))), 
                new TypedArgumentConversion<Par_44004_BleOperationRequest_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value)), enumContainer.All);
        }
        /// <summary>Property for EntryPoint_QuickSetup_Service.par_44004_bleoperationrequest</summary>
        public Par_44004_BleOperationRequest_FormatInfo_ItemTypedArgument<int> Par_44004_BleOperationRequest
        {
            get
            {
                return this._Par_44004_BleOperationRequest ?? (this._Par_44004_BleOperationRequest = this.CreatePar_44004_BleOperationRequest<int>());
            }
            set
            {
                this._Par_44004_BleOperationRequest.Value = value.Value;
            }
        }

        /// <summary>Create instance of property Par_42003_OpRequestStatus</summary>
        private Par_42003_OpRequestStatus_FormatInfo_ItemTypedArgument<T> CreatePar_42003_OpRequestStatus<T>()
        {
            // Same combo construction as par_44004, using the par_42003 entry list and the slot at
            // Offset+66.
            var enumContainer = new Par_42003_OpRequestStatus_FormatInfo<T>("par_42003", this.Environment, this.TextResourceManager);
            return new Par_42003_OpRequestStatus_FormatInfo_ItemTypedArgument<T>(this.Arguments[this.Offset+66], this.TextResourceManager, 
                new TypedArgumentConversion<T, Par_42003_OpRequestStatus_FormatInfo_Item<T>>((a, v) => 
                    enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))), 
                new TypedArgumentConversion<Par_42003_OpRequestStatus_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value)), enumContainer.All);
        }
        /// <summary>Property for EntryPoint_QuickSetup_Service.par_42003_oprequeststatus</summary>
        public Par_42003_OpRequestStatus_FormatInfo_ItemTypedArgument<int> Par_42003_OpRequestStatus
        {
            get
            {
                return this._Par_42003_OpRequestStatus ?? (this._Par_42003_OpRequestStatus = this.CreatePar_42003_OpRequestStatus<int>());
            }
            set
            {
                this._Par_42003_OpRequestStatus.Value = value.Value;
            }
        }

        // <summary>Initialize sequence SynchronizeParameters for EntryPoint_QuickSetup_Service.par_42002_SynchronizeParameters</summary>
        public QuickSetupService_SynchronizeParameters_ES QuickSetupService_SynchronizeParameters_ES
        {
            get
            {
                // Starts at Offset+67 and runs up to the edit units structure at +283. At 216
                // slots, this is by far the largest slice.
                return this._QuickSetupService_SynchronizeParameters_ES ?? (this._QuickSetupService_SynchronizeParameters_ES = new QuickSetupService_SynchronizeParameters_ES(this.Arguments, this.Environment, this.TextResourceManager, this.Offset+67));
            }
        }

        /// <summary>Initialize structure for sequence EditUnitsPage</summary>
        public QuickSetupService_EditUnitsPage_ES QuickSetupService_EditUnitsPage_ES
        {
            get
            {
                // Starts at Offset+283 and covers 8 slots, ending before the single parameter at
                // +291.
                return this._QuickSetupService_EditUnitsPage_ES ?? (this._QuickSetupService_EditUnitsPage_ES = new QuickSetupService_EditUnitsPage_ES(this.Arguments, this.Environment, this.TextResourceManager, this.Offset+283));
            }
        }

        /// <summary>Create instance of property Par_60039_QuickOp_OP_CONFIG_CLEAR_SYNCHRO_FLAG</summary>
        private TypedArgument<T> CreatePar_60039_QuickOp_OP_CONFIG_CLEAR_SYNCHRO_FLAG<T>()
        {
            // A single slot at Offset+291, placed between the edit units slice and the tank shapes
            // slice.
            return new TypedArgument<T>(this.Arguments[this.Offset+291], this.TextResourceManager);
        }
        /// <summary>Property for EntryPoint_QuickSetup_Service.par_60039_quickop_op_config_clear_synchro_flag</summary>
        public TypedArgument<int> Par_60039_QuickOp_OP_CONFIG_CLEAR_SYNCHRO_FLAG
        {
            get
            {
                return this._Par_60039_QuickOp_OP_CONFIG_CLEAR_SYNCHRO_FLAG ?? (this._Par_60039_QuickOp_OP_CONFIG_CLEAR_SYNCHRO_FLAG = this.CreatePar_60039_QuickOp_OP_CONFIG_CLEAR_SYNCHRO_FLAG<int>());
            }
            set
            {
                this._Par_60039_QuickOp_OP_CONFIG_CLEAR_SYNCHRO_FLAG.Value = value.Value;
            }
        }

        /// <summary>Initialize structure for page TankShapesPage of EntryPoint_QuickSetup_Service</summary>
        public QuickSetupService_TankShapesPage_ES QuickSetupService_TankShapesPage_ES
        {
            get
            {
                // Starts at Offset+292 and covers three slots, up to the custom formula structure
                // at +295.
                return this._QuickSetupService_TankShapesPage_ES ?? (this._QuickSetupService_TankShapesPage_ES = new QuickSetupService_TankShapesPage_ES(this.Arguments, this.Environment, this.TextResourceManager, this.Offset+292));
            }
        }

        /// <summary>Initialize structure for page CustomFormulaPage_ES of EntryPoint_QuickSetup_Service</summary>
        public QuickSetupService_CustomFormulaPage_ES QuickSetupService_CustomFormulaPage_ES
        {
            get
            {
                // Starts at Offset+295 and covers four slots, up to the critical parameters
                // structure at +299.
                return this._QuickSetupService_CustomFormulaPage_ES ?? (this._QuickSetupService_CustomFormulaPage_ES = new QuickSetupService_CustomFormulaPage_ES(this.Arguments, this.Environment, this.TextResourceManager, this.Offset+295));
            }
        }

        /// <summary>Initialize structure for page QuickSetup_Service_CRITICALPARAMETERS_ES of EntryPoint_QuickSetup_Service</summary>
        public QuickSetup_Service_CRITICALPARAMETERS_ES QuickSetup_Service_CRITICALPARAMETERS_ES
        {
            get
            {
                // The last slice starts at Offset+299. With StructureLength 305, it covers slots
                // 299 to 304.
                return this._QuickSetup_Service_CRITICALPARAMETERS_ES ?? (this._QuickSetup_Service_CRITICALPARAMETERS_ES = new QuickSetup_Service_CRITICALPARAMETERS_ES(this.Arguments, this.Environment, this.TextResourceManager, this.Offset+299));
            }
        }

        /// <summary>
        /// Total slot count of this contract, from slot 0 through the end of the critical
        /// parameters slice at 304.
        /// </summary>
        public int StructureLength => 305;

        /// <summary>
        /// Yields arguments in ascending slot order, matching the offsets used above. Enumerating
        /// the full sequence forces every lazy structure and parameter to be created.
        /// </summary>
        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                foreach (var arg in QuickSetupService_ApplicationMediumPage_ES.ClassArguments) yield return arg;
                foreach (var arg in QuickSetupService_ApplicationTypePage_ES.ClassArguments) yield return arg;
                foreach (var arg in QuickSetupService_AdjustmentPage_ES.ClassArguments) yield return arg;
                foreach (var arg in QuickSetupService_SummaryPage_ES.ClassArguments) yield return arg;
                foreach (var arg in QuickSetupService_ConversionTable_ES.ClassArguments) yield return arg;
                yield return this.Par_35000_QuicksetupDataAvailable;
                yield return this.Par_44004_BleOperationRequest;
                yield return this.Par_42003_OpRequestStatus;
                foreach (var arg in QuickSetupService_SynchronizeParameters_ES.ClassArguments) yield return arg;
                foreach (var arg in QuickSetupService_EditUnitsPage_ES.ClassArguments) yield return arg;
                yield return this.Par_60039_QuickOp_OP_CONFIG_CLEAR_SYNCHRO_FLAG;
                foreach (var arg in QuickSetupService_TankShapesPage_ES.ClassArguments) yield return arg;
                foreach (var arg in QuickSetupService_CustomFormulaPage_ES.ClassArguments) yield return arg;
                foreach (var arg in QuickSetup_Service_CRITICALPARAMETERS_ES.ClassArguments) yield return arg;
            }
        }

        /// <summary>
        /// Always an empty sequence, so this contract contributes no text resources of its own.
        /// </summary>
        public IEnumerable<ITextResource> TextResources
        {
            get
            {
                yield break;
            }
        }

        /// <summary>
        /// Set once by the context constructor in wizard display order, which differs from slot
        /// order. For example, the summary page sits at slot +31 but comes last here.
        /// </summary>
        public IEnumerable<PageContract> Pages { get; }
        public int QuickSetupDataComplete => 1;

        /// <summary>
        /// The properties below expose the same argument instances held by the page structures
        /// under interface names. Writing through one of them therefore changes the value seen by
        /// every page that shares it.
        /// </summary>
        public TypedArgument<int> QuickSetupDataState => Par_35000_QuicksetupDataAvailable;

        public int DeviceLengthUnitId => 49;

        /// <summary>
        /// Forces the summary page structure into existence on first read and returns its cloned
        /// distance argument.
        /// </summary>
        public TypedArgument<double> Distance => QuickSetupService_SummaryPage_ES.Par_42009_Distance_Clone_0;

        public int CO_Output1Function_PV_Output_Level => 1;

        public int CO_Output1Function_PV_Output_Conversion => 3;

        /// <summary>
        /// The fixed numbers in this group are returned as they stand.
        /// CO_Output1Function_PV_Output_Conversion (3) and CO_Output1Function_PV_Output_Level (1)
        /// are the two results of MapApplicationTypeToCurrentOutput, and MaxSize (48) bounds the
        /// custom formula page and the device data provider.
        /// </summary>
        public int QuickSetupOperationType => 19;

        public int ConversionTableTypeLevel => 2;

        public int MaxSize => 48;

        /// <summary>
        /// Routes the par_44004 combo out as the trigger and par_42003 as the completion status.
        /// Both are standalone parameters rather than members of a page structure.
        /// </summary>
        public IComboTypedArgument<int, IStandardComboMember<int>> StartOperationTrigger => Par_44004_BleOperationRequest;

        public TypedArgument<int> OperationCompletionStatus => Par_42003_OpRequestStatus;

        public IComboTypedArgument<int, HMI.Core.ContractGeneration.IStandardComboMember<int>> OutputFunctionPv => QuickSetupService_EditUnitsPage_ES.Par_52000_CO_Output1Function_PV;

        public IComboTypedArgument<int, IStandardComboMember<int>> ApplicationType => QuickSetupService_ApplicationTypePage_ES.Par_35004_QuicksetupApplicationType;

        public IComboTypedArgument<int, HMI.Core.ContractGeneration.IStandardComboMember<int>> LengthUnit => QuickSetupService_AdjustmentPage_ES.UnitPar_50601_LengthUnit;

        public IComboTypedArgument<int, IStandardComboMember<int>> LocalDisplayLengthUnit => QuickSetupService_ConversionTable_ES.Par_50701_LocDisp_LengthUnit;

        /// <summary>
        /// Returns the same argument as the private conversionUnits property further down, so unit
        /// writes made through either name land in one slot.
        /// </summary>
        public IComboTypedArgument<int, HMI.Core.ContractGeneration.IStandardComboMember<int>> ConversionUnit => this.QuickSetupService_ConversionTable_ES.UnitPar_50602_ConversionTableUnit;

        public IComboTypedArgument<int, IStandardComboMember<int>> ConversionTableType => QuickSetupService_ConversionTable_ES.Par_50605_ConversionTableType;

        public TypedArgument<int> ConversionTableSize => QuickSetupService_ConversionTable_ES.Par_50606_ConversionTableSize;

        public TypedArgument<int> SyncronizationFlag => Par_60039_QuickOp_OP_CONFIG_CLEAR_SYNCHRO_FLAG;

        public TypedArgument<double> MinimumFlowHeightQs => QuickSetupService_ConversionTable_ES.Par_35009_QuicksetupMiniFlowHeight;

        public IEnumerable<IArgument> SynchronizationParameters { get; }

        /// <summary>
        /// Returns this instance, so image lookups from page contracts end up in GetImageStream.
        /// </summary>
        public IResourceResolver ResourceResolver => this;

        /// <summary>
        /// Application type identifiers, compared against ApplicationType.Value by the mapping and
        /// state methods at the end of the class.
        /// </summary>
        private const int applicationTypeOpenChannel = 3;
        private const int applicationTypeIBC = 7;
        private const int applicationTypeDemoLiquidId = 8;
        private const int applicationTypeDemoSolidId = 107;
        private const int applicationTypeConveyorBeltId = 105;
        private const int applicationTypeCrusherId = 103;
        private const int applicationTypeFreeAirId = 6;
        /// <summary>
        /// The isConversionWanted value that means a conversion table is wanted. Any other value
        /// counts as not wanted.
        /// </summary>
        private const int isConversionWantedValue = 1;
        private readonly bool areOldAdjustmentDistanceParametersUsed;
        /// <summary>
        /// Set only by the context constructor. It supplies the IoC container to GetImageStream and
        /// the text resources to the medium type page.
        /// </summary>
        readonly IHmiContractContext context;
        /// <summary>
        /// The identifier under which this contract is known.
        /// </summary>
        public static string ContractId = "LevelBasicWizards.Services.QuickSetup.EntryPointQuickSetupService";
        /// <summary>
        /// Default tank side and radius handed to every DeviceSpecificDataProvider that
        /// GetDeviceSpecificData builds.
        /// </summary>
        private const double tankShapesDefaultSideValue = 1000;
        private const double tankShapesDefaultRadiusValue = 500;
        /// <summary>
        /// Chains with offset 0, so the context's argument array is indexed from its start.
        /// </summary>
        public QuickSetup_Service(IHmiContractContext context) : this(context.Arguments, context.Environment, context.TextResourceManager, 0)
        {
            // Must come before the page builders run, because BuildMediumTypePage reads the
            // context field rather than its parameter.
            this.context = context;
            // Each builder call reads a structure property, which creates and caches that
            // structure. Several builders also reach into other pages' structures, so all of them
            // are linked to the same shared argument instances.
            Pages = new PageContract[]
            {
                BuildMediumTypePage(QuickSetupService_ApplicationMediumPage_ES),
                BuildApplicationTypePage(QuickSetupService_ApplicationTypePage_ES),
                BuildAdjustmentsPage(QuickSetupService_AdjustmentPage_ES),
                BuildTankShapePage(QuickSetupService_TankShapesPage_ES, context),
                BuildCustomFormulaPage(QuickSetupService_CustomFormulaPage_ES, context),
                BuildConversionTablePage(QuickSetupService_ConversionTable_ES, context),
                BuildEditUnitsTablePage(QuickSetupService_EditUnitsPage_ES, context),
                BuildSummaryPage(QuickSetupService_SummaryPage_ES, context)
            };

            // Registers the on-demand subset of the critical parameters structure under the
            // OnDemand trigger.
            CriticalArguments = new CriticalArguments();
            CriticalArguments.Add(CriticalArguments.Trigger.OnDemand, QuickSetup_Service_CRITICALPARAMETERS_ES.QuickSetup_Service_CRITICALPARAMETERS_OnDemand.ClassArguments);
            // Stores the sequence exposed by the synchronization structure, covering the slots
            // from Offset+67.
            SynchronizationParameters = QuickSetupService_SynchronizeParameters_ES.ClassArguments;
        }

        /// <summary>
        /// Passes the string key "MediumType" together with the medium tag and medium type
        /// arguments. The description and the final argument are null.
        /// </summary>
        private PageContract BuildMediumTypePage(QuickSetupService_ApplicationMediumPage_ES pageStruct) =>
            new MediumTypePageContract(
                pageStruct.QuickSetup_MediumTypePage_Title,
                pageStruct.QuickSetup_MediumTypePage_Description,
                "MediumType",
                context.TextResourceManager,
                pageStruct.MnuEp_Tag_1801,
                pageStruct.Par_35003_QuicksetupMediumType,
                null);

        /// <summary>
        /// Passes no description. The application type combo passed here is the same instance that
        /// the ApplicationType property exposes.
        /// </summary>
        private PageContract BuildApplicationTypePage(QuickSetupService_ApplicationTypePage_ES pageStruct) =>
            new ApplicationTypePageContract(
                pageStruct.QuickSetup_ApplicationTypePage_Title,
                null,
                "ApplicationType",
                pageStruct.Par_35004_QuicksetupApplicationType);

        private PageContract BuildAdjustmentsPage(QuickSetupService_AdjustmentPage_ES pageStruct)
        {
            // Eight image entries. Each one is given the picture argument, that argument's current
            // Value at build time, and the picture's legend. The order is liquid, free air, open
            // channel, IBC, solid, conveyor belt, heap, crusher.
            var imageItems = new ImageWithLegendContract[]
                              {
                                  new (pageStruct.QuickSetupService_AdjustmentPage_Pictures.QuickSetupService_AdjustmentPage_Picture_Liquid.AdjustmentPage_Picture_Liquid, pageStruct.QuickSetupService_AdjustmentPage_Pictures.QuickSetupService_AdjustmentPage_Picture_Liquid.AdjustmentPage_Picture_Liquid.Value, pageStruct.QuickSetupService_AdjustmentPage_Pictures.QuickSetupService_AdjustmentPage_Picture_Liquid.AdjustmentPage_Picture_Legend),
                                  new (pageStruct.QuickSetupService_AdjustmentPage_Pictures.QuickSetupService_AdjustmentPage_Picture_Liquid_Free_Air.AdjustmentPage_Picture_Liquid_Free_Air, pageStruct.QuickSetupService_AdjustmentPage_Pictures.QuickSetupService_AdjustmentPage_Picture_Liquid_Free_Air.AdjustmentPage_Picture_Liquid_Free_Air.Value, pageStruct.QuickSetupService_AdjustmentPage_Pictures.QuickSetupService_AdjustmentPage_Picture_Liquid_Free_Air.AdjustmentPage_Picture_Legend),
                                  new (pageStruct.QuickSetupService_AdjustmentPage_Pictures.QuickSetupService_AdjustmentPage_Picture_Liquid_Open_Channel.AdjustmentPage_Picture_Liquid_Open_Channel, pageStruct.QuickSetupService_AdjustmentPage_Pictures.QuickSetupService_AdjustmentPage_Picture_Liquid_Open_Channel.AdjustmentPage_Picture_Liquid_Open_Channel.Value, pageStruct.QuickSetupService_AdjustmentPage_Pictures.QuickSetupService_AdjustmentPage_Picture_Liquid_Open_Channel.AdjustmentPage_Picture_Legend),
                                  new (pageStruct.QuickSetupService_AdjustmentPage_Pictures.QuickSetupService_AdjustmentPage_Picture_Liquid_IBC.AdjustmentPage_Picture_Liquid_IBC, pageStruct.QuickSetupService_AdjustmentPage_Pictures.QuickSetupService_AdjustmentPage_Picture_Liquid_IBC.AdjustmentPage_Picture_Liquid_IBC.Value, pageStruct.QuickSetupService_AdjustmentPage_Pictures.QuickSetupService_AdjustmentPage_Picture_Liquid_IBC.AdjustmentPage_Picture_Legend),
                                  new (pageStruct.QuickSetupService_AdjustmentPage_Pictures.QuickSetupService_AdjustmentPage_Picture_Solid.AdjustmentPage_Picture_Solid, pageStruct.QuickSetupService_AdjustmentPage_Pictures.QuickSetupService_AdjustmentPage_Picture_Solid.AdjustmentPage_Picture_Solid.Value, pageStruct.QuickSetupService_AdjustmentPage_Pictures.QuickSetupService_AdjustmentPage_Picture_Solid.AdjustmentPage_Picture_Legend),
                                  new (pageStruct.QuickSetupService_AdjustmentPage_Pictures.QuickSetupService_AdjustmentPage_Picture_Solid_Conveyor_Belt.AdjustmentPage_Picture_Solid_Conveyor_Belt, pageStruct.QuickSetupService_AdjustmentPage_Pictures.QuickSetupService_AdjustmentPage_Picture_Solid_Conveyor_Belt.AdjustmentPage_Picture_Solid_Conveyor_Belt.Value, pageStruct.QuickSetupService_AdjustmentPage_Pictures.QuickSetupService_AdjustmentPage_Picture_Solid_Conveyor_Belt.AdjustmentPage_Picture_Legend),
                                  new (pageStruct.QuickSetupService_AdjustmentPage_Pictures.QuickSetupService_AdjustmentPage_Picture_Solid_Heap.AdjustmentPage_Picture_Solid_Heap, pageStruct.QuickSetupService_AdjustmentPage_Pictures.QuickSetupService_AdjustmentPage_Picture_Solid_Heap.AdjustmentPage_Picture_Solid_Heap.Value, pageStruct.QuickSetupService_AdjustmentPage_Pictures.QuickSetupService_AdjustmentPage_Picture_Solid_Heap.AdjustmentPage_Picture_Legend),
                                  new (pageStruct.QuickSetupService_AdjustmentPage_Pictures.QuickSetupService_AdjustmentPage_Picture_Solid_Crusher.AdjustmentPage_Picture_Solid_Crusher, pageStruct.QuickSetupService_AdjustmentPage_Pictures.QuickSetupService_AdjustmentPage_Picture_Solid_Crusher.AdjustmentPage_Picture_Solid_Crusher.Value, pageStruct.QuickSetupService_AdjustmentPage_Pictures.QuickSetupService_AdjustmentPage_Picture_Solid_Crusher.AdjustmentPage_Picture_Legend)
                              };

            // The length unit, measuring range and distance bottom arguments passed here are
            // reused by the tank shape, custom formula and summary pages. Edits made on this page
            // therefore carry over to those pages.
            return new AdjustmentPageContract(
                pageStruct.QuickSetup_AdjutmentsPage_Title,
                null,
                "AdjustmentPage",
                this.TextResourceManager,
                pageStruct.UnitPar_50601_LengthUnit,
                pageStruct.Par_35005_QuicksetupMeasuringRange,
                pageStruct.Par_35007_QuicksetupDistanceBottom,
                imageItems,
                pageStruct.QuickSetupIsConversionTableWanted,
                pageStruct.QuickSetup_ConversionPathSelector,
                pageStruct.Qs_IsConversionSupported,
                pageStruct.Qs_IsConversionWantedOptionsVisible,
                pageStruct.Qs_AreConversionOptionsVisible,
                this.areOldAdjustmentDistanceParametersUsed);
        }

        /// <summary>
        /// Title and description are null. The page receives a freshly built device data provider,
        /// the interface-level length unit and conversion table type, and a one-item list holding
        /// this page's conversion unit argument. It also gets the level maximum from the custom
        /// formula page and the range and bottom distance from the adjustment page.
        /// </summary>
        private PageContract BuildTankShapePage(QuickSetupService_TankShapesPage_ES pageStruct, IHmiContractContext context) =>
            new TanksShapePageContract(
                null,
                null,
                "TanksShape",
                context.TextResourceManager,
                this.DeviceSpecificDataProvider,
                pageStruct.Qs_TanksPage_Visibility,
                this.LengthUnit, this.ConversionTableType, new List<IComboTypedArgument<int, IStandardComboMember<int>>>(){pageStruct.UnitPar_50602_ConversionTableUnit},
                this.QuickSetupService_CustomFormulaPage_ES.Par_31002_LevelMax_Clone_0,
                this.QuickSetupService_AdjustmentPage_ES.Par_35005_QuicksetupMeasuringRange,
                this.QuickSetupService_AdjustmentPage_ES.Par_35007_QuicksetupDistanceBottom,
                this.QuickSetupService_ApplicationTypePage_ES.Par_35004_QuicksetupApplicationType,
                null);

        /// <summary>
        /// The page is bounded by MaxSize (48) and uses the tank shapes page's conversion unit
        /// argument as its unit. It shares its level maximum argument with the tank shape page and
        /// the measuring range argument with the adjustment page.
        /// </summary>
        private PageContract BuildCustomFormulaPage(
            QuickSetupService_CustomFormulaPage_ES pageStruct, IHmiContractContext context) =>
            new CustomFormulaPageContract(
                null,
                null,
                "CustomFormula",
                this.LengthUnit,
                this.QuickSetupService_TankShapesPage_ES.UnitPar_50602_ConversionTableUnit,
                pageStruct.Par_31002_LevelMax_Clone_0,
                pageStruct.Par_50014_TankBottomOffset_mm,
                MaxSize,
                pageStruct.QuickSetupService_CustomFormulaPageVisibility,
                context.TextResourceManager,
                this.QuickSetupService_AdjustmentPage_ES.Par_35005_QuicksetupMeasuringRange);


        /// <summary>
        /// Takes its own copy of the application type argument from the conversion table slice,
        /// together with that slice's source and destination texts and its table type combo.
        /// </summary>
        private PageContract BuildConversionTablePage(
            QuickSetupService_ConversionTable_ES pageStruct, IHmiContractContext context) =>
            new ConversionTablePageContract(
                pageStruct.QuickSetup_ConversionTablePage_Title,
                pageStruct.ConversionTable_SourceTexts,
                pageStruct.QuickSetup_Table_DestinationTexts,
                null,
                "ConversionTable",
                pageStruct.Par_35004_QuicksetupApplicationType,
                context.TextResourceManager,
                pageStruct.ConversionTablePage_Visible,
                pageStruct.Par_50605_ConversionTableType);

        /// <summary>
        /// The three unit arguments passed near the end come through private properties that read
        /// the conversion table structure. As a result, this page edits slots that belong to the
        /// conversion table slice.
        /// </summary>
        private PageContract BuildEditUnitsTablePage(
            QuickSetupService_EditUnitsPage_ES pageStruct, IHmiContractContext context) =>
            new EditUnitsPageContract(
                pageStruct.QuickSetup_EditUnitsPage_Title,
                null,
                "EditUnits",
                pageStruct.EditUnitsPage_Visible,
                pageStruct.Par_52006_CO_Output1ScaleMin,
                pageStruct.Par_52008_CO_Output1ScaleMax,
                pageStruct.Par_52000_CO_Output1Function_PV,
                pageStruct.QuickSetup_ConversionTypeUnitsText,
                pageStruct.QuickSetup_ConversionType100PercentText,
                pageStruct.QuickSetup_ConversionType0PercentText,
                conversionUnits,
                defaultVolumeUnit,
                defaultFlowUnit,
                context.TextResourceManager);

        private PageContract BuildSummaryPage(QuickSetupService_SummaryPage_ES pageStruct, IHmiContractContext context)
        {
            // Same triple for each entry as on the adjustment page. Here, however, heap comes
            // before conveyor belt, so the two arrays do not line up index for index.
            var imageItems = new ImageWithLegendContract[]
                              {
                                  new (pageStruct.QuickSetupService_SummaryPage_Pictures.QuickSetupService_SummaryPage_Picture_Liquid.SummaryPage_Picture_Liquid, pageStruct.QuickSetupService_SummaryPage_Pictures.QuickSetupService_SummaryPage_Picture_Liquid.SummaryPage_Picture_Liquid.Value, pageStruct.QuickSetupService_SummaryPage_Pictures.QuickSetupService_SummaryPage_Picture_Liquid.SummaryPage_Picture_Legend),
                                  new (pageStruct.QuickSetupService_SummaryPage_Pictures.QuickSetupService_SummaryPage_Picture_Liquid_Free_Air.SummaryPage_Picture_Liquid_Free_Air, pageStruct.QuickSetupService_SummaryPage_Pictures.QuickSetupService_SummaryPage_Picture_Liquid_Free_Air.SummaryPage_Picture_Liquid_Free_Air.Value, pageStruct.QuickSetupService_SummaryPage_Pictures.QuickSetupService_SummaryPage_Picture_Liquid_Free_Air.SummaryPage_Picture_Legend),
                                  new (pageStruct.QuickSetupService_SummaryPage_Pictures.QuickSetupService_SummaryPage_Picture_Liquid_Open_Channel.SummaryPage_Picture_Liquid_Open_Channel, pageStruct.QuickSetupService_SummaryPage_Pictures.QuickSetupService_SummaryPage_Picture_Liquid_Open_Channel.SummaryPage_Picture_Liquid_Open_Channel.Value, pageStruct.QuickSetupService_SummaryPage_Pictures.QuickSetupService_SummaryPage_Picture_Liquid_Open_Channel.SummaryPage_Picture_Legend),
                                  new (pageStruct.QuickSetupService_SummaryPage_Pictures.QuickSetupService_SummaryPage_Picture_Liquid_IBC.SummaryPage_Picture_Liquid_IBC, pageStruct.QuickSetupService_SummaryPage_Pictures.QuickSetupService_SummaryPage_Picture_Liquid_IBC.SummaryPage_Picture_Liquid_IBC.Value, pageStruct.QuickSetupService_SummaryPage_Pictures.QuickSetupService_SummaryPage_Picture_Liquid_IBC.SummaryPage_Picture_Legend),
                                  new (pageStruct.QuickSetupService_SummaryPage_Pictures.QuickSetupService_SummaryPage_Picture_Solid.SummaryPage_Picture_Solid, pageStruct.QuickSetupService_SummaryPage_Pictures.QuickSetupService_SummaryPage_Picture_Solid.SummaryPage_Picture_Solid.Value, pageStruct.QuickSetupService_SummaryPage_Pictures.QuickSetupService_SummaryPage_Picture_Solid.SummaryPage_Picture_Legend),
                                  new (pageStruct.QuickSetupService_SummaryPage_Pictures.QuickSetupService_SummaryPage_Picture_Solid_Heap.SummaryPage_Picture_Solid_Heap, pageStruct.QuickSetupService_SummaryPage_Pictures.QuickSetupService_SummaryPage_Picture_Solid_Heap.SummaryPage_Picture_Solid_Heap.Value, pageStruct.QuickSetupService_SummaryPage_Pictures.QuickSetupService_SummaryPage_Picture_Solid_Heap.SummaryPage_Picture_Legend),
                                  new (pageStruct.QuickSetupService_SummaryPage_Pictures.QuickSetupService_SummaryPage_Picture_Solid_Conveyor_Belt.SummaryPage_Picture_Solid_Conveyor_Belt, pageStruct.QuickSetupService_SummaryPage_Pictures.QuickSetupService_SummaryPage_Picture_Solid_Conveyor_Belt.SummaryPage_Picture_Solid_Conveyor_Belt.Value, pageStruct.QuickSetupService_SummaryPage_Pictures.QuickSetupService_SummaryPage_Picture_Solid_Conveyor_Belt.SummaryPage_Picture_Legend),
                                  new (pageStruct.QuickSetupService_SummaryPage_Pictures.QuickSetupService_SummaryPage_Picture_Solid_Crusher.SummaryPage_Picture_Solid_Crusher, pageStruct.QuickSetupService_SummaryPage_Pictures.QuickSetupService_SummaryPage_Picture_Solid_Crusher.SummaryPage_Picture_Solid_Crusher.Value, pageStruct.QuickSetupService_SummaryPage_Pictures.QuickSetupService_SummaryPage_Picture_Solid_Crusher.SummaryPage_Picture_Legend)
                              };

            // Gathers arguments from the adjustment, edit units, medium and application type
            // structures. The summary therefore shows the values entered on those pages, together
            // with this page's distance clone and the context.
            return new SummaryPageContract(
                pageStruct.QuickSetup_SummaryPage_Title,
                null,
                "SummaryPage",
                pageStruct.Par_42009_Distance_Clone_0,
                this.QuickSetupService_AdjustmentPage_ES.Par_35005_QuicksetupMeasuringRange,
                this.QuickSetupService_AdjustmentPage_ES.Par_35007_QuicksetupDistanceBottom,
                this.QuickSetupService_EditUnitsPage_ES.Par_52006_CO_Output1ScaleMin,
                this.QuickSetupService_EditUnitsPage_ES.Par_52008_CO_Output1ScaleMax,
                this.QuickSetupService_AdjustmentPage_ES.UnitPar_50601_LengthUnit,
                this.QuickSetupService_EditUnitsPage_ES.QuickSetup_ConversionType100PercentText,
                this.QuickSetupService_EditUnitsPage_ES.QuickSetup_ConversionType0PercentText,
                this.QuickSetupService_ApplicationMediumPage_ES.MnuEp_Tag_1801,
                this.QuickSetupService_ApplicationMediumPage_ES.Par_35003_QuicksetupMediumType,
                this.QuickSetupService_ApplicationTypePage_ES._Par_35004_QuicksetupApplicationType,
                pageStruct.QuickSetup_VolumeOrVolumeFlowCalculated_Text,
                context,
                imageItems);
        }

        /// <summary>
        /// Resolves the resource service from the context's container on every call and asks for
        /// the file name prefixed with "Wizards_" in the light theme. Reading Result blocks the
        /// caller until the lookup finishes. For example, "tank.png" is requested as
        /// "Wizards_tank.png".
        /// </summary>
        public Stream GetImageStream(string fileName)
        {
            var resourceResolverService = this.context.IoCContainer.Resolve<IResourceResolverService>();
            return resourceResolverService
                .GetResourceStream($"Wizards_{fileName}", Theme.Light)
                .Result;
        }

        /// <summary>
        /// Filled by the context constructor with the on-demand critical parameters.
        /// </summary>
        public CriticalArguments CriticalArguments { get; }
        public QuickSetupOperationStatus MapOperationStatus(int value)
        {
            // Only 1 means success and 13 to 18 (the failure items of the status list) mean error;
            // every other value, the in-progress steps 2 to 12 and negative ones included, is
            // reported as still in progress, so a new error code left out of this list would make
            // the wizard wait instead of failing.
            switch (value)
            {
                case 1: 
                    return QuickSetupOperationStatus.Succeeded;
                case 13:
                case 14:
                case 15: 
                case 16:
                case 17: 
                case 18: 
                    return QuickSetupOperationStatus.Failed;
                default:
                    return QuickSetupOperationStatus.InProgress;
            }
        }
        /// <summary>
        /// Every read builds a new provider instance. Callers holding a reference keep their own
        /// copy.
        /// </summary>
        public IDeviceSpecificDataProvider DeviceSpecificDataProvider
        {
            get => GetDeviceSpecificData();
        }

        private IDeviceSpecificDataProvider GetDeviceSpecificData()
        {
            // Combines the fixed unit ids and MaxSize with the tank default side (1000) and radius
            // (500), and passes -1 for the last two values.
            return new DeviceSpecificDataProvider(
                DeviceLengthUnitId, MaxSize,
                MeterInputUnit, CubicMeterOutputUnit, CubicMeterPerSecondOutputUnit,
                tankShapesDefaultSideValue, tankShapesDefaultRadiusValue, -1, -1);
        }
        public int MeterInputUnit => 45;
        public int CubicMeterOutputUnit => 43;
        public int CubicMeterPerSecondOutputUnit => 28;

        /// <summary>
        /// Private views onto the conversion table and adjustment structures. The methods below use
        /// them to read and write the unit and conversion-wanted arguments.
        /// </summary>
        private IComboTypedArgument<int, IStandardComboMember<int>> defaultVolumeUnit => QuickSetupService_ConversionTable_ES.Par_50649_DefaultVolumeUnit;
        private IComboTypedArgument<int, IStandardComboMember<int>> defaultFlowUnit => QuickSetupService_ConversionTable_ES.Par_50650_DefaultFlowUnit;
        private IComboTypedArgument<int, IStandardComboMember<int>> conversionUnits => QuickSetupService_ConversionTable_ES.UnitPar_50602_ConversionTableUnit;
        private IComboTypedArgument<int, HMI.Core.ContractGeneration.IStandardComboMember<int>> isConversionWanted => this.QuickSetupService_AdjustmentPage_ES.QuickSetupIsConversionTableWanted;
        /// <summary>
        /// Writes through this contract require the Service access role.
        /// </summary>
        public AccessRole RequiredWriteAccessRole => AccessRole.Service;

        /// <summary>
        /// Resets only the two default unit arguments. The conversion unit itself keeps its current
        /// value.
        /// </summary>
        public void ResetParametersValues()
        {
            defaultFlowUnit.ResetValue();
            defaultVolumeUnit.ResetValue();
        }

        /// <summary>
        /// Copies the current conversion unit into the default that matches the application type
        /// and returns that default. For example, with application type 3 (open channel) and
        /// conversion unit 12, the flow default becomes 12 and is returned. Any other type fills
        /// the volume default instead.
        /// </summary>
        public IArgument GetInitializedDefaultConversionUnit()
        {
            if (ApplicationType.Value == applicationTypeOpenChannel)
            {
                defaultFlowUnit.Value = this.QuickSetupService_ConversionTable_ES.UnitPar_50602_ConversionTableUnit.Value;
                return defaultFlowUnit;
            }
            else
            {
                defaultVolumeUnit.Value = this.QuickSetupService_ConversionTable_ES.UnitPar_50602_ConversionTableUnit.Value;
                return defaultVolumeUnit;
            }
        }

        /// <summary>
        /// This runs in the opposite direction to GetInitializedDefaultConversionUnit: the matching
        /// default is copied into the conversion unit. Length and None tables leave the conversion
        /// unit untouched.
        /// </summary>
        public void SyncDefaultUnitsWithConversionUnit()
        {
            ConversionTableKind conversionTableType = MapConversionTableType(ConversionTableType.Value);
            if (conversionTableType == ConversionTableKind.Volume)
            {
                conversionUnits.Value = defaultVolumeUnit.Value;
                return;
            }

            if (conversionTableType == ConversionTableKind.Flow)
            {
                conversionUnits.Value = defaultFlowUnit.Value;
                return;
            }
        }
        /// <summary>
        /// Values 0 to 3 map one to one. Any other value falls back to Volume, so an unexpected
        /// table type of 7 makes SyncDefaultUnitsWithConversionUnit copy the volume default.
        /// </summary>
        private ConversionTableKind MapConversionTableType(int conversionTableType) 
        {
            switch (conversionTableType)
            {
                case 0: return ConversionTableKind.Volume;
                case 1: return ConversionTableKind.Flow;
                case 2: return ConversionTableKind.Length;
                case 3: return ConversionTableKind.None;
                default:
                    return ConversionTableKind.Volume;
            }    
        }

        /// <summary>
        /// Allowed whenever a conversion is wanted. Otherwise it is refused only when all three of
        /// these hold: the application type is neither 3 nor 7, the output function is 3 or 4, and
        /// the table has more than one entry. For example, type 1, output 4 and size 2 gives false,
        /// while size 1 or type 7 gives true.
        /// </summary>
        public bool IsModifyingCurrentOutputAllowed()
        {
            if (isConversionWanted.Value == isConversionWantedValue)
            {
                return true;
            }

            if (ApplicationType.Value != applicationTypeOpenChannel && ApplicationType.Value != applicationTypeIBC)
            {
                if ((OutputFunctionPv.Value == CO_Output1Function_PV_Output_Conversion) || 
                    (OutputFunctionPv.Value == 4))
                {
                    if (ConversionTableSize.Value > 1)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        /// <summary>
        /// Depends only on whether a conversion is wanted; ApplicationType is not read here. The
        /// result is 3 when a conversion is wanted and 1 otherwise.
        /// </summary>
        public int MapApplicationTypeToCurrentOutput()
        {
            if (isConversionWanted.Value == isConversionWantedValue)
            {
                return this.CO_Output1Function_PV_Output_Conversion;
            }
            else
            {
                return this.CO_Output1Function_PV_Output_Level;
            }
        }

        public int MapTableTypeToApplicationType()
        {
            // Open channel (3) yields the int of ConversionTableKind.Flow, and every other
            // application type yields the int of Volume.
            return (int)(ApplicationType.Value == applicationTypeOpenChannel ? ConversionTableKind.Flow : ConversionTableKind.Volume);
        }

        public void SetConversionWantedParameterState()
        {
            // Types 105, 103, 8 and 107 force conversion off (0), while types 7 and 3 force it on
            // (1). Any other type, for example 1, leaves the user's current choice as it is.
            int defaultIndex = ApplicationType.Value;
            if (defaultIndex == applicationTypeConveyorBeltId ||
                defaultIndex == applicationTypeCrusherId || 
                defaultIndex == applicationTypeDemoLiquidId || 
                defaultIndex == applicationTypeDemoSolidId)
            {
                isConversionWanted.Value = 0;
            }
            else
            {
                if (defaultIndex == applicationTypeIBC || defaultIndex == applicationTypeOpenChannel)
                {
                    isConversionWanted.Value = isConversionWantedValue;
                }
            }
        }
    }
}
