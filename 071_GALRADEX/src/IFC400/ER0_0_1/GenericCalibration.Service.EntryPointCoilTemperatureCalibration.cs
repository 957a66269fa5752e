using System;
using System.Collections.Generic;
using System.Linq;
using Components.Contract;
using GenericCalibration.Service.Contract.GDC;
using HMI.Core;
using HMI.Core.ContractGeneration;
using IFC400.ER0_0_1.Contracts.GDC.CoilTemperatureCalibration.Internationalization;
using TextResources;
namespace IFC400.ER0_0_1 {

  /// <summary>
  /// Maps six consecutive external arguments, starting at Offset, onto the generic calibration
  /// contract. Slot order is Offset+0 current value, +1 start command, +2 command value, +3 factory
  /// value, +4 target, +5 expert mode, and it must match ClassArguments and StructureLength.
  /// </summary>
  public  class CoilTemperatureCalibrationService : ContractBase, IGenericCalibrationServiceContract {
        
        /// <summary>
        /// <b>Name:</b> ServiceName <br/>
        /// <b>Type:</b> TextResources.ITextResource<br/>
        /// <b>Description:</b> <br/>
        /// The resource for the name of the calibration procedure that is shown to the user next to
        /// the Calibrate command.
        /// <br/>
        /// </summary>
        public TextResources.ITextResource ServiceName {
            get {
                // Depends on resources, which every constructor sets.
                return this.resources.ServiceName;
            }
        }
        
        /// <summary>
        /// Set by the constructors from the text resource manager.
        /// </summary>
        private readonly global::IFC400.ER0_0_1.Contracts.GDC.CoilTemperatureCalibration.Internationalization.CoilTemperatureCalibrationTexts resources;
        
        // Properties for Interface Members
        /// <summary>
        /// <b>Name:</b> CurrentCalibration <br/>
        /// <b>Type:</b> HMI.Core.ITypedArgument<double><br/>
        /// <b>Description:</b> <br/>
        /// The contract argument exposing the current sensor span. The contract argument will only be
        /// initialized when calling InitManualCalibration and - in case of the status read failure
        /// command - ReadStatus, so clients have to use these methods to make sure the current values are
        /// available.
        /// <br/>
        /// </summary>
        public HMI.Core.TypedArgument<double> CurrentCalibration {
            get {
                return this.Gdc_33132_32_SE_SENSOR_RSP20;
            }
        }
        
        /// <summary>
        /// Filled lazily by the property below; a public field, so outside code can replace or
        /// clear it and change which argument the contract returns.
        /// </summary>
        public HMI.Core.TypedArgument<double> _Gdc_33132_32_SE_SENSOR_RSP20;
        
        private HMI.Core.TypedArgument<T> CreateGdc_33132_32_SE_SENSOR_RSP20<T>() {
            // Reads the argument at Offset + 0, so Arguments must hold at least Offset +
            // StructureLength entries or the first get throws IndexOutOfRangeException.
            return new HMI.Core.TypedArgument<T>(this.Arguments[(this.Offset + 0)], this.TextResourceManager);
        }
        /// <summary>
        /// <b>Name:</b> Gdc_33132_32_SE_SENSOR_RSP20 <br/>
        /// <b>Type:</b> HMI.Core.ITypedArgument<double><br/>
        /// <b>Description:</b> <br/>
        /// "GDC argument" used to build up the contract. Mapping to external argument using catalog. This
        /// GDC argument is never supposed to be directly used in client code, it just forms the basis
        /// of the InterfaceArgument defined above.
        /// <br/>
        /// </summary>
        public HMI.Core.TypedArgument<double> Gdc_33132_32_SE_SENSOR_RSP20 {
            get {
                // The wrapper is created once on first read and reused, so all readers see the
                // same TypedArgument instance.
                return ((global::HMI.Core.TypedArgument<double>)(this._Gdc_33132_32_SE_SENSOR_RSP20 ?? (this._Gdc_33132_32_SE_SENSOR_RSP20 = this.CreateGdc_33132_32_SE_SENSOR_RSP20<double>())));
            }
            set {
                // Copies only the value into the existing wrapper and keeps the wrapper itself. It
                // uses the backing field directly, so a set before any get throws
                // NullReferenceException.
                this._Gdc_33132_32_SE_SENSOR_RSP20.Value = value.Value;
            }
        }
        
