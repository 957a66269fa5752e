/*
 * Describes each device plugin screen by a contract id and a contract class that the HMI core uses
 * to open that screen with its arguments. Each contract class receives a shared argument array, an
 * environment, a text resource manager and an offset, and reads its own entries from the array
 * starting at that offset. StructureLength says how many entries that is, and ClassArguments
 * yields them in the same order. Access-restricted contracts wrap the entry at Offset in a lazily
 * created TypedArgument<int> and report its required read and write roles. The context
 * constructors always start at offset 0, and NE107Info hands its own offset to a nested
 * NE107Plugin_ES so both read the same entry.
 */
namespace IFC400.ER0_0_1
{
    using GenericCalibration.Plugin.Contract;
    using HMI.Core;
    using HMI.Core.ContractGeneration;
    using HMIContracts.IFC400.ER0_0_1.Contracts.GDC.ZeroCalibration.Internationalization;
    using NE107.Plugin.Contract;
    using System;
    using System.Collections.Generic;
    using TextResources;

    #region HELPER

    /// <summary>
    /// Flat lookup of contract ids for navigation. Each field copies the ContractId of the matching
    /// contract class when this type is first initialised. The fields are public and not readonly,
    /// so a later assignment here or to the source ContractId does not carry over to the other.
    /// </summary>
    public class PluginNavigation
    {
        /// <summary>
        /// Empty, because every member is static and an instance carries no state.
        /// </summary>
        public PluginNavigation()
        {
        }

        /// <summary>
        /// SILSetup, StartScreen, AboutDialog and BlackBoxTests all declare "EntryPoint" as their
        /// id, so these four fields hold the same string.
        /// </summary>
        public static string SILSetupId = SILSetup.ContractId;
        public static string ZeroCalibrationId = ZeroCalibration.ContractId;
        public static string CableResistanceCalibrationId = CableResistanceCalibration.ContractId;
        public static string ElectrodeFactorCalibrationId = ElectrodeFactorCalibration.ContractId;
        public static string CoilTemperatureCalibrationId = CoilTemperatureCalibration.ContractId;
        public static string CoilRatioCalibrationId = CoilRatioCalibration.ContractId;
        public static string CurrentOutputId = CurrentOutput.ContractId;
        public static string DeviceBackupId = DeviceBackup.ContractId;
        public static string WriteLockId = WriteLock.ContractId;
        public static string PickId = Pick.ContractId;
        public static string EventLogId = EventLog.ContractId;
        /// <summary>
        /// The three NE107 ids share a prefix and differ only in their suffix (Mapping, Info,
        /// Details), so each NE107 screen is reached through its own contract.
        /// </summary>
        public static string NE107MappingId = NE107Mapping.ContractId;
        public static string NE107InfoId = NE107Info.ContractId;
        public static string MeasurementsId = Measurements.ContractId;
        public static string SimulationId = Simulation.ContractId;
        public static string StartScreenId = StartScreen.ContractId;
        public static string AboutDialogId = AboutDialog.ContractId;
        public static string DeviceSnapshotId = DeviceSnapshot.ContractId;
        public static string ChangeLogId = ChangeLog.ContractId;
        public static string DeviceIdentificationId = DeviceIdentification.ContractId;
        public static string BlackBoxTestsId = BlackBoxTests.ContractId;
        public static string NE107PluginId = NE107Plugin.ContractId;
        public static string OpticheckDiagnosisId = OpticheckDiagnosis.ContractId;
        public static string FirmwareUpdateId = FirmwareUpdate.ContractId;
        public static string DeviceReportId = DeviceReport.ContractId;
        public static string EnableVerificationFeatureId = EnableVerificationFeature.ContractId;
        public static string EnableBleFeatureId = EnableBleFeature.ContractId;
        public static string DeviceInfoId = DeviceInfo.ContractId;
    }

    #endregion HELPER

    #region CONTRACTS
    /// <summary>
    /// Contract with no arguments of its own: StructureLength is 0 and both sequences are empty, so
    /// Offset is stored but never used to index the array.
    /// </summary>
    public class SILSetup : ContractBase
    {
        #region CONTRACT GENERATED

