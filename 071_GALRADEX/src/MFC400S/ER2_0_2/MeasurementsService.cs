/*
 * Lays out the whole measurement-values contract over one argument array. Nineteen measurement
 * structures of five slots each sit at offsets 0 to 90, and eight totaliser structures spaced
 * eight slots apart sit at 95 to 151. The cyclic telegram mode follows at 159 and the interval at
 * 160, for 161 slots in total. Every structure is built on the first read of its property and
 * cached in a public field, and each one receives the same array with its own offset.
 * ClassArguments flattens them all in slot order, while AllMeasurementStructures and
 * AllTotaliserStructures back the contract's measurement and totaliser lists.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using MeasurementValuesService.Contract.GDC;
using Components.Contract;
using System.Collections.Generic;
using System.Linq;

namespace MFC400S.ER2_0_2
{
    public class MeasurementsService : ContractBase, IMeasurementValuesServiceContract
    {
        /// <summary>
        /// Reported through AppHasCyclicSupport. Because it is const, any caller that reads the
        /// field directly compiles the value in.
        /// </summary>
        public const bool CyclicMeasurementsSupport = true;

        #region Fields

        #region ClassFields Structs

        /// <summary>
        /// Each field is null until its property in the Structs region is first read; after that
        /// the property returns the same instance every time.
        /// </summary>
        public MeasurementStruct _MassFlow_Struct;
        public MeasurementStruct _VolumeFlow_Struct;
        public MeasurementStruct _Velocity_Struct;
        public MeasurementStruct _Density_Struct;
        public MeasurementStruct _Temperature_Struct;
        public MeasurementStruct _Strain1_Struct;
        public MeasurementStruct _Strain2_Struct;
        public MeasurementStruct _TubeFrequency_Struct;
        public MeasurementStruct _DriveLevel_Struct;
        public MeasurementStruct _SensorLevelA_Struct;
        public MeasurementStruct _SensorLevelB_Struct;
        public MeasurementStruct _TwoPhaseSignal_Struct;
        public MeasurementStruct _PcbTemperature_Struct;
        public MeasurementStruct _Concentration_1_Struct;
        public MeasurementStruct _Concentration_2_Struct;
        public MeasurementStruct _Concentration_Massflow_1_Struct;
        public MeasurementStruct _Concentration_Volumeflow_1_Struct;
        public MeasurementStruct _Concentration_Massflow_2_Struct;
        public MeasurementStruct _Concentration_Volumeflow_2_Struct;
        /// <summary>
        /// The totaliser caches follow the same lazy pattern, but their offsets step by eight slots
        /// instead of five.
        /// </summary>
        public TotaliserStruct _Totalizer_A_Mass_Struct;
        public TotaliserStruct _Totalizer_A_Volume_Struct;
        public TotaliserStruct _Totalizer_B_Volume_Struct;
        public TotaliserStruct _Totalizer_B_Mass_Struct;
        public TotaliserStruct _Totalizer_C_Volume_Struct;
        public TotaliserStruct _Totalizer_C_Mass_Struct;
        public TotaliserStruct _Totalizer_D_Volume_Struct;
        public TotaliserStruct _Totalizer_D_Mass_Struct;
        /// <summary>
        /// Cached wrappers for the two telegram settings, at slots Offset+159 and Offset+160.
        /// </summary>
        public Forward_Cyclic_Telegram_Mode_FormatInfo_ItemTypedArgument<int> _Forward_Cyclic_Telegram_Mode;
        public TypedArgument<long> _Forward_Cyclic_Telegram_Interval;
        #endregion

        #region Contracts
        #region Measurements
        /// <summary>
        /// Yields the nineteen measurement structures in the order AllMeasurementStructures gives
        /// them. Each enumeration reruns that iterator but reuses the cached structures.
        /// </summary>
        public IEnumerable<IMeasurementContract> MeasurementContracts => AllMeasurementStructures;
        #endregion

        #region Totalisers
        /// <summary>
        /// Yields the eight totalisers the same way, through AllTotaliserStructures.
        /// </summary>
        public IEnumerable<ITotalizerContract> TotalizerContracts => AllTotaliserStructures;
        #endregion

        #region Communication
        /// <summary>
        /// The concrete combo wrapper is handed out through the interface type the contract
        /// expects.
        /// </summary>
        public IComboTypedArgument<int, IStandardComboMember<int>> CyclicTelegramMode => Forward_Cyclic_Telegram_Mode;
        public TypedArgument<long> CyclicTelegramInterval => Forward_Cyclic_Telegram_Interval;
        public bool AppHasCyclicSupport => CyclicMeasurementsSupport;
        #endregion

        #region Dependencies

        /// <summary>
        /// Returns null rather than an empty sequence, so consumers get null here.
        /// </summary>
        public IEnumerable<HMI.Core.IArgument> DependenciesResolvingRequiredArguments => null;

        #endregion Dependencies
        #endregion Contracts

        #endregion

        #region constructor

        /// <summary>
        /// Places the contract at offset 0, so the context's array must hold at least 161 entries
        /// for every slot to be reachable.
        /// </summary>
        public MeasurementsService(IHmiContractContext context) : this(context.Arguments, context.Environment, context.TextResourceManager, 0) { }

        public int Offset { get; }
        #endregion

        /// <summary>
        /// A fixed two-second read interval and sync factors of one. This class only exposes these
        /// values and never changes them.
        /// </summary>
        public System.TimeSpan ReadMeasurementsInterval { get; } = System.TimeSpan.FromSeconds(2);
        public int UnitsSyncTimeSpanFactor { get; } = 1;
        public int TotalisersSyncTimeSpanFactor { get; } = 1;
        #region implement Constructor
        /// <summary>
        /// Offset shifts every slot index below, which lets this contract sit inside a larger
        /// array.
        /// </summary>
        public MeasurementsService(IArgument[] arguments, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset) : base(arguments: arguments, environment: environment, textResourceManager: textResourceManager)
        {
            Offset = offset;
        }
        #endregion implement Constructor

        #region Structs

        /// <summary>
        /// The first measurement covers Offset+0 to Offset+4, and each later one adds 5. For
        /// example, Temperature starts at Offset+20, so its unit is Arguments[Offset+23].
        /// </summary>
        public MeasurementStruct MassFlow_Struct => _MassFlow_Struct = _MassFlow_Struct ?? new MeasurementStruct(arguments: Arguments, environment: Environment, textResourceManager: TextResourceManager, offset: Offset + 0);

        public MeasurementStruct VolumeFlow_Struct => _VolumeFlow_Struct = _VolumeFlow_Struct ?? new MeasurementStruct(arguments: Arguments, environment: Environment, textResourceManager: TextResourceManager, offset: Offset + 5);

        public MeasurementStruct Velocity_Struct => _Velocity_Struct = _Velocity_Struct ?? new MeasurementStruct(arguments: Arguments, environment: Environment, textResourceManager: TextResourceManager, offset: Offset + 10);

        public MeasurementStruct Density_Struct => _Density_Struct = _Density_Struct ?? new MeasurementStruct(arguments: Arguments, environment: Environment, textResourceManager: TextResourceManager, offset: Offset + 15);

        public MeasurementStruct Temperature_Struct => _Temperature_Struct = _Temperature_Struct ?? new MeasurementStruct(arguments: Arguments, environment: Environment, textResourceManager: TextResourceManager, offset: Offset + 20);

        public MeasurementStruct Strain1_Struct => _Strain1_Struct = _Strain1_Struct ?? new MeasurementStruct(arguments: Arguments, environment: Environment, textResourceManager: TextResourceManager, offset: Offset + 25);

        public MeasurementStruct Strain2_Struct => _Strain2_Struct = _Strain2_Struct ?? new MeasurementStruct(arguments: Arguments, environment: Environment, textResourceManager: TextResourceManager, offset: Offset + 30);

        public MeasurementStruct TubeFrequency_Struct => _TubeFrequency_Struct = _TubeFrequency_Struct ?? new MeasurementStruct(arguments: Arguments, environment: Environment, textResourceManager: TextResourceManager, offset: Offset + 35);

        public MeasurementStruct DriveLevel_Struct => _DriveLevel_Struct = _DriveLevel_Struct ?? new MeasurementStruct(arguments: Arguments, environment: Environment, textResourceManager: TextResourceManager, offset: Offset + 40);

        public MeasurementStruct SensorLevelA_Struct => _SensorLevelA_Struct = _SensorLevelA_Struct ?? new MeasurementStruct(arguments: Arguments, environment: Environment, textResourceManager: TextResourceManager, offset: Offset + 45);

        public MeasurementStruct SensorLevelB_Struct => _SensorLevelB_Struct = _SensorLevelB_Struct ?? new MeasurementStruct(arguments: Arguments, environment: Environment, textResourceManager: TextResourceManager, offset: Offset + 50);

        public MeasurementStruct TwoPhaseSignal_Struct => _TwoPhaseSignal_Struct = _TwoPhaseSignal_Struct ?? new MeasurementStruct(arguments: Arguments, environment: Environment, textResourceManager: TextResourceManager, offset: Offset + 55);

        public MeasurementStruct PcbTemperature_Struct => _PcbTemperature_Struct = _PcbTemperature_Struct ?? new MeasurementStruct(arguments: Arguments, environment: Environment, textResourceManager: TextResourceManager, offset: Offset + 60);

        public MeasurementStruct Concentration_1_Struct => _Concentration_1_Struct = _Concentration_1_Struct ?? new MeasurementStruct(arguments: Arguments, environment: Environment, textResourceManager: TextResourceManager, offset: Offset + 65);

        public MeasurementStruct Concentration_2_Struct => _Concentration_2_Struct = _Concentration_2_Struct ?? new MeasurementStruct(arguments: Arguments, environment: Environment, textResourceManager: TextResourceManager, offset: Offset + 70);

        public MeasurementStruct Concentration_Massflow_1_Struct => _Concentration_Massflow_1_Struct = _Concentration_Massflow_1_Struct ?? new MeasurementStruct(arguments: Arguments, environment: Environment, textResourceManager: TextResourceManager, offset: Offset + 75);

        public MeasurementStruct Concentration_Volumeflow_1_Struct => _Concentration_Volumeflow_1_Struct = _Concentration_Volumeflow_1_Struct ?? new MeasurementStruct(arguments: Arguments, environment: Environment, textResourceManager: TextResourceManager, offset: Offset + 80);

        public MeasurementStruct Concentration_Massflow_2_Struct => _Concentration_Massflow_2_Struct = _Concentration_Massflow_2_Struct ?? new MeasurementStruct(arguments: Arguments, environment: Environment, textResourceManager: TextResourceManager, offset: Offset + 85);

        /// <summary>
        /// The last measurement covers Offset+90 to Offset+94, which leaves Offset+95 as the first
        /// totaliser slot.
        /// </summary>
        public MeasurementStruct Concentration_Volumeflow_2_Struct => _Concentration_Volumeflow_2_Struct = _Concentration_Volumeflow_2_Struct ?? new MeasurementStruct(arguments: Arguments, environment: Environment, textResourceManager: TextResourceManager, offset: Offset + 90);

        /// <summary>
        /// Totalisers start right after the 19 × 5 = 95 measurement slots and step by 8: A mass at
        /// 95, A volume at 103, B volume at 111, and so on to D mass at 151, which ends at 158. For
        /// B, C and D, volume comes before mass in offset order, unlike A.
        /// </summary>
        public TotaliserStruct Totalizer_A_Mass_Struct => _Totalizer_A_Mass_Struct = _Totalizer_A_Mass_Struct ?? new TotaliserStruct(arguments: Arguments, environment: Environment, textResourceManager: TextResourceManager, offset: Offset + 95);

        public TotaliserStruct Totalizer_A_Volume_Struct => _Totalizer_A_Volume_Struct = _Totalizer_A_Volume_Struct ?? new TotaliserStruct(arguments: Arguments, environment: Environment, textResourceManager: TextResourceManager, offset: Offset + 103);

        public TotaliserStruct Totalizer_B_Volume_Struct => _Totalizer_B_Volume_Struct = _Totalizer_B_Volume_Struct ?? new TotaliserStruct(arguments: Arguments, environment: Environment, textResourceManager: TextResourceManager, offset: Offset + 111);

        public TotaliserStruct Totalizer_B_Mass_Struct => _Totalizer_B_Mass_Struct = _Totalizer_B_Mass_Struct ?? new TotaliserStruct(arguments: Arguments, environment: Environment, textResourceManager: TextResourceManager, offset: Offset + 119);

        public TotaliserStruct Totalizer_C_Volume_Struct => _Totalizer_C_Volume_Struct = _Totalizer_C_Volume_Struct ?? new TotaliserStruct(arguments: Arguments, environment: Environment, textResourceManager: TextResourceManager, offset: Offset + 127);

        public TotaliserStruct Totalizer_C_Mass_Struct => _Totalizer_C_Mass_Struct = _Totalizer_C_Mass_Struct ?? new TotaliserStruct(arguments: Arguments, environment: Environment, textResourceManager: TextResourceManager, offset: Offset + 135);

        public TotaliserStruct Totalizer_D_Volume_Struct => _Totalizer_D_Volume_Struct = _Totalizer_D_Volume_Struct ?? new TotaliserStruct(arguments: Arguments, environment: Environment, textResourceManager: TextResourceManager, offset: Offset + 143);

        public TotaliserStruct Totalizer_D_Mass_Struct => _Totalizer_D_Mass_Struct = _Totalizer_D_Mass_Struct ?? new TotaliserStruct(arguments: Arguments, environment: Environment, textResourceManager: TextResourceManager, offset: Offset + 151);

        #endregion Structs

        #region ComboTypedArguments
        private Forward_Cyclic_Telegram_Mode_FormatInfo_ItemTypedArgument<T> CreateForward_Cyclic_Telegram_Mode<T>()
        {
            // The members come from the named enum container. A raw value maps to the first member
            // with an equal value, or to the default when none matches, and a chosen member maps
            // back to its raw value.
            var enumContainer = new Forward_Cyclic_Telegram_Mode_FormatInfo<T>(name: "Forward_Cyclic_Telegram_Mode", environment: Environment, textResourceManager: TextResourceManager);

            return new Forward_Cyclic_Telegram_Mode_FormatInfo_ItemTypedArgument<T>(argument: Arguments[Offset + 159], textResourceManager: TextResourceManager, toComboMember: new TypedArgumentConversion<T, Forward_Cyclic_Telegram_Mode_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality<int>(v, e.Value))), fromComboMember: new TypedArgumentConversion<Forward_Cyclic_Telegram_Mode_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom<int>(e.Value)), allValues: enumContainer.All);
        }

        /// <summary>
        /// Created lazily. The setter copies the incoming value into the cached wrapper, so the
        /// getter must have run first.
        /// </summary>
        public Forward_Cyclic_Telegram_Mode_FormatInfo_ItemTypedArgument<int> Forward_Cyclic_Telegram_Mode { get => _Forward_Cyclic_Telegram_Mode = _Forward_Cyclic_Telegram_Mode ?? CreateForward_Cyclic_Telegram_Mode<int>(); set => _Forward_Cyclic_Telegram_Mode.Value = value.Value; }
        private TypedArgument<T> CreateForward_Cyclic_Telegram_Interval<T>()
        {
            // The last slot, Offset+160, read as a long.
            return new TypedArgument<T>(Arguments[Offset + 160], TextResourceManager);
        }

        /// <summary>
        /// Cached after the first read like the other wrappers; the setter writes into that same
        /// object.
        /// </summary>
        public TypedArgument<long> Forward_Cyclic_Telegram_Interval { get => _Forward_Cyclic_Telegram_Interval = _Forward_Cyclic_Telegram_Interval ?? CreateForward_Cyclic_Telegram_Interval<long>(); set => _Forward_Cyclic_Telegram_Interval.Value = value.Value; }
        #endregion ComboTypedArguments
        /// <summary>
        /// Sum of all slot spans: 95 measurement slots, 64 totaliser slots and 2 telegram slots, so
        /// 95 + 64 + 2 = 161. It has to change whenever a structure is added, removed or resized.
        /// </summary>
        public int StructureLength => 161;

        #region IDataContract implementation

        public static string ContractId = "MeasurementValuesService.EntryPoint";

        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                // Each structure yields its own arguments in slot order, and the structures are
                // walked in increasing offset order, so the flattened sequence follows the array
                // layout. Enumerating it also creates any structure not built yet.
                foreach (var e in MassFlow_Struct.ClassArguments)
                    yield return e;
                foreach (var e in VolumeFlow_Struct.ClassArguments)
                    yield return e;
                foreach (var e in Velocity_Struct.ClassArguments)
                    yield return e;
                foreach (var e in Density_Struct.ClassArguments)
                    yield return e;
                foreach (var e in Temperature_Struct.ClassArguments)
                    yield return e;
                foreach (var e in Strain1_Struct.ClassArguments)
                    yield return e;
                foreach (var e in Strain2_Struct.ClassArguments)
                    yield return e;
                foreach (var e in TubeFrequency_Struct.ClassArguments)
                    yield return e;
                foreach (var e in DriveLevel_Struct.ClassArguments)
                    yield return e;
                foreach (var e in SensorLevelA_Struct.ClassArguments)
                    yield return e;
                foreach (var e in SensorLevelB_Struct.ClassArguments)
                    yield return e;
                foreach (var e in TwoPhaseSignal_Struct.ClassArguments)
                    yield return e;
                foreach (var e in PcbTemperature_Struct.ClassArguments)
                    yield return e;
                foreach (var e in Concentration_1_Struct.ClassArguments)
                    yield return e;
                foreach (var e in Concentration_2_Struct.ClassArguments)
                    yield return e;
                foreach (var e in Concentration_Massflow_1_Struct.ClassArguments)
                    yield return e;
                foreach (var e in Concentration_Volumeflow_1_Struct.ClassArguments)
                    yield return e;
                foreach (var e in Concentration_Massflow_2_Struct.ClassArguments)
                    yield return e;
                foreach (var e in Concentration_Volumeflow_2_Struct.ClassArguments)
                    yield return e;
                foreach (var e in Totalizer_A_Mass_Struct.ClassArguments)
                    yield return e;
                foreach (var e in Totalizer_A_Volume_Struct.ClassArguments)
                    yield return e;
                foreach (var e in Totalizer_B_Volume_Struct.ClassArguments)
                    yield return e;
                foreach (var e in Totalizer_B_Mass_Struct.ClassArguments)
                    yield return e;
                foreach (var e in Totalizer_C_Volume_Struct.ClassArguments)
                    yield return e;
                foreach (var e in Totalizer_C_Mass_Struct.ClassArguments)
                    yield return e;
                foreach (var e in Totalizer_D_Volume_Struct.ClassArguments)
                    yield return e;
                // The last totaliser, covering slots 151 to 158, comes just before the telegram
                // settings.
                foreach (var e in Totalizer_D_Mass_Struct.ClassArguments)
                    yield return e;

                // The two telegram settings close the sequence, matching slots 159 and 160.
                yield return Forward_Cyclic_Telegram_Mode;
                yield return Forward_Cyclic_Telegram_Interval;
            }
        }

        /// <summary>
        /// Yields nothing, so this contract adds no text resources of its own.
        /// </summary>
        public IEnumerable<TextResources.ITextResource> TextResources
        {
            get
            {
                yield break;
            }
        }

        /// <summary>
        /// Yields only measurement structures, in offset order; totalisers and telegram settings
        /// are left out.
        /// </summary>
        public IEnumerable<MeasurementStruct> AllMeasurementStructures
        {
            get
            {
                yield return MassFlow_Struct;
                yield return VolumeFlow_Struct;
                yield return Velocity_Struct;
                yield return Density_Struct;
                yield return Temperature_Struct;
                yield return Strain1_Struct;
                yield return Strain2_Struct;
                yield return TubeFrequency_Struct;
                yield return DriveLevel_Struct;
                yield return SensorLevelA_Struct;
                yield return SensorLevelB_Struct;
                yield return TwoPhaseSignal_Struct;
                yield return PcbTemperature_Struct;
                yield return Concentration_1_Struct;
                yield return Concentration_2_Struct;
                yield return Concentration_Massflow_1_Struct;
                yield return Concentration_Volumeflow_1_Struct;
                yield return Concentration_Massflow_2_Struct;
                yield return Concentration_Volumeflow_2_Struct;
            }
        }

        /// <summary>
        /// Yields the totalisers in offset order, which puts volume before mass for B, C and D.
        /// </summary>
        public IEnumerable<TotaliserStruct> AllTotaliserStructures
        {
            get
            {
                yield return Totalizer_A_Mass_Struct;
                yield return Totalizer_A_Volume_Struct;
                yield return Totalizer_B_Volume_Struct;
                yield return Totalizer_B_Mass_Struct;
                yield return Totalizer_C_Volume_Struct;
                yield return Totalizer_C_Mass_Struct;
                yield return Totalizer_D_Volume_Struct;
                yield return Totalizer_D_Mass_Struct;
            }
        }

        #endregion
    }
}