        /// <summary>
        /// <b>Name:</b> InitAutomaticCalibration <br/>
        /// <b>Type:</b> HMI.Core.ITypedArgument<HMI.Core.ContractGeneration.IStandardComboMember<int>><br/>
        /// <b>Description:</b> <br/>
        /// The action argument exposed in the interface part. 
        /// <br/>
        /// </summary>
        public HMI.Core.IComboTypedArgument<int,HMI.Core.ContractGeneration.IStandardComboMember<int>> InitAutomaticCalibration {
            get {
                return this.Gdc_01163_28_SE_CAL_SENSOR_RSP20;
            }
        }
        
        public Gdc_01163_28_SE_CAL_SENSOR_RSP20_FormatInfo_ItemTypedArgument<int> _Gdc_01163_28_SE_CAL_SENSOR_RSP20;
        
        /// <summary>
        /// Builds a combo argument over slot Offset + 1. Raw values are matched to the enum items
        /// by EnumFieldConverter equality, and selected items are converted back to raw values.
        /// </summary>
        private Gdc_01163_28_SE_CAL_SENSOR_RSP20_FormatInfo_ItemTypedArgument<T> CreateGdc_01163_28_SE_CAL_SENSOR_RSP20<T>() {
            Gdc_01163_28_SE_CAL_SENSOR_RSP20_FormatInfo<T> enumContainer = new Gdc_01163_28_SE_CAL_SENSOR_RSP20_FormatInfo<T>("gdc_01163_28_SE_CAL_SENSOR_RSP20", this.Environment, this.TextResourceManager);
            // A raw value with no matching enum item gives a null item through FirstOrDefault and
            // does not throw.
            return new Gdc_01163_28_SE_CAL_SENSOR_RSP20_FormatInfo_ItemTypedArgument<T>(this.Arguments[(this.Offset + 1)], this.TextResourceManager, new TypedArgumentConversion<T, Gdc_01163_28_SE_CAL_SENSOR_RSP20_FormatInfo_Item<T>>((a, v) =>enumContainer.All.FirstOrDefault((e) => (EnumFieldConverter<T>.Equality(v, e.Value)))), new TypedArgumentConversion<Gdc_01163_28_SE_CAL_SENSOR_RSP20_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value)), enumContainer.All);
        }
        /// <summary>
        /// <b>Name:</b> Gdc_01163_28_SE_CAL_SENSOR_RSP20 <br/>
        /// <b>Type:</b> HMI.Core.ITypedArgument<HMI.Core.ContractGeneration.IStandardComboMember<int>><br/>
        /// <b>Description:</b> <br/>
        /// "GDC argument" used to build up the contract. Mapping to external argument using catalog. This
        /// GDC argument is never supposed to be directly used in client code, it just forms the basis
        /// of the InterfaceArgument defined above.
        /// <br/>
        /// </summary>
        public Gdc_01163_28_SE_CAL_SENSOR_RSP20_FormatInfo_ItemTypedArgument<int> Gdc_01163_28_SE_CAL_SENSOR_RSP20 {
            get {
                return ((Gdc_01163_28_SE_CAL_SENSOR_RSP20_FormatInfo_ItemTypedArgument<int>)(this._Gdc_01163_28_SE_CAL_SENSOR_RSP20 ?? (this._Gdc_01163_28_SE_CAL_SENSOR_RSP20 = this.CreateGdc_01163_28_SE_CAL_SENSOR_RSP20<int>())));
            }
            // Casts both sides to TypedArgument<int> so that only the raw int value is copied; the
            // combo wrapper and its item list stay the same. Like the other setters, this needs a
            // prior get.
            set {
                ((global::HMI.Core.TypedArgument<int>)(this._Gdc_01163_28_SE_CAL_SENSOR_RSP20)).Value = ((global::HMI.Core.TypedArgument<int>)(value)).Value;
            }
        }
        
        /// <summary>
        /// <b>Name:</b> CalibrationSucceeded <br/>
        /// <b>Type:</b> int<br/>
        /// <b>Description:</b> <br/>
        /// The value of the InternalCprosalCalibrationStatus argument at the moment where calibration
        /// succeeds.
        /// <br/>
        /// </summary>
        public int CalibrationSucceeded {
            get {
                // Fixed status code that means success; clients compare the status against this
                // value.
                return 2;
            }
        }
        
        /// <summary>
        /// <b>Name:</b> AutomaticCalibration <br/>
        /// <b>Type:</b> HMI.Core.ITypedArgument<double><br/>
        /// <b>Description:</b> <br/>
        /// The command argument exposed in the interface part. Providing this argument means the target
        /// sensor supports automatic calibration.
        /// <br/>
        /// </summary>
        public HMI.Core.TypedArgument<double> AutomaticCalibration {
            get {
                return this.Gdc_01655_28_SE_CAL_SENSOR_RSP20_VAL;
            }
        }
        
        public HMI.Core.TypedArgument<double> _Gdc_01655_28_SE_CAL_SENSOR_RSP20_VAL;
        
        private HMI.Core.TypedArgument<T> CreateGdc_01655_28_SE_CAL_SENSOR_RSP20_VAL<T>() {
            // Slot Offset + 2 carries the value for the automatic calibration command.
            return new HMI.Core.TypedArgument<T>(this.Arguments[(this.Offset + 2)], this.TextResourceManager);
        }
        /// <summary>
        /// <b>Name:</b> Gdc_01655_28_SE_CAL_SENSOR_RSP20_VAL <br/>
        /// <b>Type:</b> HMI.Core.ITypedArgument<double><br/>
        /// <b>Description:</b> <br/>
        /// "GDC argument" used to build up the contract. Mapping to external argument using catalog. This
        /// GDC argument is never supposed to be directly used in client code, it just forms the basis
        /// of the InterfaceArgument defined above.
        /// <br/>
        /// </summary>
        public HMI.Core.TypedArgument<double> Gdc_01655_28_SE_CAL_SENSOR_RSP20_VAL {
            get {
                return ((global::HMI.Core.TypedArgument<double>)(this._Gdc_01655_28_SE_CAL_SENSOR_RSP20_VAL ?? (this._Gdc_01655_28_SE_CAL_SENSOR_RSP20_VAL = this.CreateGdc_01655_28_SE_CAL_SENSOR_RSP20_VAL<double>())));
            }
            set {
                this._Gdc_01655_28_SE_CAL_SENSOR_RSP20_VAL.Value = value.Value;
            }
        }
        
        /// <summary>
        /// <b>Name:</b> FactoryCalibration <br/>
        /// <b>Type:</b> HMI.Core.ITypedArgument<double><br/>
        /// <b>Description:</b> <br/>
        /// The contract argument exposing the current sensor span. The contract argument will only be
        /// initialized when calling InitManualCalibration and - in case of the status read failure
        /// command - ReadStatus, so clients have to use these methods to make sure the current values are
        /// available.
        /// <br/>
        /// </summary>
        public HMI.Core.TypedArgument<double> FactoryCalibration {
            get {
                return this.Gdc_33132_37_SE_SENSOR_RSP20;
            }
        }
        
        public HMI.Core.TypedArgument<double> _Gdc_33132_37_SE_SENSOR_RSP20;
        
        private HMI.Core.TypedArgument<T> CreateGdc_33132_37_SE_SENSOR_RSP20<T>() {
            // Slot Offset + 3; the factory value uses the same mapping as the current value, only
            // one slot later.
            return new HMI.Core.TypedArgument<T>(this.Arguments[(this.Offset + 3)], this.TextResourceManager);
        }
        /// <summary>
        /// <b>Name:</b> Gdc_33132_37_SE_SENSOR_RSP20 <br/>
        /// <b>Type:</b> HMI.Core.ITypedArgument<double><br/>
        /// <b>Description:</b> <br/>
        /// "GDC argument" used to build up the contract. Mapping to external argument using catalog. This
        /// GDC argument is never supposed to be directly used in client code, it just forms the basis
        /// of the InterfaceArgument defined above.
        /// <br/>
        /// </summary>
        public HMI.Core.TypedArgument<double> Gdc_33132_37_SE_SENSOR_RSP20 {
            get {
                return ((global::HMI.Core.TypedArgument<double>)(this._Gdc_33132_37_SE_SENSOR_RSP20 ?? (this._Gdc_33132_37_SE_SENSOR_RSP20 = this.CreateGdc_33132_37_SE_SENSOR_RSP20<double>())));
            }
            set {
                this._Gdc_33132_37_SE_SENSOR_RSP20.Value = value.Value;
            }
        }
        
        /// <summary>
        /// <b>Name:</b> IsCalibrationTemperatureSupported <br/>
        /// <b>Type:</b> bool<br/>
        /// <b>Description:</b> <br/>
        /// True if calibration temperature is exposed via the calibration temperature argument (see
        /// below). Note that the clients will never write to this argument.
        /// <br/>
        /// </summary>
        public bool IsCalibrationTemperatureSupported {
            get {
                // False, so callers must not read CurrentCalibrationTemperature, which throws.
                return false;
            }
        }
        
        /// <summary>
        /// <b>Name:</b> CurrentCalibrationTemperature <br/>
        /// <b>Type:</b> HMI.Core.ITypedArgument<double><br/>
        /// <b>Description:</b> <br/>
        /// The contract argument exposing the current calibration temperature of the sensor. Note that the
        /// clients will never write to this argument. The contract argument will only be initialized when
        /// calling InitManualCalibration and -in case of the status read failure command - ReadStatus, so
        /// clients have to use these methods to make sure the current values are available.
        /// <br/>
        /// </summary>
        public HMI.Core.TypedArgument<double> CurrentCalibrationTemperature {
            get {
                // Throws NotSupportedException; it is only valid to read when
                // IsCalibrationTemperatureSupported is true, and here it is false.
                throw new System.NotSupportedException();
            }
        }
        
        /// <summary>
        /// <b>Name:</b> IsTargetValueRequired <br/>
        /// <b>Type:</b> bool<br/>
        /// <b>Description:</b> <br/>
        /// True if the possibility to provide a target value (e.g. calibration pressure) should be
        /// exposed to the client. This target value is exposed via the "Target" contract argument (see
        /// below). Note that the clients will always write to this argument, so make sure it is in a
        /// consistent state (e.g. Components.Contract.IDoubleArgument:SetLimitsToSensorURes called).
        /// <br/>
        /// </summary>
        public bool IsTargetValueRequired {
            get {
                // True, so clients will write Target and its limits must be set before they do.
                return true;
            }
        }
        
        /// <summary>
        /// <b>Name:</b> Target <br/>
        /// <b>Type:</b> HMI.Core.ITypedArgument<double><br/>
        /// <b>Description:</b> <br/>
        /// This will usually be the target/calibration pressure. Note that the clients will always write
        /// to this argument, so make sure it is in a consistent state (e.g. LIMITS are set correctly for
        /// this argument).
        /// <br/>
        /// </summary>
        public HMI.Core.TypedArgument<double> Target {
            get {
                return this.Gdc_01160_28_SE_CAL_SENSOR_COIL_TEMP_TARGET;
            }
        }
        
        public HMI.Core.TypedArgument<double> _Gdc_01160_28_SE_CAL_SENSOR_COIL_TEMP_TARGET;
        
        private HMI.Core.TypedArgument<T> CreateGdc_01160_28_SE_CAL_SENSOR_COIL_TEMP_TARGET<T>() {
            // Slot Offset + 4 holds the coil temperature target that clients write.
            return new HMI.Core.TypedArgument<T>(this.Arguments[(this.Offset + 4)], this.TextResourceManager);
        }
        /// <summary>
        /// <b>Name:</b> Gdc_01160_28_SE_CAL_SENSOR_COIL_TEMP_TARGET <br/>
        /// <b>Type:</b> HMI.Core.ITypedArgument<double><br/>
        /// <b>Description:</b> <br/>
        /// "GDC argument" used to build up the contract. Mapping to external argument using catalog. This
        /// GDC argument is never supposed to be directly used in client code, it just forms the basis
        /// of the InterfaceArgument defined above.
        /// <br/>
        /// </summary>
        public HMI.Core.TypedArgument<double> Gdc_01160_28_SE_CAL_SENSOR_COIL_TEMP_TARGET {
            get {
                return ((global::HMI.Core.TypedArgument<double>)(this._Gdc_01160_28_SE_CAL_SENSOR_COIL_TEMP_TARGET ?? (this._Gdc_01160_28_SE_CAL_SENSOR_COIL_TEMP_TARGET = this.CreateGdc_01160_28_SE_CAL_SENSOR_COIL_TEMP_TARGET<double>())));
            }
            set {
                this._Gdc_01160_28_SE_CAL_SENSOR_COIL_TEMP_TARGET.Value = value.Value;
            }
        }
        
        /// <summary>
        /// <b>Name:</b> IsLogSupported <br/>
        /// <b>Type:</b> bool<br/>
        /// <b>Description:</b> <br/>
        /// True if the calibration log is exposed via the calibration temperature argument (see below).
        /// Note that the clients will never write to this argument.
        /// <br/>
        /// </summary>
        public bool IsLogSupported {
            get {
                // False; CalibrationLog, FactoryCalibrationLog and LogEntry all throw
                // NotSupportedException, so callers must check this flag first.
                return false;
            }
        }
        
        /// <summary>
        /// <b>Name:</b> CalibrationLog <br/>
        /// <b>Type:</b> HMI.Core.ITypedArgument<string><br/>
        /// <b>Description:</b> <br/>
        /// The contract argument exposing the calibration log. Note that the clients will never write to
        /// this argument. The contract argument will only be initialized when calling InitManualCalibration
        /// and -in case of the status read failure command - ReadStatus, so clients have to use these
        /// methods to make sure the current values are available.
        /// <br/>
        /// </summary>
        public HMI.Core.TypedArgument<string> CalibrationLog {
            get {
                throw new System.NotSupportedException();
            }
        }
        
        /// <summary>
        /// <b>Name:</b> FactoryCalibrationLog <br/>
        /// <b>Type:</b> HMI.Core.ITypedArgument<string><br/>
        /// <b>Description:</b> <br/>
        /// The GDC argument exposing the factory calibration log.
        /// <br/>
        /// </summary>
        public HMI.Core.TypedArgument<string> FactoryCalibrationLog {
            get {
                throw new System.NotSupportedException();
            }
        }
        
        /// <summary>
        /// <b>Name:</b> LogEntry <br/>
        /// <b>Type:</b> HMI.Core.ITypedArgument<string><br/>
        /// <b>Description:</b> <br/>
        /// The contract argument exposing the pressure log data. This argument only exists for sensor
        /// platforms that represent calibrations in a enum and don't support logging.
        /// <br/>
        /// </summary>
        public HMI.Core.TypedArgument<string> LogEntry {
            get {
                throw new System.NotSupportedException();
            }
        }
        
        /// <summary>
        /// <b>Name:</b> IsAvailabilityDeterminedByExpertMode <br/>
        /// <b>Type:</b> bool<br/>
        /// <b>Description:</b> <br/>
        /// True if calibration is only available if a specific expert mode bit is set. Note that the
        /// clients will never write to this argument. The contract argument will only be initialized when
        /// calling InitManualCalibration and -in case of the status read failure command - ReadStatus, so
        /// clients have to use these methods to make sure the current values are available.
        /// <br/>
        /// </summary>
        public bool IsAvailabilityDeterminedByExpertMode {
            get {
                // True, so calibration is available only while ExpertMode holds
                // ExpertModeValueAllowingCalibration.
                return true;
            }
        }
        
        /// <summary>
        /// <b>Name:</b> ExpertModeValueAllowingCalibration <br/>
        /// <b>Type:</b> int<br/>
        /// <b>Description:</b> <br/>
        /// The enum value provided by the ExpertMode argument which allows calibration (if
        /// IsAvailabilityDeterminedByExpertMode == true).
        /// <br/>
        /// </summary>
        public int ExpertModeValueAllowingCalibration {
            get {
                // Compared against the raw int value of ExpertMode; 1 enables calibration and any
                // other value disables it.
                return 1;
            }
        }
        
        /// <summary>
        /// <b>Name:</b> ExpertMode <br/>
        /// <b>Type:</b> HMI.Core.ITypedArgument<HMI.Core.ContractGeneration.IStandardComboMember<int>><br/>
        /// <b>Description:</b> <br/>
        /// The contract argument providing information about the expert mode.
        /// <br/>
        /// </summary>
        public HMI.Core.IComboTypedArgument<int,HMI.Core.ContractGeneration.IStandardComboMember<int>> ExpertMode {
            get {
                return this.Gdc_42005_32_Menu_Display;
            }
        }
        
        public Gdc_42005_32_Menu_Display_FormatInfo_ItemTypedArgument<int> _Gdc_42005_32_Menu_Display;
        
        private Gdc_42005_32_Menu_Display_FormatInfo_ItemTypedArgument<T> CreateGdc_42005_32_Menu_Display<T>() {
            // The expert mode enum items come from the "gdc_42005_32_Menu_Display" format info;
            // slot Offset + 5 is the last one, so StructureLength is 6.
            Gdc_42005_32_Menu_Display_FormatInfo<T> enumContainer = new Gdc_42005_32_Menu_Display_FormatInfo<T>("gdc_42005_32_Menu_Display", this.Environment, this.TextResourceManager);
            return new Gdc_42005_32_Menu_Display_FormatInfo_ItemTypedArgument<T>(this.Arguments[(this.Offset + 5)], this.TextResourceManager, new TypedArgumentConversion<T, Gdc_42005_32_Menu_Display_FormatInfo_Item<T>>((a, v) =>enumContainer.All.FirstOrDefault((e) => (EnumFieldConverter<T>.Equality(v, e.Value)))), new TypedArgumentConversion<Gdc_42005_32_Menu_Display_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value)), enumContainer.All);
        }
        /// <summary>
        /// <b>Name:</b> Gdc_42005_32_Menu_Display <br/>
        /// <b>Type:</b> HMI.Core.ITypedArgument<HMI.Core.ContractGeneration.IStandardComboMember<int>><br/>
        /// <b>Description:</b> <br/>
        /// "GDC argument" used to build up the contract. Mapping to external argument using catalog. This
        /// GDC argument is never supposed to be directly used in client code, it just forms the basis
        /// of the InterfaceArgument defined above.
        /// <br/>
        /// </summary>
        public Gdc_42005_32_Menu_Display_FormatInfo_ItemTypedArgument<int> Gdc_42005_32_Menu_Display {
            get {
                return ((Gdc_42005_32_Menu_Display_FormatInfo_ItemTypedArgument<int>)(this._Gdc_42005_32_Menu_Display ?? (this._Gdc_42005_32_Menu_Display = this.CreateGdc_42005_32_Menu_Display<int>())));
            }
            set {
                ((global::HMI.Core.TypedArgument<int>)(this._Gdc_42005_32_Menu_Display)).Value = ((global::HMI.Core.TypedArgument<int>)(value)).Value;
            }
        }
        
        /// <summary>
        /// <b>Name:</b> IsAvailabilityDeterminedByParameter <br/>
        /// <b>Type:</b> bool<br/>
        /// <b>Description:</b> <br/>
        /// True if calibration is only available if a specific parameter bit is set. Note that the clients
        /// will never write to this argument. The contract argument will only be initialized when calling
        /// InitManualCalibration and -in case of the status read failure command - ReadStatus, so clients
        /// have to use these methods to make sure the current values are available.
        /// <br/>
        /// </summary>
        public bool IsAvailabilityDeterminedByParameter {
            get {
                // False, so the two parameter-gate members below throw NotSupportedException and
                // must not be read.
                return false;
            }
        }
        
        /// <summary>
        /// <b>Name:</b> ParameterValueAllowingCalibration <br/>
        /// <b>Type:</b> int<br/>
        /// <b>Description:</b> <br/>
        /// The enum value provided by the argument referenced as
        /// ParameterDeterminingCalibrationAvailability (if
        /// IsAvailabilityDeterminedByParameter == true).
        /// <br/>
        /// </summary>
        public int ParameterValueAllowingCalibration {
            get {
                throw new System.NotSupportedException();
            }
        }
        
        /// <summary>
        /// <b>Name:</b> ParameterDeterminingCalibrationAvailability <br/>
        /// <b>Type:</b> HMI.Core.ITypedArgument<HMI.Core.ContractGeneration.IStandardComboMember<int>><br/>
        /// <b>Description:</b> <br/>
        /// The contract argument providing information about the parameter which allows calibration (if
        /// IsAvailabilityDeterminedByParameter == true).
        /// <br/>
        /// </summary>
        public HMI.Core.IComboTypedArgument<int,HMI.Core.ContractGeneration.IStandardComboMember<int>> ParameterDeterminingCalibrationAvailability {
            get {
                throw new System.NotSupportedException();
            }
        }
        
        /// <summary>
        /// <b>Name:</b> DependenciesResolvingRequiredArguments <br/>
        /// <b>Type:</b> System.Collections.Generic.IEnumerable<HMI.Core.IArgument><br/>
        /// <b>Description:</b> <br/>
        /// Returns contract arguments that do not have a dependency to an other contract argument when
        /// resolving their static dependencies using the catalog.
        /// <br/>
        /// </summary>
        public System.Collections.Generic.IEnumerable<HMI.Core.IArgument> DependenciesResolvingRequiredArguments {
            get {
                // Empty, because no argument here needs dependency resolution first.
                return Enumerable.Empty<HMI.Core.IArgument>();
            }
        }

        /// <summary>
        /// Specifies the index of the first argument in the set of external arguments
        /// provided by this contract.
        /// </summary>
        public int Offset {
        get;
        }

        public CoilTemperatureCalibrationService(HMI.Core.IArgument[] arguments, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
        {
            // Offset is set only here and never changes; every slot index is computed relative to
            // it.
            this.Offset = offset;
            this.resources = global::IFC400.ER0_0_1.Contracts.GDC.CoilTemperatureCalibration.Internationalization.TextResourceManagerExtensions.CoilTemperatureCalibrationTexts(textResourceManager);
        }

        /// <summary>
        /// Uses offset 0, so the context's argument array must start with this contract's six
        /// arguments.
        /// </summary>
        public CoilTemperatureCalibrationService(global::HMI.Core.IHmiContractContext context) : this(context.Arguments, context.Environment, context.TextResourceManager, 0)
        {
            this.resources = global::IFC400.ER0_0_1.Contracts.GDC.CoilTemperatureCalibration.Internationalization.TextResourceManagerExtensions.CoilTemperatureCalibrationTexts(context.TextResourceManager);
        }
        
        public int StructureLength {
            get {
                // Must equal the number of slots used (Offset+0 through Offset+5) and the count of
                // items yielded by ClassArguments.
                return 6;
            }
        }
        
        /// <summary>
        /// Class Arguments specification returning all class level related arguments in a sequence
        /// </summary>
        public System.Collections.Generic.IEnumerable<HMI.Core.IArgument> ClassArguments {
            get {
                // The yield order follows the slot order; reading each property here also creates
                // its wrapper lazily.
                yield return ((HMI.Core.IArgument)(this.Gdc_33132_32_SE_SENSOR_RSP20));
                yield return ((HMI.Core.IArgument)(this.Gdc_01163_28_SE_CAL_SENSOR_RSP20));
                yield return ((HMI.Core.IArgument)(this.Gdc_01655_28_SE_CAL_SENSOR_RSP20_VAL));
                yield return ((HMI.Core.IArgument)(this.Gdc_33132_37_SE_SENSOR_RSP20));
                yield return ((HMI.Core.IArgument)(this.Gdc_01160_28_SE_CAL_SENSOR_COIL_TEMP_TARGET));
                yield return ((HMI.Core.IArgument)(this.Gdc_42005_32_Menu_Display));
            }
        }

        /// <summary>
        /// Returns all textresources related to the contract
        /// </summary>
        public System.Collections.Generic.IEnumerable<TextResources.ITextResource> TextResources {
            get {
                yield break;
            }
        }
        
        /// <summary>
        /// Static but not readonly, so it can be reassigned at run time.
        /// </summary>
        public static string ContractId = "GenericCalibration.Service.EntryPointCoilTemperatureCalibration";
    }
}