        /// <summary>
        /// Static and writable, so the value PluginNavigation.SILSetupId copied at its
        /// initialisation can differ from this field after a reassignment.
        /// </summary>
        public static string ContractId = "EntryPoint";

        /// <summary>
        /// Offset is the index in the shared argument array at which this contract's entries would
        /// begin.
        /// </summary>
        public SILSetup(IArgument[] arguments, HMI.Core.IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base( arguments, environment, textResourceManager)
        {
            Offset = offset;
        }


        public int Offset { get; }

        /// <summary>
        /// Number of array slots this contract occupies; it has to agree with how many items
        /// ClassArguments yields, here zero.
        /// </summary>
        public int StructureLength
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// yield break gives an empty sequence rather than null, so callers can enumerate it
        /// without a null check.
        /// </summary>
        public System.Collections.Generic.IEnumerable<IArgument> ClassArguments
        {
            get
            {
                yield break;
            }
        }

        public System.Collections.Generic.IEnumerable<ITextResource> TextResources
        {
            get
            {
                yield break;
            }
        }
        #endregion
    }
    /// <summary>
    /// Calibration contract gated by one access-role argument. Besides the roles, it supplies the
    /// localized title, name, warning and instructions that the generic calibration screen shows,
    /// taken from the text resources obtained in the context constructor.
    /// </summary>
    public class ZeroCalibration: ContractBase,IAccessRoleRestrictedHmiContract, IGenericCalibrationPluginContract
#region GENERATED CODE DUPLICATE
    {
        public static string ContractId = "GenericCalibration.UI.Xamarin.EntryPointZeroCalibration";

        /// <summary>
        /// This constructor does not set resources. Only the context constructor assigns it, so on
        /// an instance built here alone, reading PluginTitle, CalibrationName or the two
        /// automatic-calibration texts dereferences null and throws.
        /// </summary>
        public ZeroCalibration(IArgument[] arguments, HMI.Core.IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base( arguments, environment, textResourceManager)
        {
            Offset = offset;
        }


        public int Offset { get; }

        #region ACCESSS FIELDS
        /// <summary>
        /// Null until the first read of AccessRole_Service_Fixed, which fills it. It is public, so
        /// other code can also replace the cached wrapper directly.
        /// </summary>
        public TypedArgument<int> _AccessRole_Service_Fixed;

        /// <summary>
        /// Wraps the raw entry at Arguments[Offset] together with the text resource manager. If the
        /// array has no entry at Offset, the index fails here at the first read of the property.
        /// </summary>
        TypedArgument<T> CreateAccessRole_Service_Fixed<T>()
        {
            return new TypedArgument<T>(Arguments[Offset],TextResourceManager);
        }

        public TypedArgument<int> AccessRole_Service_Fixed
        { 
            get
            { 
                // The first read builds the wrapper and caches it. Later reads return that same
                // instance, so values written into it persist across reads and appear in
                // ClassArguments.
                return _AccessRole_Service_Fixed ?? (_AccessRole_Service_Fixed = CreateAccessRole_Service_Fixed<int>()); 
            }

            // Copies the incoming Value into the cached wrapper instead of replacing it, so the
            // wrapper must already exist, for example after one read of the getter.
            set
            { 
                _AccessRole_Service_Fixed.Value = value.Value; 
            }
        }

        #endregion

        /// <summary>
        /// One slot: the access-role entry at Offset.
        /// </summary>
        public int StructureLength
        {
            get
            {
                return 1;
            }
        }

        public System.Collections.Generic.IEnumerable<IArgument> ClassArguments
        {
            get
            {
                // Yields the same cached wrapper the property returns, so the single item here
                // matches StructureLength of 1.
                yield return AccessRole_Service_Fixed;
            }
        }

        public System.Collections.Generic.IEnumerable<ITextResource> TextResources
        {
            get
            {
                yield break;
            }
        }
#endregion

/// <summary>
/// Localized texts for this calibration, fetched once in the context constructor and read by the
/// text properties below.
/// </summary>
private readonly HMIContracts.IFC400.ER0_0_1.Contracts.GDC.ZeroCalibration.Internationalization.ZeroCalibrationTexts resources;

        /// <summary>
        /// Starts at offset 0, so the access role is the first entry of context.Arguments. The
        /// chained constructor runs first and sets Offset, then resources is fetched from the same
        /// text resource manager.
        /// </summary>
        public ZeroCalibration(HMI.Core.IHmiContractContext context)
            : this(context.Arguments, context.Environment, context.TextResourceManager, 0)
        {
            resources = context.TextResourceManager.ZeroCalibrationTexts();
        }

        /// <summary>
        /// Both roles are read from the one access-role argument, and reading either of them
        /// triggers its lazy creation.
        /// </summary>
        public AccessRole RequiredWriteAccessRole { get { return this.AccessRole_Service_Fixed.RequiredAccessWrite; } }
        public AccessRole RequiredReadAccessRole { get { return this.AccessRole_Service_Fixed.RequiredAccessRead; } }

        public ITextResource PluginTitle => this.resources.PluginTitle;

        public ITextResource CalibrationName => this.resources.CalibrationName;

        /// <summary>
        /// This calibration has no target name, so callers get null instead of a text resource and
        /// must handle that.
        /// </summary>
        public ITextResource TargetName => null;

        /// <summary>
        /// Constant true, so the automatic-calibration warning, like the instructions below, is
        /// always requested and always comes from resources.
        /// </summary>
        public bool RequiresAutomaticCalibrationWarningMessage => true;

        public ITextResource AutomaticCalibrationWarning => this.resources.AutomaticCalibrationWarning;

        public bool RequiresAutomaticCalibrationInstructions => true;

        public ITextResource AutomaticCalibrationInstructions => this.resources.AutomaticCalibrationInstructions;
    }

    /// <summary>
    /// Write-lock screen gated by one role argument, here named User, read from Arguments[Offset].
    /// Unlike ZeroCalibration, it exposes no texts, so both constructors give a fully usable
    /// instance.
    /// </summary>
    public class WriteLock : ContractBase,IAccessRoleRestrictedHmiContract
    {
        #region CONTRACT GENERATED
#region GENERATED CODE DUPLICATE
        public static string ContractId = "WriteLockPlugin.UI.Xamarin.EntryPoint";

        public WriteLock(IArgument[] arguments, HMI.Core.IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base( arguments, environment, textResourceManager)
        {
            Offset = offset;
        }


        public int Offset { get; }

        #region ACCESSS FIELDS
        public TypedArgument<int> _AccessRole_User_Fixed;

        TypedArgument<T> CreateAccessRole_User_Fixed<T>()
        {
            // Same lookup as the other role wrappers: the entry at Offset, which is index 0 when
            // built from a context.
            return new TypedArgument<T>(Arguments[Offset],TextResourceManager);
        }

        public TypedArgument<int> AccessRole_User_Fixed
        { 
            get
            { 
                return _AccessRole_User_Fixed ?? (_AccessRole_User_Fixed = CreateAccessRole_User_Fixed<int>()); 
            }

            set
            { 
                // Writes into the existing wrapper, so the getter must have created it first.
                _AccessRole_User_Fixed.Value = value.Value; 
            }
        }

        #endregion

        public int StructureLength
        {
            get
            {
                return 1;
            }
        }

        public System.Collections.Generic.IEnumerable<IArgument> ClassArguments
        {
            get
            {
                yield return AccessRole_User_Fixed;
            }
        }

        public System.Collections.Generic.IEnumerable<ITextResource> TextResources
        {
            get
            {
                yield break;
            }
        }
#endregion
        #endregion

        /// <summary>
        /// Chains with offset 0. Nothing else needs setting, because the role wrapper is created on
        /// first use.
        /// </summary>
        public WriteLock(HMI.Core.IHmiContractContext context)
            : this(context.Arguments, context.Environment, context.TextResourceManager, 0)
        {
        }

        /// <summary>
        /// Read and write roles come from the same User argument, so one entry controls both
        /// directions.
        /// </summary>
        public AccessRole RequiredWriteAccessRole { get { return this.AccessRole_User_Fixed.RequiredAccessWrite; } }
        public AccessRole RequiredReadAccessRole { get { return this.AccessRole_User_Fixed.RequiredAccessRead; } }
    }
    /// <summary>
    /// Pick screen without arguments. StructureLength 0 and the empty sequences mean it consumes
    /// nothing from the array at any offset.
    /// </summary>
    public class Pick : ContractBase
    {
        #region CONTRACT GENERATED
        public static string ContractId = "Pick.UI.Xamarin.EntryPoint";

        public Pick(IArgument[] arguments, HMI.Core.IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base( arguments, environment, textResourceManager)
        {
            Offset = offset;
        }


        public int Offset { get; }

        public int StructureLength
        {
            get
            {
                return 0;
            }
        }

        public System.Collections.Generic.IEnumerable<IArgument> ClassArguments
        {
            get
            {
                yield break;
            }
        }

        public System.Collections.Generic.IEnumerable<ITextResource> TextResources
        {
            get
            {
                yield break;
            }
        }
        #endregion
    }
    /// <summary>
    /// NE107 mapping screen: one Operator role argument plus two constant mapping flags.
    /// </summary>
    public class NE107Mapping : ContractBase,IMappingPluginContract, IAccessRoleRestrictedHmiContract
#region GENERATED CODE DUPLICATE
    {
        public static string ContractId = "NE107.Plugin.Xamarin.EntryPointMapping";

        public NE107Mapping(IArgument[] arguments, HMI.Core.IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base( arguments, environment, textResourceManager)
        {
            Offset = offset;
        }


        public int Offset { get; }

        #region ACCESSS FIELDS
        public TypedArgument<int> _AccessRole_Operator_Fixed;

        TypedArgument<T> CreateAccessRole_Operator_Fixed<T>()
        {
            // Reads Arguments[Offset]; with the context constructor that is Arguments[0].
            return new TypedArgument<T>(Arguments[Offset],TextResourceManager);
        }

        public TypedArgument<int> AccessRole_Operator_Fixed
        { 
            get
            { 
                return _AccessRole_Operator_Fixed ?? (_AccessRole_Operator_Fixed = CreateAccessRole_Operator_Fixed<int>()); 
            }

            set
            { 
                // Assumes the wrapper was created by an earlier read of the getter.
                _AccessRole_Operator_Fixed.Value = value.Value; 
            }
        }

        #endregion

        public int StructureLength
        {
            get
            {
                return 1;
            }
        }

        public System.Collections.Generic.IEnumerable<IArgument> ClassArguments
        {
            get
            {
                yield return AccessRole_Operator_Fixed;
            }
        }

        public System.Collections.Generic.IEnumerable<ITextResource> TextResources
        {
            get
            {
                yield break;
            }
        }
#endregion

        /// <summary>
        /// Offset 0, so the role entry is the first argument in the context.
        /// </summary>
        public NE107Mapping(HMI.Core.IHmiContractContext context)
            : this(context.Arguments, context.Environment, context.TextResourceManager, 0)
        {
        }

        public AccessRole RequiredWriteAccessRole { get { return this.AccessRole_Operator_Fixed.RequiredAccessWrite; } }
        public AccessRole RequiredReadAccessRole { get { return this.AccessRole_Operator_Fixed.RequiredAccessRead; } }

        /// <summary>
        /// Both flags are constant false and no argument can change them: each event maps once and
        /// cannot be masked here.
        /// </summary>
        public bool AllowMultipleMapping => false;

        public bool IsEventMaskable => false;
    }

    /// <summary>
    /// Status info contract that holds no argument directly. Its single slot belongs to a nested
    /// NE107Plugin_ES built at the same Offset, and StatusDetailsPluginId is read from that nested
    /// object.
    /// </summary>
    public class NE107Info : ContractBase, IStatusInfoPluginContract
    {
        #region Argument object
        /// <summary>
        /// Cache for the nested contract. It is null until the NE107Plugin_ES property first runs,
        /// and public so it can be replaced directly.
        /// </summary>
        public NE107Plugin_ES _NE107Plugin_ES;
        #endregion
        #region CONTRACT GENERATED
        public static string ContractId = "NE107.Plugin.Xamarin.EntryPointInfo";

        public NE107Info(IArgument[] arguments, HMI.Core.IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base( arguments, environment, textResourceManager)
        {
            Offset = offset;
        }


        public int Offset { get; }

        public NE107Plugin_ES NE107Plugin_ES
        { 
            get
            { 
                // Passes this contract's own arguments, environment, text resource manager and
                // Offset. Built with offset 0, the nested role therefore reads Arguments[0], the
                // same slot this contract counts in StructureLength.
                return _NE107Plugin_ES ?? (_NE107Plugin_ES = new NE107Plugin_ES(Arguments, Environment, TextResourceManager,Offset)); 
            }
        }


        public int StructureLength
        {
            get
            {
                // Fixed at 1 to match the one item the nested contract yields. It is not derived
                // from it, so the two must be kept equal by hand.
                return 1;
            }
        }

        public System.Collections.Generic.IEnumerable<IArgument> ClassArguments
        {
            get
            {
                // Forwards the nested contract's arguments in order, so this sequence follows
                // whatever NE107Plugin_ES.ClassArguments yields.
                foreach(var member in NE107Plugin_ES.ClassArguments)
                {
                    yield return member;
                }
            }
        }

        public System.Collections.Generic.IEnumerable<ITextResource> TextResources
        {
            get
            {
                yield break;
            }
        }
        #endregion

        /// <summary>
        /// Offset 0 here reaches the nested contract as well, through the lazy property above.
        /// </summary>
        public NE107Info(HMI.Core.IHmiContractContext context)
            : this(context.Arguments, context.Environment, context.TextResourceManager, 0)
        {
        }

        /// <summary>
        /// Reads Value through the IArgument view of the nested contract object itself, not through
        /// its role wrapper. The cast fails at run time unless that object implements IArgument.
        /// </summary>
        public string StatusDetailsPluginId => ((IArgument)NE107Plugin_ES).Value;
    }

    /// <summary>
    /// Argument structure used inside NE107Info. It has no ContractId and no context constructor,
    /// so it is built from explicit arguments and an offset, as NE107Info does.
    /// </summary>
    public class NE107Plugin_ES : ContractBase
    {
        #region ACCESSS FIELDS
        public TypedArgument<int> _AccessRole_Operator_Fixed;

        TypedArgument<T> CreateAccessRole_Operator_Fixed<T>()
        {
            // Indexes the array passed in by the owner, at the owner's offset.
            return new TypedArgument<T>(Arguments[Offset],TextResourceManager);
        }

        public TypedArgument<int> AccessRole_Operator_Fixed
        { 
            get
            { 
                return _AccessRole_Operator_Fixed ?? (_AccessRole_Operator_Fixed = CreateAccessRole_Operator_Fixed<int>()); 
            }

            set
            { 
                // Copies into the cached wrapper, which the getter must have created beforehand.
                _AccessRole_Operator_Fixed.Value = value.Value; 
            }
        }

        #endregion
        #region CONTRACT GENERATED
        /// <summary>
        /// HMI.Core.IArgument is the same type the other constructors name without the namespace.
        /// </summary>
        public NE107Plugin_ES(HMI.Core.IArgument[] arguments, HMI.Core.IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base( arguments, environment, textResourceManager)
        {
            Offset = offset;
        }


        public int Offset { get; }

        public int StructureLength
        {
            get
            {
                // One slot, matching the single role wrapper yielded below and the 1 that
                // NE107Info reports for it.
                return 1;
            }
        }

        public System.Collections.Generic.IEnumerable<IArgument> ClassArguments
        {
            get
            {
                yield return AccessRole_Operator_Fixed;
            }
        }

        public System.Collections.Generic.IEnumerable<ITextResource> TextResources
        {
            get
            {
                yield break;
            }
        }
        #endregion
    }
    /// <summary>
    /// Measurement values screen gated by one Operator role argument at Offset. It has no further
    /// settings of its own.
    /// </summary>
    public class Measurements : ContractBase,IAccessRoleRestrictedHmiContract
#region GENERATED CODE DUPLICATE
    {
        public static string ContractId = "MeasurementValuesPlugin.UI.Xamarin.EntryPoint";

        public Measurements(IArgument[] arguments, HMI.Core.IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base( arguments, environment, textResourceManager)
        {
            Offset = offset;
        }


        public int Offset { get; }

        #region ACCESSS FIELDS
        public TypedArgument<int> _AccessRole_Operator_Fixed;

        TypedArgument<T> CreateAccessRole_Operator_Fixed<T>()
        {
            // The role entry sits at Arguments[Offset], index 0 for the context constructor.
            return new TypedArgument<T>(Arguments[Offset],TextResourceManager);
        }

        public TypedArgument<int> AccessRole_Operator_Fixed
        { 
            get
            { 
                return _AccessRole_Operator_Fixed ?? (_AccessRole_Operator_Fixed = CreateAccessRole_Operator_Fixed<int>()); 
            }

            set
            { 
                // Needs the wrapper created by a prior read before a value can be written.
                _AccessRole_Operator_Fixed.Value = value.Value; 
            }
        }

        #endregion

        public int StructureLength
        {
            get
            {
                return 1;
            }
        }

        public System.Collections.Generic.IEnumerable<IArgument> ClassArguments
        {
            get
            {
                yield return AccessRole_Operator_Fixed;
            }
        }

        public System.Collections.Generic.IEnumerable<ITextResource> TextResources
        {
            get
            {
                yield break;
            }
        }
#endregion

        /// <summary>
        /// Chains with offset 0. The role is resolved lazily on first access.
        /// </summary>
        public Measurements(HMI.Core.IHmiContractContext context)
            : this(context.Arguments, context.Environment, context.TextResourceManager, 0)
        {
        }

        public AccessRole RequiredWriteAccessRole { get { return this.AccessRole_Operator_Fixed.RequiredAccessWrite; } }
        public AccessRole RequiredReadAccessRole { get { return this.AccessRole_Operator_Fixed.RequiredAccessRead; } }
    }
    /// <summary>
    /// Simulation screen with the same single Operator role layout: one slot, read at Offset.
    /// </summary>
    public class Simulation : ContractBase,IAccessRoleRestrictedHmiContract
#region GENERATED CODE DUPLICATE
    {
        public static string ContractId = "SimulationPlugin.UI.Xamarin.EntryPoint";

        public Simulation(IArgument[] arguments, HMI.Core.IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base( arguments, environment, textResourceManager)
        {
            Offset = offset;
        }


        public int Offset { get; }

        #region ACCESSS FIELDS
        public TypedArgument<int> _AccessRole_Operator_Fixed;

        TypedArgument<T> CreateAccessRole_Operator_Fixed<T>()
        {
            // Reads the role entry at Offset; an array with no entry there fails on first read.
            return new TypedArgument<T>(Arguments[Offset],TextResourceManager);
        }

        public TypedArgument<int> AccessRole_Operator_Fixed
        { 
            get
            { 
                return _AccessRole_Operator_Fixed ?? (_AccessRole_Operator_Fixed = CreateAccessRole_Operator_Fixed<int>()); 
            }

            set
            { 
                // Writes only into an existing wrapper, so read the property once before setting
                // it.
                _AccessRole_Operator_Fixed.Value = value.Value; 
            }
        }

        #endregion

        public int StructureLength
        {
            get
            {
                return 1;
            }
        }

        public System.Collections.Generic.IEnumerable<IArgument> ClassArguments
        {
            get
            {
                yield return AccessRole_Operator_Fixed;
            }
        }

        public System.Collections.Generic.IEnumerable<ITextResource> TextResources
        {
            get
            {
                yield break;
            }
        }
#endregion

        /// <summary>
        /// Offset 0 places the role at the start of the context arguments.
        /// </summary>
        public Simulation(HMI.Core.IHmiContractContext context)
            : this(context.Arguments, context.Environment, context.TextResourceManager, 0)
        {
        }

        public AccessRole RequiredWriteAccessRole { get { return this.AccessRole_Operator_Fixed.RequiredAccessWrite; } }
        public AccessRole RequiredReadAccessRole { get { return this.AccessRole_Operator_Fixed.RequiredAccessRead; } }
    }
    /// <summary>
    /// Start screen contract with no arguments. Its id is the shared "EntryPoint" string.
    /// </summary>
    public class StartScreen : ContractBase
    {
        #region CONTRACT GENERATED
        public static string ContractId = "EntryPoint";

        public StartScreen(IArgument[] arguments, HMI.Core.IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base( arguments, environment, textResourceManager)
        {
            Offset = offset;
        }


        public int Offset { get; }

        public int StructureLength
        {
            get
            {
                return 0;
            }
        }

        public System.Collections.Generic.IEnumerable<IArgument> ClassArguments
        {
            get
            {
                yield break;
            }
        }

        public System.Collections.Generic.IEnumerable<ITextResource> TextResources
        {
            get
            {
                yield break;
            }
        }
        #endregion
    }
    /// <summary>
    /// About dialog contract with no arguments, also using the shared "EntryPoint" id.
    /// </summary>
    public class AboutDialog : ContractBase
    {
        #region CONTRACT GENERATED
        public static string ContractId = "EntryPoint";

        public AboutDialog(IArgument[] arguments, HMI.Core.IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base( arguments, environment, textResourceManager)
        {
            Offset = offset;
        }


        public int Offset { get; }

        public int StructureLength
        {
            get
            {
                return 0;
            }
        }

        public System.Collections.Generic.IEnumerable<IArgument> ClassArguments
        {
            get
            {
                yield break;
            }
        }

        public System.Collections.Generic.IEnumerable<ITextResource> TextResources
        {
            get
            {
                yield break;
            }
        }
        #endregion
    }
    /// <summary>
    /// Snapshot contract with no arguments. Unlike the others, its id is a dotted views page name
    /// rather than a name ending in EntryPoint.
    /// </summary>
    public class DeviceSnapshot : ContractBase
    {
        #region CONTRACT GENERATED
        public static string ContractId = "MIRETO.Views.DeviceSnapshotPage";

        public DeviceSnapshot(IArgument[] arguments, HMI.Core.IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base( arguments, environment, textResourceManager)
        {
            Offset = offset;
        }


        public int Offset { get; }

        public int StructureLength
        {
            get
            {
                return 0;
            }
        }

        public System.Collections.Generic.IEnumerable<IArgument> ClassArguments
        {
            get
            {
                yield break;
            }
        }

        public System.Collections.Generic.IEnumerable<ITextResource> TextResources
        {
            get
            {
                yield break;
            }
        }
        #endregion
    }
    /// <summary>
    /// Change log contract with no arguments and a plugin-specific EntryPoint id.
    /// </summary>
    public class ChangeLog : ContractBase
    {
        #region CONTRACT GENERATED
        public static string ContractId = "ChangeLog.UI.Xamarin.EntryPoint";

        public ChangeLog(IArgument[] arguments, HMI.Core.IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base( arguments, environment, textResourceManager)
        {
            Offset = offset;
        }


        public int Offset { get; }

        public int StructureLength
        {
            get
            {
                return 0;
            }
        }

        public System.Collections.Generic.IEnumerable<IArgument> ClassArguments
        {
            get
            {
                yield break;
            }
        }

        public System.Collections.Generic.IEnumerable<ITextResource> TextResources
        {
            get
            {
                yield break;
            }
        }
        #endregion
    }
    /// <summary>
    /// Contract with no arguments that also carries the shared "EntryPoint" id.
    /// </summary>
    public class BlackBoxTests : ContractBase
    {
        #region CONTRACT GENERATED
        public static string ContractId = "EntryPoint";

        public BlackBoxTests(IArgument[] arguments, HMI.Core.IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base( arguments, environment, textResourceManager)
        {
            Offset = offset;
        }


        public int Offset { get; }

        public int StructureLength
        {
            get
            {
                return 0;
            }
        }

        public System.Collections.Generic.IEnumerable<IArgument> ClassArguments
        {
            get
            {
                yield break;
            }
        }

        public System.Collections.Generic.IEnumerable<ITextResource> TextResources
        {
            get
            {
                yield break;
            }
        }
        #endregion
    }
    /// <summary>
    /// NE107 details screen: it fills both the status and the detailed status plugin contracts and
    /// is gated by one Operator role argument. PluginNavigation.NE107PluginId copies its id.
    /// </summary>
    public class NE107Plugin : ContractBase,IStatusPluginContract, IDetailedStatusPluginContract, IAccessRoleRestrictedHmiContract
#region GENERATED CODE DUPLICATE
    {
        public static string ContractId = "NE107.Plugin.Xamarin.EntryPointDetails";

        public NE107Plugin(IArgument[] arguments, HMI.Core.IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base( arguments, environment, textResourceManager)
        {
            Offset = offset;
        }


        public int Offset { get; }

        #region ACCESSS FIELDS
        public TypedArgument<int> _AccessRole_Operator_Fixed;

        TypedArgument<T> CreateAccessRole_Operator_Fixed<T>()
        {
            // Reads the role entry at Arguments[Offset], which is index 0 when built from a
            // context.
            return new TypedArgument<T>(Arguments[Offset],TextResourceManager);
        }

        public TypedArgument<int> AccessRole_Operator_Fixed
        { 
            get
            { 
                return _AccessRole_Operator_Fixed ?? (_AccessRole_Operator_Fixed = CreateAccessRole_Operator_Fixed<int>()); 
            }

            set
            { 
                // Copies the value into the cached wrapper, which must already exist.
                _AccessRole_Operator_Fixed.Value = value.Value; 
            }
        }

        #endregion

        public int StructureLength
        {
            get
            {
                return 1;
            }
        }

        public System.Collections.Generic.IEnumerable<IArgument> ClassArguments
        {
            get
            {
                yield return AccessRole_Operator_Fixed;
            }
        }

        public System.Collections.Generic.IEnumerable<ITextResource> TextResources
        {
            get
            {
                yield break;
            }
        }
#endregion

        /// <summary>
        /// Chains with offset 0. No other state is set, because the role wrapper is created on
        /// demand.
        /// </summary>
        public NE107Plugin(HMI.Core.IHmiContractContext context)
            : this(context.Arguments, context.Environment, context.TextResourceManager, 0)
        {
        }

        public AccessRole RequiredWriteAccessRole { get { return this.AccessRole_Operator_Fixed.RequiredAccessWrite; } }
        public AccessRole RequiredReadAccessRole { get { return this.AccessRole_Operator_Fixed.RequiredAccessRead; } }
    }
    /// <summary>
    /// Opticheck diagnosis screen gated by one Operator role argument, with the same one-slot
    /// layout as Measurements and Simulation.
    /// </summary>
    public class OpticheckDiagnosis : ContractBase,IAccessRoleRestrictedHmiContract
#region GENERATED CODE DUPLICATE
    {
        public static string ContractId = "OpticheckDiagnosisPlugin.UI.Xamarin.EntryPoint";

        public OpticheckDiagnosis(IArgument[] arguments, HMI.Core.IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base( arguments, environment, textResourceManager)
        {
            Offset = offset;
        }


        public int Offset { get; }

        #region ACCESSS FIELDS
        public TypedArgument<int> _AccessRole_Operator_Fixed;

        TypedArgument<T> CreateAccessRole_Operator_Fixed<T>()
        {
            // The entry at Offset supplies the role; an array without that index fails on the
            // first read.
            return new TypedArgument<T>(Arguments[Offset],TextResourceManager);
        }

        public TypedArgument<int> AccessRole_Operator_Fixed
        { 
            get
            { 
                return _AccessRole_Operator_Fixed ?? (_AccessRole_Operator_Fixed = CreateAccessRole_Operator_Fixed<int>()); 
            }

            set
            { 
                // Requires the wrapper to have been created by a previous read of the getter.
                _AccessRole_Operator_Fixed.Value = value.Value; 
            }
        }

        #endregion

        public int StructureLength
        {
            get
            {
                return 1;
            }
        }

        public System.Collections.Generic.IEnumerable<IArgument> ClassArguments
        {
            get
            {
                yield return AccessRole_Operator_Fixed;
            }
        }

        public System.Collections.Generic.IEnumerable<ITextResource> TextResources
        {
            get
            {
                yield break;
            }
        }
#endregion

        /// <summary>
        /// Offset 0, so the role is the first argument of the context.
        /// </summary>
        public OpticheckDiagnosis(HMI.Core.IHmiContractContext context)
            : this(context.Arguments, context.Environment, context.TextResourceManager, 0)
        {
        }

        public AccessRole RequiredWriteAccessRole { get { return this.AccessRole_Operator_Fixed.RequiredAccessWrite; } }
        public AccessRole RequiredReadAccessRole { get { return this.AccessRole_Operator_Fixed.RequiredAccessRead; } }
    }
    #endregion
}
