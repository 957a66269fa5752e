/*
 * Hands out the diagnosis-test texts as ITextResource objects, each created on its first request
 * and then kept. The constructor, which has no numbered line, passes four things to
 * LocalTextTableBase: the text resource manager, this class's own assembly, the name pattern
 * "OpticheckDiagnosis.Tests.Internationalization.{0}.xml" and seven three-letter language codes
 * from "deu" to "zho". If the {0} slot is filled with one of those codes, "eng" for example, the
 * name reads "OpticheckDiagnosis.Tests.Internationalization.eng.xml". Each read-only property owns
 * one private field and one key string. The first read calls the inherited CreateResource with
 * that key and stores the result, and later reads return the stored object. No getter touches
 * another property's field, so properties can be read in any order.
 */
using System.Reflection;
using TextResources;
using TextResources.ResourceManager;

namespace OpticheckDiagnosis.Tests.Internationalization
{
	/// <summary>
	/// Wrapper class for all texts that can be localized.
	/// </summary>
	public class OpticheckDiagnosisTestsTexts : LocalTextTableBase
	{
		#region Fields

		/// <summary>
		/// Backs MeterIdentification and, like every field in this region, stays null from
		/// construction until its own property is first read. The only assignment to it is inside
		/// that property's getter, so a non-null value means CreateResource has already returned an
		/// object for the key "MeterIdentification" on this instance.
		/// </summary>
		private ITextResource _MeterIdentification;
		private ITextResource _SensorElectronics;
		private ITextResource _Sensor;
		private ITextResource _ElectricalProperties;
		private ITextResource _IO;
		private ITextResource _AnalogDigitalIO;
		private ITextResource _SkipDetails;
		private ITextResource _CheckDeviceStatus;
		private ITextResource _DetermineAttributes;
		private ITextResource _DecodingCGNumber;
		private ITextResource _DecodingCGNumberFailed;
		private ITextResource _DetectedCGNumber;
		private ITextResource _ExpectedCGNumber;
		private ITextResource _CGNumbersMatching;
		private ITextResource _CGNumbersDoNotMatch;
		/// <summary>
		/// The twelve Feature fields cover Feature0 to Feature5, with one NotCorrect and one
		/// Unknown field for each. For features 4 and 5 a letter follows IO in both the identifier
		/// and the key ("Feature4IOA...", "Feature5IOB..."). Each getter writes its key in full
		/// instead of building it from the feature number, so these letters have to be spelled out
		/// exactly.
		/// </summary>
		private ITextResource _Feature0IONotCorrect;
        private ITextResource _Feature0IOUnknown;
        private ITextResource _Feature1IONotCorrect;
		private ITextResource _Feature1IOUnknown;
		private ITextResource _Feature2IONotCorrect;
		private ITextResource _Feature2IOUnknown;
		private ITextResource _Feature3IONotCorrect;
		private ITextResource _Feature3IOUnknown;
		private ITextResource _Feature4IOANotCorrect;
		private ITextResource _Feature4IOAUnknown;
		private ITextResource _Feature5IOBNotCorrect;
		private ITextResource _Feature5IOBUnknown;
		/// <summary>
		/// Declared after the Feature fields, but declaration order carries no meaning: each field
		/// is reached only through the property of the same name.
		/// </summary>
		private ITextResource _CGNumberFormatInvalid;
		private ITextResource _ElectronicRevision;
		private ITextResource _DeviceCondition;
		private ITextResource _SignalEvaluation;
		private ITextResource _SensorCondition;
		private ITextResource _ProcessStatus;
		private ITextResource _CommunicationError;
		private ITextResource _Yes;
		private ITextResource _No;
		private ITextResource _DeviceStatusReportsError;
		private ITextResource _SystemState;
	    private ITextResource _Measuring;
		private ITextResource _SystemNotMeasuring;
		private ITextResource _ConverterAndSensorInResonance;
		private ITextResource _SensorIsNotInResonance;
		private ITextResource _OperatorPassword;
		private ITextResource _IncorrectPassword;
		private ITextResource _ApplicationSpecificLock;
		private ITextResource _ApplicationSpecificLockActive;
		private ITextResource _NonSILOperation;
		private ITextResource _DeviceInSILMode;
		private ITextResource _CheckEntrainedGas;
		private ITextResource _EntrainedGasPresent;
		private ITextResource _CheckDriveLevel;
		private ITextResource _DriveLevelAboveNominalValue;
		private ITextResource _CheckSensorSignalAmplitudeA;
		private ITextResource _SignalAmplitudeAAboveLimit;
		private ITextResource _SignalAmplitudeABelowLimit;
		private ITextResource _CheckSensorSignalAmplitudeB;
		private ITextResource _SignalAmplitudeBAboveLimit;
		private ITextResource _SignalAmplitudeBBelowLimit;
		private ITextResource _CheckSensorSignalAmplitudeDifference;
		private ITextResource _SignalAmplitudeDifferenceAboveLimit;
		private ITextResource _CurrentProcessTemperature;
		private ITextResource _ProcessTemperatureOutOfRange;	
		private ITextResource _MaximumRecordedProcessTemperature;
		private ITextResource _MinimumRecordedProcessTemperature;
		private ITextResource _CheckTubeFrequency;
		private ITextResource _TubeFrequencyOutOfRange;
		private ITextResource _CheckStrain1;
		private ITextResource _Strain1OutOfRange;
		private ITextResource _CheckStrain2;
		private ITextResource _Strain2OutOfRange;
		private ITextResource _ZeroFlow;
		private ITextResource _ZeroCalibrationValue;
		private ITextResource _ZeroFlowCalibration;
		private ITextResource _ZeroFlowSkipped;
		private ITextResource _ZeroFlowCalibrationFailed;
        private ITextResource _RefCVoltageDC;
        private ITextResource _RefCVoltageDCOutOfRange;
        private ITextResource _RefDVoltageDC;
        private ITextResource _RefDVoltageDCOutOfRange;
		private ITextResource _DriveCurrentPhase;
		private ITextResource _CurrentPhaseTooHigh;
		private ITextResource _DriveCurrentDC;
		private ITextResource _DriveCurrentDCOutOfRange;
		private ITextResource _ElectronicsTemperature;
		private ITextResource _ElectronicsTemperatureOutOfRange;
		private ITextResource _SETemperature;
		private ITextResource _SETemperatureOutOfRange;
		private ITextResource _CheckExShutdown;
		private ITextResource _ExShutdownPresent;
		private ITextResource _DiagRefResistor;
		private ITextResource _DiagRefResistorOutOfRange;
		private ITextResource _ReferenceSignals;
		private ITextResource _ReferenceSignalA;
		private ITextResource _ReferenceSignalB;
		private ITextResource _ReferenceSignalAB;
		private ITextResource _ReferenceSignalC;
		private ITextResource _ReferenceSignalD;
		private ITextResource _ReferenceSignalOutOfRange;
		private ITextResource _SystemControl;
		private ITextResource _On;
		private ITextResource _OnAndActive;
		private ITextResource _OnAndInactive;
		private ITextResource _Off;
		private ITextResource _ConfigData;
		private ITextResource _ConfigDataError;
		private ITextResource _SESignals;
		private ITextResource _SETempAndStrainCircuit;
		private ITextResource _ErrorInSETempAndStrainCircuit;
		/// <summary>
		/// The suffix after the underscore belongs to the key as well. The getter passes
		/// "ErrorInSETempAndStrainCircuit_MFC300" unchanged, unlike the three keys further down in
		/// which dots stand where the identifiers have underscores.
		/// </summary>
		private ITextResource _ErrorInSETempAndStrainCircuit_MFC300;
		private ITextResource _SEMemory;
		private ITextResource _ErrorInSEMemory;
		private ITextResource _SECommunication;
		private ITextResource _ErrorInSECommunication;
		private ITextResource _SEInterface;
		private ITextResource _ErrorInSEInterface;
		private ITextResource _SEDataDifferent;
        private ITextResource _ErrorInSEDataDifferent;
        private ITextResource _ErrorVerificationAborted;
        private ITextResource _ZeroCalibrationValuesDifferent;
		private ITextResource _ConverterNotConfigured;
		private ITextResource _SystemSerialNumber;
		private ITextResource _DecodingVNumber;
		private ITextResource _IdentifiedSensor;
		private ITextResource _IdentifiedMeter;
		private ITextResource _SensorElectronicsCPU;
		private ITextResource _SensorElectronicsCPUFailure;
		private ITextResource _ReferenceSignalTestNotSupportedOverBLE;
		private ITextResource _SensorDCOffsetA;
		private ITextResource _SensorDCOffsetB;
		private ITextResource _OpenCircuitSensorA;
		private ITextResource _OpenCircuitSensorB;
		private ITextResource _CurrentDensityMode;
		private ITextResource _CurrentDensityValue;
		private ITextResource _FactoryCalibrationDensityMode;
		private ITextResource _FactoryDensityValue;
		private ITextResource _CheckForOpenCircuit;
		private ITextResource _CheckConverterCablingForOpenConnectionA;
		private ITextResource _CheckConverterCablingForOpenConnectionB;
		private ITextResource _CheckConverterCablingForOpenConnectionC;
		private ITextResource _StatusOfTerminalA;
		private ITextResource _StatusOfTerminalB;
		private ITextResource _StatusOfTerminalC;
		private ITextResource _TestsDisabledForSafetyReasons;
		/// <summary>
		/// Its property looks up "NE107StatusInfo.NotInitialized" rather than a string equal to the
		/// field or property name, so searching the code for the identifier will not find the key
		/// text.
		/// </summary>
		private ITextResource _NE107StatusInfo_NotInitialized;
		private ITextResource _Maximum_Process_Temp_Was_Exceeded;
		private ITextResource _Maximum_Process_Temp_Was_Underrun;
		private ITextResource _EnterOperatorPassword;
		private ITextResource _EnterHmiPassword;
		private ITextResource _CONVERTER_GDC_CONNECTION;
		private ITextResource _CHECK_GDC_CONNECTION_TO_CONVERTER;
		private ITextResource _CoilCondition;
		private ITextResource _COIL_RESISTANCE;
		private ITextResource _READ_LIVE_VALUE_COIL_RESISTANCE;
		private ITextResource _REPAIR_OF_CONVERTER_REQUIRED_WAS_NOT_ABLE_TO_READ_COIL_RESISTANCE;
		private ITextResource _REPAIR_OF_SENSOR_OR_COIL_CONNECTIONS_REQUIRED_RESISTANCE_OUT_OF_RANGE;
		private ITextResource _ElectrodeCondition;
		private ITextResource _ELECTRODE_VOLTAGES;
		private ITextResource _CHECK_OF_ELECTRODE_VOLTAGES_SKIPPED_BECAUSE_OF_EMPTY_PIPE;
		private ITextResource _ELECTRODE_VOLTAGE_TERMINAL_2;
		private ITextResource _ELECTRODE_VOLTAGE_TERMINAL_3;
		private ITextResource _REPAIR_OF_SENSOR_OR_ELECTRODE_CONNECTIONS_REQUIRED_VOLTAGE_OUT_OF_RANGE;
		private ITextResource _READ_LIVE_VALUE_ELECTRODE_2_VOLTAGE;
		private ITextResource _READ_LIVE_VALUE_ELECTRODE_3_VOLTAGE;
		private ITextResource _REPAIR_OF_CONVERTER_REQUIRED_WAS_NOT_ABLE_TO_READ_ELECTRODE_VOLTAGE_AT_TERMINAL_2;
		private ITextResource _REPAIR_OF_CONVERTER_REQUIRED_WAS_NOT_ABLE_TO_READ_ELECTRODE_VOLTAGE_AT_TERMINAL_3;
		private ITextResource _EmptyPipe;
		private ITextResource _SELFTEST_SENSOR_ELECTRONICS;
		private ITextResource _BUILT_IN_DIAGNOSIS_NOT_SUPPORTED;
		private ITextResource _BUILT_IN_DIAGNOSIS_NOT_SUPPORTED_SELECT_LEVEL2;
		private ITextResource _READ_STATUS_INFORMATION;
		/// <summary>
		/// The double underscore after REQUIRED appears in this identifier and again in the key
		/// literal of its getter; the two are tied only by that literal.
		/// </summary>
		private ITextResource _REPAIR_OF_CONVERTER_REQUIRED__WAS_NOT_ABLE_TO_READ_STATUS_INFORMATION_FROM_CONVERTER;
		private ITextResource _REPAIR_OF_CONVERTER_REQUIRED_DEVICE_STATUS_REPORTS_ERROR;
		/// <summary>
		/// First of the DeviceStatus_ fields, which continue down to
		/// DeviceStatus_Totaliser3Stopped. Their getters keep the "DeviceStatus_" prefix,
		/// underscore included, in every key.
		/// </summary>
		private ITextResource _DeviceStatus_DeviceError;
		private ITextResource _DeviceStatus_IO1;
		private ITextResource _DeviceStatus_Parameter;
		private ITextResource _DeviceStatus_IO2;
		private ITextResource _DeviceStatus_Configuration;
		private ITextResource _DeviceStatus_Display;
		private ITextResource _DeviceStatus_SensorElectronic;
		private ITextResource _DeviceStatus_SensorGlobal;
		private ITextResource _DeviceStatus_SensorLocal;
		private ITextResource _DeviceStatus_FieldCurrentLocal;
		private ITextResource _DeviceStatus_CurrentInOutputA;
		private ITextResource _DeviceStatus_CurrentInOutputB;
		private ITextResource _DeviceStatus_CurrentOutputC;
		private ITextResource _DeviceStatus_CurrentOutputB;
		private ITextResource _DeviceStatus_SoftwareUserInterface;
		private ITextResource _DeviceStatus_HardwareSettings;
		private ITextResource _DeviceStatus_HardwareDetection;
		private ITextResource _DeviceStatus_RAMROMErrorIO1;
		private ITextResource _DeviceStatus_RAMROMErrorIO2;
		private ITextResource _DeviceStatus_Fieldbus;
		private ITextResource _DeviceStatus_PFSensorError;
		private ITextResource _DeviceStatus_PFSensCommunication;
		private ITextResource _DeviceStatus_SEDriveFailure;
		private ITextResource _DeviceStatus_SEDataError;
		private ITextResource _DeviceStatus_SensorLocalDataError;
		private ITextResource _DeviceStatus_SensorGlobalDataError;
		private ITextResource _DeviceStatus_SEHardwareFailure;
		private ITextResource _DeviceStatus_SEDataDifferent;
		private ITextResource _DeviceStatus_SEDefective;
		private ITextResource _DeviceStatus_InterfacePCBFailure;
		private ITextResource _DeviceStatus_SEWiringError;
		private ITextResource _DeviceStatus_ApplicationError;
		private ITextResource _DeviceStatus_EmptyPipe;
		private ITextResource _DeviceStatus_FlowExceedingLimit;
		private ITextResource _DeviceStatus_FieldFrequencyTooHigh;
		private ITextResource _DeviceStatus_DCOffset;
		private ITextResource _DeviceStatus_OpenCircuitA;
		private ITextResource _DeviceStatus_OpenCircuitB;
		private ITextResource _DeviceStatus_OpenCircuitC;
		private ITextResource _DeviceStatus_OverRangeA;
		private ITextResource _DeviceStatus_OverRangeB;
		private ITextResource _DeviceStatus_OverRangeC;
		private ITextResource _DeviceStatus_OverRangeD;
		private ITextResource _DeviceStatus_ActiveSettings;
		private ITextResource _DeviceStatus_FactorySettings;
		private ITextResource _DeviceStatus_Backup1Settings;
		private ITextResource _DeviceStatus_Backup2Settings;
		private ITextResource _DeviceStatus_WiringA;
		private ITextResource _DeviceStatus_WiringB;
		private ITextResource _DeviceStatus_SensorExceedingLimit;
		private ITextResource _DeviceStatus_TubeNotOscillating;
		private ITextResource _DeviceStatus_SystemControl;
		private ITextResource _DeviceStatus_StopMode;
		private ITextResource _DeviceStatus_SensorSystemError;
		private ITextResource _DeviceStatus_SECommsFailure;
		private ITextResource _DeviceStatus_OutOfSpecification;
		private ITextResource _DeviceStatus_PipeNotFull;
		private ITextResource _DeviceStatus_Linearity;
		private ITextResource _DeviceStatus_FlowProfile;
		private ITextResource _DeviceStatus_ElectrodeNoise;
		private ITextResource _DeviceStatus_GainError;
		private ITextResource _DeviceStatus_ElectrodeSymmetry;
		private ITextResource _DeviceStatus_FieldCoilBroken;
		private ITextResource _DeviceStatus_FieldCoilBridged;
		private ITextResource _DeviceStatus_FieldCurrentDeviation;
		private ITextResource _DeviceStatus_ElectronicTemperature;
		private ITextResource _DeviceStatus_CoilTemperature;
		private ITextResource _DeviceStatus_OverflowCounter1;
		private ITextResource _DeviceStatus_OverflowCounter2;
		private ITextResource _DeviceStatus_BackplaneInvalid;
		private ITextResource _DeviceStatus_OverflowCounter3;
		private ITextResource _DeviceStatus_ErrorCurrentA;
		private ITextResource _DeviceStatus_ErrorCurrentB;
		private ITextResource _DeviceStatus_Below10PercentLevel;
		private ITextResource _DeviceStatus_OverflowTotaliser1;
		private ITextResource _DeviceStatus_OverflowTotaliser2;
		private ITextResource _DeviceStatus_OverflowTotaliser3;
		private ITextResource _DeviceStatus_DensityCalibFailed;
		private ITextResource _DeviceStatus_SensorSignalError;
		private ITextResource _DeviceStatus_ExcessiveNoise;
		private ITextResource _DeviceStatus_ExternalVibration;
		private ITextResource _DeviceStatus_SensorLevels;
		private ITextResource _DeviceStatus_TemperatureDrift;
		private ITextResource _DeviceStatus_TubeAsymmetry;
		private ITextResource _DeviceStatus_SEPCBTemperature;
		private ITextResource _DeviceStatus_TubeTemperature;
		private ITextResource _DeviceStatus_Density;
		private ITextResource _DeviceStatus_Startup;
		private ITextResource _DeviceStatus_PowerFail;
		private ITextResource _DeviceStatus_BEPCBTemperature;
		private ITextResource _DeviceStatus_ResCircDefective;
		private ITextResource _DeviceStatus_2PhaseFlow;
		private ITextResource _DeviceStatus_InterfacePCBFault;
		private ITextResource _DeviceStatus_ChecksInProgress;
		private ITextResource _DeviceStatus_TestSensor;
		private ITextResource _DeviceStatus_SimulationFieldbus;
		private ITextResource _DeviceStatus_SensorOptionPF;
		private ITextResource _DeviceStatus_SensorElectronics;
		private ITextResource _DeviceStatus_StandbyMode;
		private ITextResource _DeviceStatus_ZeroCalibration;
		private ITextResource _DeviceStatus_Information;
		private ITextResource _DeviceStatus_Counter1Stopped;
		private ITextResource _DeviceStatus_Counter2Stopped;
		private ITextResource _DeviceStatus_ControlInputAActive;
		private ITextResource _DeviceStatus_ControlInputBActive;
		private ITextResource _DeviceStatus_OverRangeDisplay1;
		private ITextResource _DeviceStatus_OverRangeDisplay2;
		private ITextResource _DeviceStatus_BackplaneSensor;
		private ITextResource _DeviceStatus_BackplaneSettings;
		private ITextResource _DeviceStatus_BackplaneDifference;
		private ITextResource _DeviceStatus_OpticalInterface;
		private ITextResource _DeviceStatus_WriteCyclesOverfl;
		private ITextResource _DeviceStatus_BaudrateSearch;
		private ITextResource _DeviceStatus_NoDataExchange;
		private ITextResource _DeviceStatus_Counter3Stopped;
		private ITextResource _DeviceStatus_ConductivityOff;
		private ITextResource _DeviceStatus_DiagnosisChannelOff;
		private ITextResource _DeviceStatus_OverrangeConduct;
		private ITextResource _DeviceStatus_Totaliser1Stopped;
		private ITextResource _DeviceStatus_Totaliser2Stopped;
		private ITextResource _DeviceStatus_Totaliser3Stopped;
		/// <summary>
		/// First field after the DeviceStatus_ group whose key has no such prefix; the getter
		/// passes "NoStatusMessageInConverterPresent".
		/// </summary>
		private ITextResource _NoStatusMessageInConverterPresent;
		private ITextResource _DriveAmplifierSignal;
		private ITextResource _DriveAmplifierSignalOutOfRange;
		private ITextResource _DriveCoilResistance;
		private ITextResource _DriveCoilResistanceOutOfRange;
		private ITextResource _DriveCoilInductance;
		private ITextResource _DriveCoilInductanceOutOfRange;
		private ITextResource _DriveCoil;
		private ITextResource _DriveCoilOutOfRange;
		private ITextResource _DriveAmplifierCircuit;
		private ITextResource _ErrorInSEAmplifierCircuit;
		private ITextResource _OverallSensorElectronics;
		private ITextResource _CoilDrive;
		private ITextResource _ElectrodeSampling;
		private ITextResource _CHECK_SENSOR_ELEC_DATA;
		private ITextResource _SE_CONFIGURATION_FAIL;
		private ITextResource _SE_SIL_CONFIGURATION_FAIL;
		private ITextResource _CHECK_SENSOR_ELEC_CALIBRATION;
		private ITextResource _SE_CALIBRATION_OUT_OF_RANGE;
		private ITextResource _CHECK_SENSOR_ELEC_TEMPERATURE;
		private ITextResource _SE_TEMPERATURE_OUT_OF_RANGE;
		private ITextResource _CHECK_SENSOR_ELEC_TEMPERATURE_HISTORY;
		private ITextResource _SE_OVER_TEMPERATURE_HAPPENED;
		private ITextResource _CHECK_COIL_DRIVE_CIRCUIT;
		private ITextResource _SE_COIL_CIRCUIT_FAIL;
		private ITextResource _CHECK_COIL_DRIVE_CPU;
		private ITextResource _SE_COIL_MCU_FAIL;
		private ITextResource _CHECK_FIELD_CURRENT;
		private ITextResource _SE_FIELD_FREQUENCY_TO_HIGH;
		private ITextResource _SE_FIELD_CURRENT_UNSTABLE;
		private ITextResource _CHECK_ELECTRODE_SAMPLING_CIRCUIT;
		private ITextResource _SE_ELECTRODE_CIRCUIT_FAIL;
		private ITextResource _CHECK_ELECTRODE_SAMPLING_CPU;
		private ITextResource _SE_ELECTRODE_MCU_FAIL;
		private ITextResource _FieldCoils;
		private ITextResource _CHECK_COIL_CONNECTION;
		private ITextResource _SENSOR_COIL_CONNECTION_FAIL;
		private ITextResource _CHECK_COIL_SYMMETRY;
		private ITextResource _SENSOR_COIL_NOT_SYMMETRICAL;
		private ITextResource _CHECK_COIL_TEMPERATURE;
		private ITextResource _SENSOR_COIL_TEMPERATURE_OUT_OF_RANGE;
		private ITextResource _CHECK_SENSOR_LINEARITY;
		private ITextResource _SENSOR_LINEARITY_FAIL;
		private ITextResource _Electrodes;
		private ITextResource _CHECK_ELECTRODE_CONNECTION;
		private ITextResource _SENSOR_ELECTRODE_CONNECTION_FAIL;
		private ITextResource _CHECK_ELECTRODE_SYMMETRY;
		private ITextResource _SENSOR_ELECTRODE_UNSYMMETRICAL;
		private ITextResource _CHECK_GROUND_CONNECTION;
		private ITextResource _SENSOR_GROUND_CONNECTION_FAIL;
		private ITextResource _CHECK_SIL_IO_TEMPERATURE;
		private ITextResource _SIL_IO_TEMPERATURE_OUT_OF_RANGE;
		private ITextResource _VoltageAtTerminal1;
		private ITextResource _VoltageAtTerminal2;
		private ITextResource _VoltageAtTerminal3;
		private ITextResource _VoltageAtTerminal4;
		private ITextResource _VoltageAtTerminal9;
		private ITextResource _Terminal1ConnectionBroken;
		private ITextResource _PeakToPeakVoltageAtTerminal1;
		private ITextResource _PeakToPeakVoltageAtTerminal2and3;
		private ITextResource _ElectrodeSignalDisturbance;
		private ITextResource _ElectrodeImpedance500HzAtTerminal2;
		private ITextResource _ElectrodeImpedance500HzAtTerminal3;
		private ITextResource _ElectrodeImpedancePhase500HzAtTerminal3;
		private ITextResource _ElectrodeImpedancePhase500HzAtTerminal2;
		private ITextResource _Terminal2ConnectionBroken;
		private ITextResource _Terminal3ConnectionBroken;
		private ITextResource _ElectrodeImpedance500Hz;
		private ITextResource _ElectrodeImpedance1KHz;
		private ITextResource _ElectrodeImpedancePhase500Hz;
		private ITextResource _ElectrodeImpedancePhase1KHz;
		private ITextResource _ShortCircuitAtElectrodes;
		private ITextResource _CoilShortCircuitDetected;
		private ITextResource _CoilOpenCircuitDetected;
		private ITextResource _GroundConnectionFailure;
		private ITextResource _GroundConnectionFailure_BrokenSensorElectronics;
		private ITextResource _Terminal9ConnectionMissing;
		private ITextResource _BackplaneFanBlocked;
		private ITextResource _LabelNoSILCapabilities;

        /// <summary>
        /// The blank line above and the one before _CpuGroupDataIntegrityTest only separate groups.
        /// The fields below follow the same one-field-per-property rule and are assigned only by
        /// their own getters.
        /// </summary>
        private ITextResource _DifferenceCOReadBackAboveLimit;
	    private ITextResource _DifferenceCOReadBackBelowLimit;
        private ITextResource _CurrentOutputVerification;
		private ITextResource _CurentOuputVerificationDialog;
		private ITextResource _SimulatedOfRange;
		private ITextResource _MiliAmpers;
		private ITextResource _Volt;
		private ITextResource _ValueBelowDefinedLimit;
		private ITextResource _ValueAboveDefinedLimit;
		private ITextResource _TheLastDeviceConfigModification;
		private ITextResource _AntennaPeakAmplitudeSmallerThanLimit;
		private ITextResource _AntennaPeakAmplitudeGreaterThanLimit;
		private ITextResource _DistanceValueReadFromDevice;
		private ITextResource _SensorVoltageInDefinedRange;
		private ITextResource _SensorVoltageNotInDefinedRange;
		private ITextResource _ConverterVoltageInDefinedRange;
		private ITextResource _ConverterVoltageNotInDefinedRange;
		private ITextResource _ADCReferenceVoltageInDefinedRange;
		private ITextResource _ADCReferenceVoltageNotInDefinedRange;
        private ITextResource _CheckForDeviceStatus;
        private ITextResource _CheckSavedValue;
        private ITextResource _AntennaReflectionDepositeOrCondensation;
	    private ITextResource _ProofTest;
	    private ITextResource _ProofTest_Title;
		private ITextResource _HardwareElectronicSensorAndConvertor;
		private ITextResource _CurrentLoopControl;
		private ITextResource _CurrentLoopControlSkipEntry;
		private ITextResource _CurrentLoopControlSkipDetails;
		private ITextResource _CurrentOutputVerificationSkipEntry;
		/// <summary>
		/// Backs the details text for the current output verification skip. Its getter's key ends
		/// in "SkipeDetails", so it does not follow the "...SkipDetails" form of the four
		/// neighboring details keys.
		/// </summary>
		private ITextResource _CurrentOutputVerificationSkipeDetails;
		private ITextResource _CheckForDeviceStatusSkipEntry;
		private ITextResource _CheckForDeviceStatusSkipDetails;
		private ITextResource _ProofTestSkipEntry;
		private ITextResource _ProofTestSkipDetails;
		private ITextResource _HardwareElectronicSensorAndConvertorSkipEntry;
		private ITextResource _HardwareElectronicSensorAndConvertorSkipDetails;
        private ITextResource _Distance;
		private ITextResource _Reference;
		private ITextResource _Update_Action;
		private ITextResource _Next_Action;
		private ITextResource _Finish_Action;
		private ITextResource _ProofTest_ReferenceText;
		private ITextResource _ProofTest_EmptyReferenceText;
		private ITextResource _ProofTest_CancelText;
		private ITextResource _OperationalStatusesError;
		/// <summary>
		/// Two keys in this area share a shortened "Electrnics" form: this one and the one for
		/// _MaxElectrnicsTempError. Their "...UnitError" neighbors are written "Electronics", so
		/// neither pair can be turned into the other just by inserting or removing "Unit".
		/// </summary>
		private ITextResource _MinElectrnicsTempError;
		private ITextResource _MinElectronicsTempUnitError;
		private ITextResource _MaxElectrnicsTempError;
		private ITextResource _MaxElectronicsTempUnitError;
		private ITextResource _ElectronicsTempError;
		private ITextResource _ElectronicsTempUnitError;
		private ITextResource _FlowStopConfirmationTitle;
		private ITextResource _FlowStopConfirmationMessage;

		/// <summary>
		/// Fields for the CPU, temperature, binary output and measurement group texts. Each
		/// getter's key repeats its identifier letter for letter, so changing an identifier alone
		/// leaves the key unchanged, and changing a literal alone makes the getter ask for a
		/// different entry.
		/// </summary>
		private ITextResource _CpuGroupDataIntegrityTest;
		private ITextResource _CpuGroupCoreOperation;
		private ITextResource _TemperatureGroupMinElectronics;
		private ITextResource _TemperatureGroupMaxElectronics;
		private ITextResource _TemperatureGroupReadElectronics;
		private ITextResource _BinaryOutput1GroupTest;
		private ITextResource _BinaryOutput2GroupTest;
		private ITextResource _BinaryOutputGroupTestResult;
		private ITextResource _CPUComponentGroupName;
		private ITextResource _TemperatureComponentGroupName;
		/// <summary>
		/// Nine fields share the "MeasurmentsComponentGroup" prefix, and their keys use the same
		/// spelling; a key written another way is a different string passed to CreateResource.
		/// </summary>
		private ITextResource _MeasurmentsComponentGroupName;
		private ITextResource _MeasurmentsComponentGroupMassFlowTest;
		private ITextResource _MeasurmentsComponentGroupDensityTest;
		private ITextResource _MeasurmentsComponentGroupProcessTemperatureTest;
		private ITextResource _MeasurmentsComponentGroupTwoPhaseFlowTest;
		private ITextResource _MeasurmentsComponentGroupErrorReadingMassFlow;
		private ITextResource _MeasurmentsComponentGroupErrorReadingDensity;
		private ITextResource _MeasurmentsComponentGroupErrorReadingTemperature;
		private ITextResource _MeasurmentsComponentGroupErrorReadingTwoPhaseSignal;

		#endregion

		/// <summary>
		/// Standard constructor with parameter text resource manager.
		/// </summary>
		/// <param name="textResourceManager">ITextResourceManager-Instance.</param>
		public OpticheckDiagnosisTestsTexts(ITextResourceManager textResourceManager)
			: base(textResourceManager, typeof(OpticheckDiagnosisTestsTexts).Assembly,
				"OpticheckDiagnosis.Tests.Internationalization.{0}.xml",
				new string[] { "deu", "eng", "fra", "por", "rus", "spa", "zho" })
		{
		}

		/// <summary>
		/// Returns the text for the key "MeterIdentification". Trace of the first read:
		/// _MeterIdentification is null, so the right side of ?? runs. It calls
		/// CreateResource("MeterIdentification"), stores the result R in the field and yields R. On
		/// the second read the field holds R, ?? returns it directly, and CreateResource is not
		/// called again on this instance. If CreateResource ever returned null, nothing would be
		/// cached and every later read would call it again.
		/// </summary>
		public ITextResource MeterIdentification
		{
			// There is no setter, so callers cannot replace the cached object. The same is true of
			// every property in the class.
			get
			{
				// An assignment expression evaluates to the value assigned, so this one statement
				// both stores the new resource and returns it. Callers of the first read and of
				// all later reads therefore get the same reference.
				return _MeterIdentification ?? (_MeterIdentification = CreateResource(@"MeterIdentification"));
			}
		}

		/// <summary>
		/// Key "SensorElectronics". DeviceStatus_SensorElectronics further down uses the longer key
		/// "DeviceStatus_SensorElectronics" and its own field, so reading one never fills the
		/// other.
		/// </summary>
		public ITextResource SensorElectronics
		{
			get
			{
				return _SensorElectronics ?? (_SensorElectronics = CreateResource(@"SensorElectronics"));
			}
		}

		/// <summary>
		/// Key "Sensor". Several other keys begin with "Sensor" (SensorCondition, SensorElectronics
		/// and more), but each has a separate field and a separate first-read call, so loading this
		/// one loads none of them.
		/// </summary>
		public ITextResource Sensor
		{
			get
			{
				return _Sensor ?? (_Sensor = CreateResource(@"Sensor"));
			}
		}

		public ITextResource ElectricalProperties
		{
			get
			{
				return _ElectricalProperties ?? (_ElectricalProperties = CreateResource(@"ElectricalProperties"));
			}
		}

		/// <summary>
		/// Key "IO". The name is a plain property identifier. The file imports only
		/// System.Reflection, TextResources and TextResources.ResourceManager, so nothing here
		/// links it to a namespace of that name.
		/// </summary>
		public ITextResource IO
		{
			get
			{
				return _IO ?? (_IO = CreateResource(@"IO"));
			}
		}

		public ITextResource AnalogDigitalIO
		{
			get
			{
				return _AnalogDigitalIO ?? (_AnalogDigitalIO = CreateResource(@"AnalogDigitalIO"));
			}
		}

		/// <summary>
		/// Key "SkipDetails". The longer keys that end the same way, such as
		/// "ProofTestSkipDetails", are separate strings with their own fields.
		/// </summary>
		public ITextResource SkipDetails
		{
			get
			{
				return _SkipDetails ?? (_SkipDetails = CreateResource(@"SkipDetails"));
			}
		}

        /// <summary>
        /// Key "CheckDeviceStatus". The property CheckForDeviceStatus further down passes
        /// "CheckForDeviceStatus" and caches into another field, so using one where the other is
        /// meant shows a different entry.
        /// </summary>
        public ITextResource CheckDeviceStatus
        {
            get
            {
                return _CheckDeviceStatus ?? (_CheckDeviceStatus = CreateResource(@"CheckDeviceStatus"));
            }
        }


        /// <summary>
        /// Key "DetermineAttributes". This block is indented with spaces and its neighbors with
        /// tabs, which changes nothing about the null check, the call and the store.
        /// </summary>
        public ITextResource DetermineAttributes
        {
            get
            {
                return _DetermineAttributes ?? (_DetermineAttributes = CreateResource(@"DetermineAttributes"));
            }
        }

        /// <summary>
        /// Key "DecodingCGNumber". DecodingVNumber later on has its own key and field, so the two
        /// are loaded independently on their first reads.
        /// </summary>
        public ITextResource DecodingCGNumber
        {
            get
            {
                return _DecodingCGNumber ?? (_DecodingCGNumber = CreateResource(@"DecodingCGNumber"));
            }
        }

        /// <summary>
        /// Key "DecodingCGNumberFailed". Reading it does not first load "DecodingCGNumber"; the
        /// getter depends only on its own field.
        /// </summary>
        public ITextResource DecodingCGNumberFailed
        {
            get
            {
                return _DecodingCGNumberFailed ?? (_DecodingCGNumberFailed = CreateResource(@"DecodingCGNumberFailed"));
            }
        }
        
        public ITextResource DetectedCGNumber
        {
            get
            {
                return _DetectedCGNumber ?? (_DetectedCGNumber = CreateResource(@"DetectedCGNumber"));
            }
        }

        public ITextResource ExpectedCGNumber
        {
            get
            {
                return _ExpectedCGNumber ?? (_ExpectedCGNumber = CreateResource(@"ExpectedCGNumber"));
            }
        }

        public ITextResource CGNumbersMatching
        {
            get
            {
                return _CGNumbersMatching ?? (_CGNumbersMatching = CreateResource(@"CGNumbersMatching"));
            }
        }

        public ITextResource CGNumbersDoNotMatch
        {
            get
            {
                return _CGNumbersDoNotMatch ?? (_CGNumbersDoNotMatch = CreateResource(@"CGNumbersDoNotMatch"));
            }
        }

        /// <summary>
        /// Trace for two reads: the first finds _Feature0IONotCorrect null, calls
        /// CreateResource("Feature0IONotCorrect") and stores the result R; the second returns R. A
        /// reference comparison between the two results is therefore true whenever R is not null.
        /// </summary>
        public ITextResource Feature0IONotCorrect
        {
            get
            {
                return _Feature0IONotCorrect ?? (_Feature0IONotCorrect = CreateResource(@"Feature0IONotCorrect"));
            }
        }

        public ITextResource Feature0IOUnknown
        {
            get
            {
                return _Feature0IOUnknown ?? (_Feature0IOUnknown = CreateResource(@"Feature0IOUnknown"));
            }
        }

        public ITextResource Feature1IONotCorrect
        {
            get
            {
                return _Feature1IONotCorrect ?? (_Feature1IONotCorrect = CreateResource(@"Feature1IONotCorrect"));
            }
        }

		public ITextResource Feature1IOUnknown
		{
			get
			{
				return _Feature1IOUnknown ?? (_Feature1IOUnknown = CreateResource(@"Feature1IOUnknown"));
			}
		}

		public ITextResource Feature2IONotCorrect
		{
			get
			{
				return _Feature2IONotCorrect ?? (_Feature2IONotCorrect = CreateResource(@"Feature2IONotCorrect"));
			}
		}

		public ITextResource Feature2IOUnknown
		{
			get
			{
				return _Feature2IOUnknown ?? (_Feature2IOUnknown = CreateResource(@"Feature2IOUnknown"));
			}
		}

		public ITextResource Feature3IONotCorrect
		{
			get
			{
				return _Feature3IONotCorrect ?? (_Feature3IONotCorrect = CreateResource(@"Feature3IONotCorrect"));
			}
		}

		public ITextResource Feature3IOUnknown
		{
			get
			{
				return _Feature3IOUnknown ?? (_Feature3IOUnknown = CreateResource(@"Feature3IOUnknown"));
			}
		}

		/// <summary>
		/// Key "Feature4IOANotCorrect", with the letter A after IO. Replacing the digit in
		/// "Feature3IONotCorrect" with 4 would produce a key this class never passes.
		/// </summary>
		public ITextResource Feature4IOANotCorrect
		{
			get
			{
				return _Feature4IOANotCorrect ?? (_Feature4IOANotCorrect = CreateResource(@"Feature4IOANotCorrect"));
			}
		}

		public ITextResource Feature4IOAUnknown
		{
			get
			{
				return _Feature4IOAUnknown ?? (_Feature4IOAUnknown = CreateResource(@"Feature4IOAUnknown"));
			}
		}

		/// <summary>
		/// Key "Feature5IOBNotCorrect", with the letter B after IO, following the same scheme as
		/// feature 4 with A.
		/// </summary>
		public ITextResource Feature5IOBNotCorrect
		{
			get
			{
				return _Feature5IOBNotCorrect ?? (_Feature5IOBNotCorrect = CreateResource(@"Feature5IOBNotCorrect"));
			}
		}

		public ITextResource Feature5IOBUnknown
		{
			get
			{
				return _Feature5IOBUnknown ?? (_Feature5IOBUnknown = CreateResource(@"Feature5IOBUnknown"));
			}
		}

		/// <summary>
		/// Key "CGNumberFormatInvalid", separate from the decoding keys above, each of which has
		/// its own field.
		/// </summary>
		public ITextResource CGNumberFormatInvalid
		{
			get
			{
				return _CGNumberFormatInvalid ?? (_CGNumberFormatInvalid = CreateResource(@"CGNumberFormatInvalid"));
			}
		}

		public ITextResource ElectronicRevision
		{
			get
			{
				return _ElectronicRevision ?? (_ElectronicRevision = CreateResource(@"ElectronicRevision"));
			}
		}

		public ITextResource DeviceCondition
		{
			get
			{
				return _DeviceCondition ?? (_DeviceCondition = CreateResource(@"DeviceCondition"));
			}
		}

		public ITextResource SignalEvaluation
		{
			get
			{
				return _SignalEvaluation ?? (_SignalEvaluation = CreateResource(@"SignalEvaluation"));
			}
		}

		public ITextResource SensorCondition
		{
			get
			{
				return _SensorCondition ?? (_SensorCondition = CreateResource(@"SensorCondition"));
			}
		}

		public ITextResource ProcessStatus
		{
			get
			{
				return _ProcessStatus ?? (_ProcessStatus = CreateResource(@"ProcessStatus"));
			}
		}

		public ITextResource CommunicationError
		{
			get
			{
				return _CommunicationError ?? (_CommunicationError = CreateResource(@"CommunicationError"));
			}
		}

		/// <summary>
		/// Key "Yes". Each property has its own field, so reading Yes does not load No. A caller
		/// that needs both triggers two CreateResource calls, one per key, the first time each is
		/// read.
		/// </summary>
		public ITextResource Yes
		{
			get
			{
				return _Yes ?? (_Yes = CreateResource(@"Yes"));
			}
		}

		/// <summary>
		/// Key "No". As with Yes, the object is created on this property's first read and reused
		/// afterwards.
		/// </summary>
		public ITextResource No
		{
			get
			{
				return _No ?? (_No = CreateResource(@"No"));
			}
		}

		public ITextResource DeviceStatusReportsError
		{
			get
			{
				return _DeviceStatusReportsError ?? (_DeviceStatusReportsError = CreateResource(@"DeviceStatusReportsError"));
			}
		}

		public ITextResource SystemState
		{
			get
			{
				return _SystemState ?? (_SystemState = CreateResource(@"SystemState"));
			}
		}

		/// <summary>
		/// Key "Measuring". SystemNotMeasuring has its own key and field, so neither text is
		/// derived from the other.
		/// </summary>
		public ITextResource Measuring
		{
			get
			{
				return _Measuring ?? (_Measuring = CreateResource(@"Measuring"));
			}
		}

		public ITextResource SystemNotMeasuring
		{
			get
			{
				return _SystemNotMeasuring ?? (_SystemNotMeasuring = CreateResource(@"SystemNotMeasuring"));
			}
		}

		public ITextResource ConverterAndSensorInResonance
		{
			get
			{
				return _ConverterAndSensorInResonance ?? (_ConverterAndSensorInResonance = CreateResource(@"ConverterAndSensorInResonance"));
			}
		}

		public ITextResource SensorIsNotInResonance
		{
			get
			{
				return _SensorIsNotInResonance ?? (_SensorIsNotInResonance = CreateResource(@"SensorIsNotInResonance"));
			}
		}

		/// <summary>
		/// Key "OperatorPassword". EnterOperatorPassword and IncorrectPassword further down use
		/// their own literals and fields.
		/// </summary>
		public ITextResource OperatorPassword
		{
			get
			{
				return _OperatorPassword ?? (_OperatorPassword = CreateResource(@"OperatorPassword"));
			}
		}

		public ITextResource IncorrectPassword
		{
			get
			{
				return _IncorrectPassword ?? (_IncorrectPassword = CreateResource(@"IncorrectPassword"));
			}
		}

		public ITextResource ApplicationSpecificLock
		{
			get
			{
				return _ApplicationSpecificLock ?? (_ApplicationSpecificLock = CreateResource(@"ApplicationSpecificLock"));
			}
		}

		public ITextResource ApplicationSpecificLockActive
		{
			get
			{
                return _ApplicationSpecificLockActive ?? (_ApplicationSpecificLockActive = CreateResource(@"ApplicationSpecificLockActive"));
            }
        }

	    /// <summary>
	    /// Key "NonSILOperation". DeviceInSILMode, the next property, passes "DeviceInSILMode" and
	    /// caches separately.
	    /// </summary>
	    public ITextResource NonSILOperation
	    {
	        get
	        {
	            return _NonSILOperation ?? (_NonSILOperation = CreateResource(@"NonSILOperation"));
	        }
	    }

	    public ITextResource DeviceInSILMode
	    {
	        get
	        {
	            return _DeviceInSILMode ?? (_DeviceInSILMode = CreateResource(@"DeviceInSILMode"));
	        }
	    }

	    public ITextResource CheckEntrainedGas
		{
			get
			{
				return _CheckEntrainedGas ?? (_CheckEntrainedGas = CreateResource(@"CheckEntrainedGas"));
			}
		}

		public ITextResource EntrainedGasPresent
		{
			get
			{
				return _EntrainedGasPresent ?? (_EntrainedGasPresent = CreateResource(@"EntrainedGasPresent"));
			}
		}

		public ITextResource CheckDriveLevel
		{
			get
			{
				return _CheckDriveLevel ?? (_CheckDriveLevel = CreateResource(@"CheckDriveLevel"));
			}
		}

		public ITextResource DriveLevelAboveNominalValue
		{
			get
			{
				return _DriveLevelAboveNominalValue ?? (_DriveLevelAboveNominalValue = CreateResource(@"DriveLevelAboveNominalValue"));
			}
		}

		/// <summary>
		/// Key "CheckSensorSignalAmplitudeA". The A and B amplitude groups have three keys each,
		/// the check key plus an AboveLimit and a BelowLimit key. The difference group that follows
		/// has two, the check key and an AboveLimit key only.
		/// </summary>
		public ITextResource CheckSensorSignalAmplitudeA
		{
			get
			{
				return _CheckSensorSignalAmplitudeA ?? (_CheckSensorSignalAmplitudeA = CreateResource(@"CheckSensorSignalAmplitudeA"));
			}
		}

		public ITextResource SignalAmplitudeAAboveLimit
		{
			get
			{
				return _SignalAmplitudeAAboveLimit ?? (_SignalAmplitudeAAboveLimit = CreateResource(@"SignalAmplitudeAAboveLimit"));
			}
		}

		public ITextResource SignalAmplitudeABelowLimit
		{
			get
			{
				return _SignalAmplitudeABelowLimit ?? (_SignalAmplitudeABelowLimit = CreateResource(@"SignalAmplitudeABelowLimit"));
			}
		}

		public ITextResource CheckSensorSignalAmplitudeB
		{
			get
			{
				return _CheckSensorSignalAmplitudeB ?? (_CheckSensorSignalAmplitudeB = CreateResource(@"CheckSensorSignalAmplitudeB"));
			}
		}

		public ITextResource SignalAmplitudeBAboveLimit
		{
			get
			{
				return _SignalAmplitudeBAboveLimit ?? (_SignalAmplitudeBAboveLimit = CreateResource(@"SignalAmplitudeBAboveLimit"));
			}
		}

		public ITextResource SignalAmplitudeBBelowLimit
		{
			get
			{
				return _SignalAmplitudeBBelowLimit ?? (_SignalAmplitudeBBelowLimit = CreateResource(@"SignalAmplitudeBBelowLimit"));
			}
		}

		/// <summary>
		/// Key "CheckSensorSignalAmplitudeDifference". The only limit key that goes with it is
		/// "SignalAmplitudeDifferenceAboveLimit"; no BelowLimit variant is defined for the
		/// difference.
		/// </summary>
		public ITextResource CheckSensorSignalAmplitudeDifference
		{
			get
			{
				return _CheckSensorSignalAmplitudeDifference ?? (_CheckSensorSignalAmplitudeDifference = CreateResource(@"CheckSensorSignalAmplitudeDifference"));
			}
		}

		public ITextResource SignalAmplitudeDifferenceAboveLimit
		{
			get
			{
				return _SignalAmplitudeDifferenceAboveLimit ?? (_SignalAmplitudeDifferenceAboveLimit = CreateResource(@"SignalAmplitudeDifferenceAboveLimit"));
			}
		}

		public ITextResource CurrentProcessTemperature
		{
			get
			{
				return _CurrentProcessTemperature ?? (_CurrentProcessTemperature = CreateResource(@"CurrentProcessTemperature"));
			}
		}

		public ITextResource ProcessTemperatureOutOfRange
		{
			get
			{
				return _ProcessTemperatureOutOfRange ?? (_ProcessTemperatureOutOfRange = CreateResource(@"ProcessTemperatureOutOfRange"));
			}
		}

		/// <summary>
		/// Key "MaximumRecordedProcessTemperature". The similar-looking Maximum_Process_Temp
		/// properties further down use dotted keys and are unrelated fields.
		/// </summary>
		public ITextResource MaximumRecordedProcessTemperature
		{
			get
			{
				return _MaximumRecordedProcessTemperature ?? (_MaximumRecordedProcessTemperature = CreateResource(@"MaximumRecordedProcessTemperature"));
			}
		}

		public ITextResource MinimumRecordedProcessTemperature
		{
			get
			{
				return _MinimumRecordedProcessTemperature ?? (_MinimumRecordedProcessTemperature = CreateResource(@"MinimumRecordedProcessTemperature"));
			}
		}

		public ITextResource CheckTubeFrequency
		{
			get
			{
				return _CheckTubeFrequency ?? (_CheckTubeFrequency = CreateResource(@"CheckTubeFrequency"));
			}
		}

		public ITextResource TubeFrequencyOutOfRange
		{
			get
			{
				return _TubeFrequencyOutOfRange ?? (_TubeFrequencyOutOfRange = CreateResource(@"TubeFrequencyOutOfRange"));
			}
		}

		public ITextResource CheckStrain1
		{
			get
			{
				return _CheckStrain1 ?? (_CheckStrain1 = CreateResource(@"CheckStrain1"));
			}
		}

		public ITextResource Strain1OutOfRange
		{
			get
			{
				return _Strain1OutOfRange ?? (_Strain1OutOfRange = CreateResource(@"Strain1OutOfRange"));
			}
		}

		public ITextResource CheckStrain2
		{
			get
			{
				return _CheckStrain2 ?? (_CheckStrain2 = CreateResource(@"CheckStrain2"));
			}
		}

		public ITextResource Strain2OutOfRange
		{
			get
			{
				return _Strain2OutOfRange ?? (_Strain2OutOfRange = CreateResource(@"Strain2OutOfRange"));
			}
		}

		/// <summary>
		/// Four keys start with "ZeroFlow": this one, ZeroFlowCalibration, ZeroFlowSkipped and
		/// ZeroFlowCalibrationFailed. Each getter passes its exact string and owns a separate
		/// field, so a shared prefix never lets one resource stand in for another.
		/// </summary>
		public ITextResource ZeroFlow
		{
			get
			{
				return _ZeroFlow ?? (_ZeroFlow = CreateResource(@"ZeroFlow"));
			}
		}

		/// <summary>
		/// Key "ZeroCalibrationValue". ZeroCalibrationValuesDifferent later on, with "Values" in
		/// the plural, is a separate key.
		/// </summary>
		public ITextResource ZeroCalibrationValue
		{
			get
			{
				return _ZeroCalibrationValue ?? (_ZeroCalibrationValue = CreateResource(@"ZeroCalibrationValue"));
			}
		}

		public ITextResource ZeroFlowCalibration
		{
			get
			{
				return _ZeroFlowCalibration ?? (_ZeroFlowCalibration = CreateResource(@"ZeroFlowCalibration"));
			}
		}

		public ITextResource ZeroFlowSkipped
		{
			get
			{
				return _ZeroFlowSkipped ?? (_ZeroFlowSkipped = CreateResource(@"ZeroFlowSkipped"));
			}
		}

		public ITextResource ZeroFlowCalibrationFailed
		{
			get
			{
				return _ZeroFlowCalibrationFailed ?? (_ZeroFlowCalibrationFailed = CreateResource(@"ZeroFlowCalibrationFailed"));
			}
		}

        /// <summary>
        /// Key "RefCVoltageDC". The same scheme holds for reference D in the next pair, one plain
        /// key and one "...OutOfRange" key per letter.
        /// </summary>
        public ITextResource RefCVoltageDC
        {
            get
            {
                return _RefCVoltageDC ?? (_RefCVoltageDC = CreateResource(@"RefCVoltageDC"));
            }
        }

        public ITextResource RefCVoltageDCOutOfRange
        {
            get
            {
                return _RefCVoltageDCOutOfRange ?? (_RefCVoltageDCOutOfRange = CreateResource(@"RefCVoltageDCOutOfRange"));
            }
        }

        public ITextResource RefDVoltageDC
        {
            get
            {
                return _RefDVoltageDC ?? (_RefDVoltageDC = CreateResource(@"RefDVoltageDC"));
            }
        }

        public ITextResource RefDVoltageDCOutOfRange
        {
            get
            {
                return _RefDVoltageDCOutOfRange ?? (_RefDVoltageDCOutOfRange = CreateResource(@"RefDVoltageDCOutOfRange"));
            }
        }

        /// <summary>
        /// Key "DriveCurrentPhase". The next property passes "CurrentPhaseTooHigh", which has no
        /// "Drive" prefix, so the two keys do not share a stem.
        /// </summary>
        public ITextResource DriveCurrentPhase
		{
			get
			{
				return _DriveCurrentPhase ?? (_DriveCurrentPhase = CreateResource(@"DriveCurrentPhase"));
			}
		}

		public ITextResource CurrentPhaseTooHigh
		{
			get
			{
				return _CurrentPhaseTooHigh ?? (_CurrentPhaseTooHigh = CreateResource(@"CurrentPhaseTooHigh"));
			}
		}

		public ITextResource DriveCurrentDC
		{
			get
			{
				return _DriveCurrentDC ?? (_DriveCurrentDC = CreateResource(@"DriveCurrentDC"));
			}
		}

		public ITextResource DriveCurrentDCOutOfRange
		{
			get
			{
				return _DriveCurrentDCOutOfRange ?? (_DriveCurrentDCOutOfRange = CreateResource(@"DriveCurrentDCOutOfRange"));
			}
		}

		/// <summary>
		/// Key "ElectronicsTemperature". The later keys "ElectronicsTempError" and
		/// "ElectronicsTempUnitError" use the shortened "Temp" and are separate entries.
		/// </summary>
		public ITextResource ElectronicsTemperature
		{
			get
			{
				return _ElectronicsTemperature ?? (_ElectronicsTemperature = CreateResource(@"ElectronicsTemperature"));
			}
		}

		public ITextResource ElectronicsTemperatureOutOfRange
		{
			get
			{
				return _ElectronicsTemperatureOutOfRange ?? (_ElectronicsTemperatureOutOfRange = CreateResource(@"ElectronicsTemperatureOutOfRange"));
			}
		}

		public ITextResource SETemperature
		{
			get
			{
				return _SETemperature ?? (_SETemperature = CreateResource(@"SETemperature"));
			}
		}

		public ITextResource SETemperatureOutOfRange
		{
			get
			{
				return _SETemperatureOutOfRange ?? (_SETemperatureOutOfRange = CreateResource(@"SETemperatureOutOfRange"));
			}
		}

		public ITextResource CheckExShutdown
		{
			get
			{
				return _CheckExShutdown ?? (_CheckExShutdown = CreateResource(@"CheckExShutdown"));
			}
		}

		public ITextResource ExShutdownPresent
		{
			get
			{
				return _ExShutdownPresent ?? (_ExShutdownPresent = CreateResource(@"ExShutdownPresent"));
			}
		}

		public ITextResource DiagRefResistor
		{
			get
			{
				return _DiagRefResistor ?? (_DiagRefResistor = CreateResource(@"DiagRefResistor"));
			}
		}

		public ITextResource DiagRefResistorOutOfRange
		{
			get
			{
				return _DiagRefResistorOutOfRange ?? (_DiagRefResistorOutOfRange = CreateResource(@"DiagRefResistorOutOfRange"));
			}
		}

		public ITextResource ReferenceSignals
		{
			get
			{
				return _ReferenceSignals ?? (_ReferenceSignals = CreateResource(@"ReferenceSignals"));
			}
		}

		/// <summary>
		/// Reference signal keys exist for A, B, the combined "ReferenceSignalAB", C and D. They
		/// share one out-of-range key, "ReferenceSignalOutOfRange", which is not split by letter.
		/// </summary>
		public ITextResource ReferenceSignalA
		{
			get
			{
				return _ReferenceSignalA ?? (_ReferenceSignalA = CreateResource(@"ReferenceSignalA"));
			}
		}

		public ITextResource ReferenceSignalB
		{
			get
			{
				return _ReferenceSignalB ?? (_ReferenceSignalB = CreateResource(@"ReferenceSignalB"));
			}
		}

		public ITextResource ReferenceSignalAB
		{
			get
			{
				return _ReferenceSignalAB ?? (_ReferenceSignalAB = CreateResource(@"ReferenceSignalAB"));
			}
		}

		public ITextResource ReferenceSignalC
		{
			get
			{
				return _ReferenceSignalC ?? (_ReferenceSignalC = CreateResource(@"ReferenceSignalC"));
			}
		}

		public ITextResource ReferenceSignalD
		{
			get
			{
				return _ReferenceSignalD ?? (_ReferenceSignalD = CreateResource(@"ReferenceSignalD"));
			}
		}

		public ITextResource ReferenceSignalOutOfRange
		{
			get
			{
				return _ReferenceSignalOutOfRange ?? (_ReferenceSignalOutOfRange = CreateResource(@"ReferenceSignalOutOfRange"));
			}
		}

		public ITextResource SystemControl
		{
			get
			{
				return _SystemControl ?? (_SystemControl = CreateResource(@"SystemControl"));
			}
		}

		/// <summary>
		/// Key "On". OnAndActive and OnAndInactive start with "On" but have their own fields, so
		/// reading On leaves them unloaded.
		/// </summary>
		public ITextResource On
		{
			get
			{
				return _On ?? (_On = CreateResource(@"On"));
			}
		}

		public ITextResource OnAndActive
		{
			get
			{
				return _OnAndActive ?? (_OnAndActive = CreateResource(@"OnAndActive"));
			}
		}

		public ITextResource OnAndInactive
		{
			get
			{
				return _OnAndInactive ?? (_OnAndInactive = CreateResource(@"OnAndInactive"));
			}
		}

		public ITextResource Off
		{
			get
			{
				return _Off ?? (_Off = CreateResource(@"Off"));
			}
		}

		public ITextResource ConfigData
		{
			get
			{
				return _ConfigData ?? (_ConfigData = CreateResource(@"ConfigData"));
			}
		}

		public ITextResource ConfigDataError
		{
			get
			{
				return _ConfigDataError ?? (_ConfigDataError = CreateResource(@"ConfigDataError"));
			}
		}

		public ITextResource SESignals
		{
			get
			{
				return _SESignals ?? (_SESignals = CreateResource(@"SESignals"));
			}
		}

		public ITextResource SETempAndStrainCircuit
		{
			get
			{
				return _SETempAndStrainCircuit ?? (_SETempAndStrainCircuit = CreateResource(@"SETempAndStrainCircuit"));
			}
		}

		public ITextResource ErrorInSETempAndStrainCircuit
		{
			get
			{
				return _ErrorInSETempAndStrainCircuit ?? (_ErrorInSETempAndStrainCircuit = CreateResource(@"ErrorInSETempAndStrainCircuit"));
			}
		}

		/// <summary>
		/// The underscore stays in this key: the getter passes
		/// "ErrorInSETempAndStrainCircuit_MFC300" exactly as the identifier reads, without any dot
		/// conversion.
		/// </summary>
		public ITextResource ErrorInSETempAndStrainCircuit_MFC300
		{
			get
			{
				return _ErrorInSETempAndStrainCircuit_MFC300 ?? (_ErrorInSETempAndStrainCircuit_MFC300 = CreateResource(@"ErrorInSETempAndStrainCircuit_MFC300"));
			}
		}

		public ITextResource SEMemory
		{
			get
			{
				return _SEMemory ?? (_SEMemory = CreateResource(@"SEMemory"));
			}
		}

		public ITextResource ErrorInSEMemory
		{
			get
			{
				return _ErrorInSEMemory ?? (_ErrorInSEMemory = CreateResource(@"ErrorInSEMemory"));
			}
		}

		public ITextResource SECommunication
		{
			get
			{
				return _SECommunication ?? (_SECommunication = CreateResource(@"SECommunication"));
			}
		}

		public ITextResource ErrorInSECommunication
		{
			get
			{
				return _ErrorInSECommunication ?? (_ErrorInSECommunication = CreateResource(@"ErrorInSECommunication"));
			}
		}

		public ITextResource SEInterface
		{
			get
			{
				return _SEInterface ?? (_SEInterface = CreateResource(@"SEInterface"));
			}
		}

		public ITextResource ErrorInSEInterface
		{
			get
			{
				return _ErrorInSEInterface ?? (_ErrorInSEInterface = CreateResource(@"ErrorInSEInterface"));
			}
		}

		public ITextResource SEDataDifferent
		{
			get
			{
				return _SEDataDifferent ?? (_SEDataDifferent = CreateResource(@"SEDataDifferent"));
			}
		}

		/// <summary>
		/// Key "ErrorInSEDataDifferent". DeviceStatus_SEDataDifferent passes a prefixed key, so the
		/// two texts are cached and loaded separately.
		/// </summary>
		public ITextResource ErrorInSEDataDifferent
		{
			get
			{
				return _ErrorInSEDataDifferent ?? (_ErrorInSEDataDifferent = CreateResource(@"ErrorInSEDataDifferent"));
			}
		}

	    public ITextResource ErrorVerificationAborted
	    {
	        get
	        {
	            return _ErrorVerificationAborted ?? (_ErrorVerificationAborted = CreateResource(@"ErrorVerificationAborted"));
	        }
	    }

	    public ITextResource ZeroCalibrationValuesDifferent
		{
			get
			{
				return _ZeroCalibrationValuesDifferent ?? (_ZeroCalibrationValuesDifferent = CreateResource(@"ZeroCalibrationValuesDifferent"));
			}
		}

		public ITextResource ConverterNotConfigured
		{
			get
			{
				return _ConverterNotConfigured ?? (_ConverterNotConfigured = CreateResource(@"ConverterNotConfigured"));
			}
		}

		public ITextResource SystemSerialNumber
		{
			get
			{
				return _SystemSerialNumber ?? (_SystemSerialNumber = CreateResource(@"SystemSerialNumber"));
			}
		}

		public ITextResource DecodingVNumber
		{
			get
			{
				return _DecodingVNumber ?? (_DecodingVNumber = CreateResource(@"DecodingVNumber"));
			}
		}

		public ITextResource IdentifiedSensor
		{
			get
			{
				return _IdentifiedSensor ?? (_IdentifiedSensor = CreateResource(@"IdentifiedSensor"));
			}
		}

		public ITextResource IdentifiedMeter
		{
			get
			{
				return _IdentifiedMeter ?? (_IdentifiedMeter = CreateResource(@"IdentifiedMeter"));
			}
		}

		public ITextResource SensorElectronicsCPU
		{
			get
			{
				return _SensorElectronicsCPU ?? (_SensorElectronicsCPU = CreateResource(@"SensorElectronicsCPU"));
			}
		}

		public ITextResource SensorElectronicsCPUFailure
		{
			get
			{
				return _SensorElectronicsCPUFailure ?? (_SensorElectronicsCPUFailure = CreateResource(@"SensorElectronicsCPUFailure"));
			}
		}

		/// <summary>
		/// Key "ReferenceSignalTestNotSupportedOverBLE", passed in full. The getter does not build
		/// it from the ReferenceSignals key.
		/// </summary>
		public ITextResource ReferenceSignalTestNotSupportedOverBLE
		{
			get
			{
				return _ReferenceSignalTestNotSupportedOverBLE ?? (_ReferenceSignalTestNotSupportedOverBLE = CreateResource(@"ReferenceSignalTestNotSupportedOverBLE"));
			}
		}

		/// <summary>
		/// Sensor DC offset keys exist for A and B only, matching the two open-circuit keys that
		/// follow. DeviceStatus_DCOffset further down is a single unlettered key.
		/// </summary>
		public ITextResource SensorDCOffsetA
		{
			get
			{
				return _SensorDCOffsetA ?? (_SensorDCOffsetA = CreateResource(@"SensorDCOffsetA"));
			}
		}

		public ITextResource SensorDCOffsetB
		{
			get
			{
				return _SensorDCOffsetB ?? (_SensorDCOffsetB = CreateResource(@"SensorDCOffsetB"));
			}
		}

		public ITextResource OpenCircuitSensorA
		{
			get
			{
				return _OpenCircuitSensorA ?? (_OpenCircuitSensorA = CreateResource(@"OpenCircuitSensorA"));
			}
		}

		public ITextResource OpenCircuitSensorB
		{
			get
			{
				return _OpenCircuitSensorB ?? (_OpenCircuitSensorB = CreateResource(@"OpenCircuitSensorB"));
			}
		}

		public ITextResource CurrentDensityMode
		{
			get
			{
				return _CurrentDensityMode ?? (_CurrentDensityMode = CreateResource(@"CurrentDensityMode"));
			}
		}

		public ITextResource CurrentDensityValue
		{
			get
			{
				return _CurrentDensityValue ?? (_CurrentDensityValue = CreateResource(@"CurrentDensityValue"));
			}
		}

		public ITextResource FactoryCalibrationDensityMode
		{
			get
			{
				return _FactoryCalibrationDensityMode ?? (_FactoryCalibrationDensityMode = CreateResource(@"FactoryCalibrationDensityMode"));
			}
		}

		public ITextResource FactoryDensityValue
		{
			get
			{
				return _FactoryDensityValue ?? (_FactoryDensityValue = CreateResource(@"FactoryDensityValue"));
			}
		}

		public ITextResource CheckForOpenCircuit
		{
			get
			{
				return _CheckForOpenCircuit ?? (_CheckForOpenCircuit = CreateResource(@"CheckForOpenCircuit"));
			}
		}

		/// <summary>
		/// The three cabling keys for A to C line up with the StatusOfTerminal keys for A to C.
		/// Each of the six has its own field and is loaded on its own first read.
		/// </summary>
		public ITextResource CheckConverterCablingForOpenConnectionA
		{
			get
			{
				return _CheckConverterCablingForOpenConnectionA ?? (_CheckConverterCablingForOpenConnectionA = CreateResource(@"CheckConverterCablingForOpenConnectionA"));
			}
		}

		public ITextResource CheckConverterCablingForOpenConnectionB
		{
			get
			{
				return _CheckConverterCablingForOpenConnectionB ?? (_CheckConverterCablingForOpenConnectionB = CreateResource(@"CheckConverterCablingForOpenConnectionB"));
			}
		}

		public ITextResource CheckConverterCablingForOpenConnectionC
		{
			get
			{
				return _CheckConverterCablingForOpenConnectionC ?? (_CheckConverterCablingForOpenConnectionC = CreateResource(@"CheckConverterCablingForOpenConnectionC"));
			}
		}

		public ITextResource StatusOfTerminalA
		{
			get
			{
				return _StatusOfTerminalA ?? (_StatusOfTerminalA = CreateResource(@"StatusOfTerminalA"));
			}
		}

		public ITextResource StatusOfTerminalB
		{
			get
			{
				return _StatusOfTerminalB ?? (_StatusOfTerminalB = CreateResource(@"StatusOfTerminalB"));
			}
		}

		public ITextResource StatusOfTerminalC
		{
			get
			{
				return _StatusOfTerminalC ?? (_StatusOfTerminalC = CreateResource(@"StatusOfTerminalC"));
			}
		}

		public ITextResource TestsDisabledForSafetyReasons
		{
			get
			{
				return _TestsDisabledForSafetyReasons ?? (_TestsDisabledForSafetyReasons = CreateResource(@"TestsDisabledForSafetyReasons"));
			}
		}

		/// <summary>
		/// Reads the key "NE107StatusInfo.NotInitialized", not the property's own name. A dot
		/// cannot appear in a C# identifier, so the identifier has an underscore where the literal
		/// keeps the dot.
		/// </summary>
		public ITextResource NE107StatusInfo_NotInitialized
		{
			get
			{
				return _NE107StatusInfo_NotInitialized ?? (_NE107StatusInfo_NotInitialized = CreateResource(@"NE107StatusInfo.NotInitialized"));
			}
		}

		/// <summary>
		/// Key "Maximum.Process.Temp.Was.Exceeded": every underscore in the property name is a dot
		/// in the key. Renaming the property would not change this literal. Editing the literal to
		/// the underscore form would make the getter request "Maximum_Process_Temp_Was_Exceeded", a
		/// different string.
		/// </summary>
		public ITextResource Maximum_Process_Temp_Was_Exceeded
		{
			get
			{
				return _Maximum_Process_Temp_Was_Exceeded ?? (_Maximum_Process_Temp_Was_Exceeded = CreateResource(@"Maximum.Process.Temp.Was.Exceeded"));
			}
		}

		/// <summary>
		/// Key "Maximum.Process.Temp.Was.Underrun". It is the third and last key in the class with
		/// dots; all later identifiers with underscores pass those underscores through unchanged.
		/// </summary>
		public ITextResource Maximum_Process_Temp_Was_Underrun
		{
			get
			{
				return _Maximum_Process_Temp_Was_Underrun ?? (_Maximum_Process_Temp_Was_Underrun = CreateResource(@"Maximum.Process.Temp.Was.Underrun"));
			}
		}

		public ITextResource EnterOperatorPassword
		{
			get
			{
				return _EnterOperatorPassword ?? (_EnterOperatorPassword = CreateResource(@"EnterOperatorPassword"));
			}
		}

		public ITextResource EnterHmiPassword
		{
			get
			{
				return _EnterHmiPassword ?? (_EnterHmiPassword = CreateResource(@"EnterHmiPassword"));
			}
		}

		/// <summary>
		/// From here on, the upper-case identifiers keep their underscores in the keys, for example
		/// "CONVERTER_GDC_CONNECTION" here.
		/// </summary>
		public ITextResource CONVERTER_GDC_CONNECTION
		{
			get
			{
				return _CONVERTER_GDC_CONNECTION ?? (_CONVERTER_GDC_CONNECTION = CreateResource(@"CONVERTER_GDC_CONNECTION"));
			}
		}

		public ITextResource CHECK_GDC_CONNECTION_TO_CONVERTER
		{
			get
			{
				return _CHECK_GDC_CONNECTION_TO_CONVERTER ?? (_CHECK_GDC_CONNECTION_TO_CONVERTER = CreateResource(@"CHECK_GDC_CONNECTION_TO_CONVERTER"));
			}
		}

		public ITextResource CoilCondition
		{
			get
			{
				return _CoilCondition ?? (_CoilCondition = CreateResource(@"CoilCondition"));
			}
		}

		public ITextResource COIL_RESISTANCE
		{
			get
			{
				return _COIL_RESISTANCE ?? (_COIL_RESISTANCE = CreateResource(@"COIL_RESISTANCE"));
			}
		}

		public ITextResource READ_LIVE_VALUE_COIL_RESISTANCE
		{
			get
			{
				return _READ_LIVE_VALUE_COIL_RESISTANCE ?? (_READ_LIVE_VALUE_COIL_RESISTANCE = CreateResource(@"READ_LIVE_VALUE_COIL_RESISTANCE"));
			}
		}

		/// <summary>
		/// The key literal is as long as the identifier and repeated inside the getter. The two
		/// copies, field name and string, must be changed together if the name changes, or the
		/// getter will request another key.
		/// </summary>
		public ITextResource REPAIR_OF_CONVERTER_REQUIRED_WAS_NOT_ABLE_TO_READ_COIL_RESISTANCE
		{
			get
			{
				return _REPAIR_OF_CONVERTER_REQUIRED_WAS_NOT_ABLE_TO_READ_COIL_RESISTANCE ?? (_REPAIR_OF_CONVERTER_REQUIRED_WAS_NOT_ABLE_TO_READ_COIL_RESISTANCE = CreateResource(@"REPAIR_OF_CONVERTER_REQUIRED_WAS_NOT_ABLE_TO_READ_COIL_RESISTANCE"));
			}
		}

		public ITextResource REPAIR_OF_SENSOR_OR_COIL_CONNECTIONS_REQUIRED_RESISTANCE_OUT_OF_RANGE
		{
			get
			{
				return _REPAIR_OF_SENSOR_OR_COIL_CONNECTIONS_REQUIRED_RESISTANCE_OUT_OF_RANGE ?? (_REPAIR_OF_SENSOR_OR_COIL_CONNECTIONS_REQUIRED_RESISTANCE_OUT_OF_RANGE = CreateResource(@"REPAIR_OF_SENSOR_OR_COIL_CONNECTIONS_REQUIRED_RESISTANCE_OUT_OF_RANGE"));
			}
		}

		public ITextResource ElectrodeCondition
		{
			get
			{
				return _ElectrodeCondition ?? (_ElectrodeCondition = CreateResource(@"ElectrodeCondition"));
			}
		}

		public ITextResource ELECTRODE_VOLTAGES
		{
			get
			{
				return _ELECTRODE_VOLTAGES ?? (_ELECTRODE_VOLTAGES = CreateResource(@"ELECTRODE_VOLTAGES"));
			}
		}

		/// <summary>
		/// Key "CHECK_OF_ELECTRODE_VOLTAGES_SKIPPED_BECAUSE_OF_EMPTY_PIPE". EmptyPipe and
		/// DeviceStatus_EmptyPipe further down are separate, shorter keys with their own fields.
		/// </summary>
		public ITextResource CHECK_OF_ELECTRODE_VOLTAGES_SKIPPED_BECAUSE_OF_EMPTY_PIPE
		{
			get
			{
				return _CHECK_OF_ELECTRODE_VOLTAGES_SKIPPED_BECAUSE_OF_EMPTY_PIPE ?? (_CHECK_OF_ELECTRODE_VOLTAGES_SKIPPED_BECAUSE_OF_EMPTY_PIPE = CreateResource(@"CHECK_OF_ELECTRODE_VOLTAGES_SKIPPED_BECAUSE_OF_EMPTY_PIPE"));
			}
		}

		/// <summary>
		/// Electrode voltage keys exist for terminals 2 and 3. The live-value and read-failure keys
		/// that follow use the same two terminal numbers and no others.
		/// </summary>
		public ITextResource ELECTRODE_VOLTAGE_TERMINAL_2
		{
			get
			{
				return _ELECTRODE_VOLTAGE_TERMINAL_2 ?? (_ELECTRODE_VOLTAGE_TERMINAL_2 = CreateResource(@"ELECTRODE_VOLTAGE_TERMINAL_2"));
			}
		}

		public ITextResource ELECTRODE_VOLTAGE_TERMINAL_3
		{
			get
			{
				return _ELECTRODE_VOLTAGE_TERMINAL_3 ?? (_ELECTRODE_VOLTAGE_TERMINAL_3 = CreateResource(@"ELECTRODE_VOLTAGE_TERMINAL_3"));
			}
		}

		public ITextResource REPAIR_OF_SENSOR_OR_ELECTRODE_CONNECTIONS_REQUIRED_VOLTAGE_OUT_OF_RANGE
		{
			get
			{
				return _REPAIR_OF_SENSOR_OR_ELECTRODE_CONNECTIONS_REQUIRED_VOLTAGE_OUT_OF_RANGE ?? (_REPAIR_OF_SENSOR_OR_ELECTRODE_CONNECTIONS_REQUIRED_VOLTAGE_OUT_OF_RANGE = CreateResource(@"REPAIR_OF_SENSOR_OR_ELECTRODE_CONNECTIONS_REQUIRED_VOLTAGE_OUT_OF_RANGE"));
			}
		}

		public ITextResource READ_LIVE_VALUE_ELECTRODE_2_VOLTAGE
		{
			get
			{
				return _READ_LIVE_VALUE_ELECTRODE_2_VOLTAGE ?? (_READ_LIVE_VALUE_ELECTRODE_2_VOLTAGE = CreateResource(@"READ_LIVE_VALUE_ELECTRODE_2_VOLTAGE"));
			}
		}

		public ITextResource READ_LIVE_VALUE_ELECTRODE_3_VOLTAGE
		{
			get
			{
				return _READ_LIVE_VALUE_ELECTRODE_3_VOLTAGE ?? (_READ_LIVE_VALUE_ELECTRODE_3_VOLTAGE = CreateResource(@"READ_LIVE_VALUE_ELECTRODE_3_VOLTAGE"));
			}
		}

		public ITextResource REPAIR_OF_CONVERTER_REQUIRED_WAS_NOT_ABLE_TO_READ_ELECTRODE_VOLTAGE_AT_TERMINAL_2
		{
			get
			{
				return _REPAIR_OF_CONVERTER_REQUIRED_WAS_NOT_ABLE_TO_READ_ELECTRODE_VOLTAGE_AT_TERMINAL_2 ?? (_REPAIR_OF_CONVERTER_REQUIRED_WAS_NOT_ABLE_TO_READ_ELECTRODE_VOLTAGE_AT_TERMINAL_2 = CreateResource(@"REPAIR_OF_CONVERTER_REQUIRED_WAS_NOT_ABLE_TO_READ_ELECTRODE_VOLTAGE_AT_TERMINAL_2"));
			}
		}

		public ITextResource REPAIR_OF_CONVERTER_REQUIRED_WAS_NOT_ABLE_TO_READ_ELECTRODE_VOLTAGE_AT_TERMINAL_3
		{
			get
			{
				return _REPAIR_OF_CONVERTER_REQUIRED_WAS_NOT_ABLE_TO_READ_ELECTRODE_VOLTAGE_AT_TERMINAL_3 ?? (_REPAIR_OF_CONVERTER_REQUIRED_WAS_NOT_ABLE_TO_READ_ELECTRODE_VOLTAGE_AT_TERMINAL_3 = CreateResource(@"REPAIR_OF_CONVERTER_REQUIRED_WAS_NOT_ABLE_TO_READ_ELECTRODE_VOLTAGE_AT_TERMINAL_3"));
			}
		}

		public ITextResource EmptyPipe
		{
			get
			{
				return _EmptyPipe ?? (_EmptyPipe = CreateResource(@"EmptyPipe"));
			}
		}

		public ITextResource SELFTEST_SENSOR_ELECTRONICS
		{
			get
			{
				return _SELFTEST_SENSOR_ELECTRONICS ?? (_SELFTEST_SENSOR_ELECTRONICS = CreateResource(@"SELFTEST_SENSOR_ELECTRONICS"));
			}
		}

		/// <summary>
		/// Key "BUILT_IN_DIAGNOSIS_NOT_SUPPORTED". The next property's key adds "_SELECT_LEVEL2",
		/// and the two are cached independently.
		/// </summary>
		public ITextResource BUILT_IN_DIAGNOSIS_NOT_SUPPORTED
		{
			get
			{
				return _BUILT_IN_DIAGNOSIS_NOT_SUPPORTED ?? (_BUILT_IN_DIAGNOSIS_NOT_SUPPORTED = CreateResource(@"BUILT_IN_DIAGNOSIS_NOT_SUPPORTED"));
			}
		}

		public ITextResource BUILT_IN_DIAGNOSIS_NOT_SUPPORTED_SELECT_LEVEL2
		{
			get
			{
				return _BUILT_IN_DIAGNOSIS_NOT_SUPPORTED_SELECT_LEVEL2 ?? (_BUILT_IN_DIAGNOSIS_NOT_SUPPORTED_SELECT_LEVEL2 = CreateResource(@"BUILT_IN_DIAGNOSIS_NOT_SUPPORTED_SELECT_LEVEL2"));
			}
		}

		public ITextResource READ_STATUS_INFORMATION
		{
			get
			{
				return _READ_STATUS_INFORMATION ?? (_READ_STATUS_INFORMATION = CreateResource(@"READ_STATUS_INFORMATION"));
			}
		}

		/// <summary>
		/// The key has a double underscore between REQUIRED and WAS, copied from the identifier. A
		/// spelling with a single underscore would be a different string and would not reach this
		/// entry.
		/// </summary>
		public ITextResource REPAIR_OF_CONVERTER_REQUIRED__WAS_NOT_ABLE_TO_READ_STATUS_INFORMATION_FROM_CONVERTER
		{
			get
			{
				return _REPAIR_OF_CONVERTER_REQUIRED__WAS_NOT_ABLE_TO_READ_STATUS_INFORMATION_FROM_CONVERTER ?? (_REPAIR_OF_CONVERTER_REQUIRED__WAS_NOT_ABLE_TO_READ_STATUS_INFORMATION_FROM_CONVERTER = CreateResource(@"REPAIR_OF_CONVERTER_REQUIRED__WAS_NOT_ABLE_TO_READ_STATUS_INFORMATION_FROM_CONVERTER"));
			}
		}

		public ITextResource REPAIR_OF_CONVERTER_REQUIRED_DEVICE_STATUS_REPORTS_ERROR
		{
			get
			{
				return _REPAIR_OF_CONVERTER_REQUIRED_DEVICE_STATUS_REPORTS_ERROR ?? (_REPAIR_OF_CONVERTER_REQUIRED_DEVICE_STATUS_REPORTS_ERROR = CreateResource(@"REPAIR_OF_CONVERTER_REQUIRED_DEVICE_STATUS_REPORTS_ERROR"));
			}
		}

		/// <summary>
		/// Start of the DeviceStatus_ properties that run through DeviceStatus_Totaliser3Stopped.
		/// Each key is the property name verbatim, prefix included; for example, DeviceStatus_IO1
		/// passes "DeviceStatus_IO1".
		/// </summary>
		public ITextResource DeviceStatus_DeviceError
		{
			get
			{
				return _DeviceStatus_DeviceError ?? (_DeviceStatus_DeviceError = CreateResource(@"DeviceStatus_DeviceError"));
			}
		}

		public ITextResource DeviceStatus_IO1
		{
			get
			{
				return _DeviceStatus_IO1 ?? (_DeviceStatus_IO1 = CreateResource(@"DeviceStatus_IO1"));
			}
		}

		public ITextResource DeviceStatus_Parameter
		{
			get
			{
				return _DeviceStatus_Parameter ?? (_DeviceStatus_Parameter = CreateResource(@"DeviceStatus_Parameter"));
			}
		}

		public ITextResource DeviceStatus_IO2
		{
			get
			{
				return _DeviceStatus_IO2 ?? (_DeviceStatus_IO2 = CreateResource(@"DeviceStatus_IO2"));
			}
		}

		public ITextResource DeviceStatus_Configuration
		{
			get
			{
				return _DeviceStatus_Configuration ?? (_DeviceStatus_Configuration = CreateResource(@"DeviceStatus_Configuration"));
			}
		}

		public ITextResource DeviceStatus_Display
		{
			get
			{
				return _DeviceStatus_Display ?? (_DeviceStatus_Display = CreateResource(@"DeviceStatus_Display"));
			}
		}

		public ITextResource DeviceStatus_SensorElectronic
		{
			get
			{
				return _DeviceStatus_SensorElectronic ?? (_DeviceStatus_SensorElectronic = CreateResource(@"DeviceStatus_SensorElectronic"));
			}
		}

		public ITextResource DeviceStatus_SensorGlobal
		{
			get
			{
				return _DeviceStatus_SensorGlobal ?? (_DeviceStatus_SensorGlobal = CreateResource(@"DeviceStatus_SensorGlobal"));
			}
		}

		public ITextResource DeviceStatus_SensorLocal
		{
			get
			{
				return _DeviceStatus_SensorLocal ?? (_DeviceStatus_SensorLocal = CreateResource(@"DeviceStatus_SensorLocal"));
			}
		}

		public ITextResource DeviceStatus_FieldCurrentLocal
		{
			get
			{
				return _DeviceStatus_FieldCurrentLocal ?? (_DeviceStatus_FieldCurrentLocal = CreateResource(@"DeviceStatus_FieldCurrentLocal"));
			}
		}

		public ITextResource DeviceStatus_CurrentInOutputA
		{
			get
			{
				return _DeviceStatus_CurrentInOutputA ?? (_DeviceStatus_CurrentInOutputA = CreateResource(@"DeviceStatus_CurrentInOutputA"));
			}
		}

		public ITextResource DeviceStatus_CurrentInOutputB
		{
			get
			{
				return _DeviceStatus_CurrentInOutputB ?? (_DeviceStatus_CurrentInOutputB = CreateResource(@"DeviceStatus_CurrentInOutputB"));
			}
		}

		/// <summary>
		/// Key "DeviceStatus_CurrentOutputC". DeviceStatus_CurrentInOutputA and B use
		/// "CurrentInOutput", while this property and the next one use "CurrentOutput". As a
		/// result, "DeviceStatus_CurrentInOutputB" and "DeviceStatus_CurrentOutputB" are two
		/// distinct keys with two fields.
		/// </summary>
		public ITextResource DeviceStatus_CurrentOutputC
		{
			get
			{
				return _DeviceStatus_CurrentOutputC ?? (_DeviceStatus_CurrentOutputC = CreateResource(@"DeviceStatus_CurrentOutputC"));
			}
		}

		public ITextResource DeviceStatus_CurrentOutputB
		{
			get
			{
				return _DeviceStatus_CurrentOutputB ?? (_DeviceStatus_CurrentOutputB = CreateResource(@"DeviceStatus_CurrentOutputB"));
			}
		}

		public ITextResource DeviceStatus_SoftwareUserInterface
		{
			get
			{
				return _DeviceStatus_SoftwareUserInterface ?? (_DeviceStatus_SoftwareUserInterface = CreateResource(@"DeviceStatus_SoftwareUserInterface"));
			}
		}

		public ITextResource DeviceStatus_HardwareSettings
		{
			get
			{
				return _DeviceStatus_HardwareSettings ?? (_DeviceStatus_HardwareSettings = CreateResource(@"DeviceStatus_HardwareSettings"));
			}
		}

		public ITextResource DeviceStatus_HardwareDetection
		{
			get
			{
				return _DeviceStatus_HardwareDetection ?? (_DeviceStatus_HardwareDetection = CreateResource(@"DeviceStatus_HardwareDetection"));
			}
		}

		public ITextResource DeviceStatus_RAMROMErrorIO1
		{
			get
			{
				return _DeviceStatus_RAMROMErrorIO1 ?? (_DeviceStatus_RAMROMErrorIO1 = CreateResource(@"DeviceStatus_RAMROMErrorIO1"));
			}
		}

		public ITextResource DeviceStatus_RAMROMErrorIO2
		{
			get
			{
				return _DeviceStatus_RAMROMErrorIO2 ?? (_DeviceStatus_RAMROMErrorIO2 = CreateResource(@"DeviceStatus_RAMROMErrorIO2"));
			}
		}

		public ITextResource DeviceStatus_Fieldbus
		{
			get
			{
				return _DeviceStatus_Fieldbus ?? (_DeviceStatus_Fieldbus = CreateResource(@"DeviceStatus_Fieldbus"));
			}
		}

		/// <summary>
		/// Key "DeviceStatus_PFSensorError". The next key uses the shorter "PFSens" form, so the
		/// two do not share a stem beyond "DeviceStatus_PF".
		/// </summary>
		public ITextResource DeviceStatus_PFSensorError
		{
			get
			{
				return _DeviceStatus_PFSensorError ?? (_DeviceStatus_PFSensorError = CreateResource(@"DeviceStatus_PFSensorError"));
			}
		}

		public ITextResource DeviceStatus_PFSensCommunication
		{
			get
			{
				return _DeviceStatus_PFSensCommunication ?? (_DeviceStatus_PFSensCommunication = CreateResource(@"DeviceStatus_PFSensCommunication"));
			}
		}

		public ITextResource DeviceStatus_SEDriveFailure
		{
			get
			{
				return _DeviceStatus_SEDriveFailure ?? (_DeviceStatus_SEDriveFailure = CreateResource(@"DeviceStatus_SEDriveFailure"));
			}
		}

		public ITextResource DeviceStatus_SEDataError
		{
			get
			{
				return _DeviceStatus_SEDataError ?? (_DeviceStatus_SEDataError = CreateResource(@"DeviceStatus_SEDataError"));
			}
		}

		public ITextResource DeviceStatus_SensorLocalDataError
		{
			get
			{
				return _DeviceStatus_SensorLocalDataError ?? (_DeviceStatus_SensorLocalDataError = CreateResource(@"DeviceStatus_SensorLocalDataError"));
			}
		}

		public ITextResource DeviceStatus_SensorGlobalDataError
		{
			get
			{
				return _DeviceStatus_SensorGlobalDataError ?? (_DeviceStatus_SensorGlobalDataError = CreateResource(@"DeviceStatus_SensorGlobalDataError"));
			}
		}

		public ITextResource DeviceStatus_SEHardwareFailure
		{
			get
			{
				return _DeviceStatus_SEHardwareFailure ?? (_DeviceStatus_SEHardwareFailure = CreateResource(@"DeviceStatus_SEHardwareFailure"));
			}
		}

		/// <summary>
		/// Key "DeviceStatus_SEDataDifferent". The unprefixed SEDataDifferent earlier in the class
		/// is a separate key and field.
		/// </summary>
		public ITextResource DeviceStatus_SEDataDifferent
		{
			get
			{
				return _DeviceStatus_SEDataDifferent ?? (_DeviceStatus_SEDataDifferent = CreateResource(@"DeviceStatus_SEDataDifferent"));
			}
		}

		public ITextResource DeviceStatus_SEDefective
		{
			get
			{
				return _DeviceStatus_SEDefective ?? (_DeviceStatus_SEDefective = CreateResource(@"DeviceStatus_SEDefective"));
			}
		}

		/// <summary>
		/// Key "DeviceStatus_InterfacePCBFailure". DeviceStatus_InterfacePCBFault further down ends
		/// in "Fault" and is a separate string with its own cache.
		/// </summary>
		public ITextResource DeviceStatus_InterfacePCBFailure
		{
			get
			{
				return _DeviceStatus_InterfacePCBFailure ?? (_DeviceStatus_InterfacePCBFailure = CreateResource(@"DeviceStatus_InterfacePCBFailure"));
			}
		}

		public ITextResource DeviceStatus_SEWiringError
		{
			get
			{
				return _DeviceStatus_SEWiringError ?? (_DeviceStatus_SEWiringError = CreateResource(@"DeviceStatus_SEWiringError"));
			}
		}

		public ITextResource DeviceStatus_ApplicationError
		{
			get
			{
				return _DeviceStatus_ApplicationError ?? (_DeviceStatus_ApplicationError = CreateResource(@"DeviceStatus_ApplicationError"));
			}
		}

		public ITextResource DeviceStatus_EmptyPipe
		{
			get
			{
				return _DeviceStatus_EmptyPipe ?? (_DeviceStatus_EmptyPipe = CreateResource(@"DeviceStatus_EmptyPipe"));
			}
		}

		public ITextResource DeviceStatus_FlowExceedingLimit
		{
			get
			{
				return _DeviceStatus_FlowExceedingLimit ?? (_DeviceStatus_FlowExceedingLimit = CreateResource(@"DeviceStatus_FlowExceedingLimit"));
			}
		}

		public ITextResource DeviceStatus_FieldFrequencyTooHigh
		{
			get
			{
				return _DeviceStatus_FieldFrequencyTooHigh ?? (_DeviceStatus_FieldFrequencyTooHigh = CreateResource(@"DeviceStatus_FieldFrequencyTooHigh"));
			}
		}

		public ITextResource DeviceStatus_DCOffset
		{
			get
			{
				return _DeviceStatus_DCOffset ?? (_DeviceStatus_DCOffset = CreateResource(@"DeviceStatus_DCOffset"));
			}
		}

		/// <summary>
		/// DeviceStatus_OpenCircuitA to C have their own keys. They are distinct from
		/// OpenCircuitSensorA and B earlier, whose keys lack the DeviceStatus_ prefix, so the same
		/// letter in both sets does not share a cache.
		/// </summary>
		public ITextResource DeviceStatus_OpenCircuitA
		{
			get
			{
				return _DeviceStatus_OpenCircuitA ?? (_DeviceStatus_OpenCircuitA = CreateResource(@"DeviceStatus_OpenCircuitA"));
			}
		}

		public ITextResource DeviceStatus_OpenCircuitB
		{
			get
			{
				return _DeviceStatus_OpenCircuitB ?? (_DeviceStatus_OpenCircuitB = CreateResource(@"DeviceStatus_OpenCircuitB"));
			}
		}

		public ITextResource DeviceStatus_OpenCircuitC
		{
			get
			{
				return _DeviceStatus_OpenCircuitC ?? (_DeviceStatus_OpenCircuitC = CreateResource(@"DeviceStatus_OpenCircuitC"));
			}
		}

		/// <summary>
		/// The OverRange keys A to D write "OverRange" with a capital R, while
		/// "DeviceStatus_OverrangeConduct" further down uses a lower-case r. Each getter passes its
		/// own literal, so changing the case in one literal changes the key sent to CreateResource.
		/// </summary>
		public ITextResource DeviceStatus_OverRangeA
		{
			get
			{
				return _DeviceStatus_OverRangeA ?? (_DeviceStatus_OverRangeA = CreateResource(@"DeviceStatus_OverRangeA"));
			}
		}

		public ITextResource DeviceStatus_OverRangeB
		{
			get
			{
				return _DeviceStatus_OverRangeB ?? (_DeviceStatus_OverRangeB = CreateResource(@"DeviceStatus_OverRangeB"));
			}
		}

		public ITextResource DeviceStatus_OverRangeC
		{
			get
			{
				return _DeviceStatus_OverRangeC ?? (_DeviceStatus_OverRangeC = CreateResource(@"DeviceStatus_OverRangeC"));
			}
		}

		public ITextResource DeviceStatus_OverRangeD
		{
			get
			{
				return _DeviceStatus_OverRangeD ?? (_DeviceStatus_OverRangeD = CreateResource(@"DeviceStatus_OverRangeD"));
			}
		}

		public ITextResource DeviceStatus_ActiveSettings
		{
			get
			{
				return _DeviceStatus_ActiveSettings ?? (_DeviceStatus_ActiveSettings = CreateResource(@"DeviceStatus_ActiveSettings"));
			}
		}

		public ITextResource DeviceStatus_FactorySettings
		{
			get
			{
				return _DeviceStatus_FactorySettings ?? (_DeviceStatus_FactorySettings = CreateResource(@"DeviceStatus_FactorySettings"));
			}
		}

		public ITextResource DeviceStatus_Backup1Settings
		{
			get
			{
				return _DeviceStatus_Backup1Settings ?? (_DeviceStatus_Backup1Settings = CreateResource(@"DeviceStatus_Backup1Settings"));
			}
		}

		public ITextResource DeviceStatus_Backup2Settings
		{
			get
			{
				return _DeviceStatus_Backup2Settings ?? (_DeviceStatus_Backup2Settings = CreateResource(@"DeviceStatus_Backup2Settings"));
			}
		}

		public ITextResource DeviceStatus_WiringA
		{
			get
			{
				return _DeviceStatus_WiringA ?? (_DeviceStatus_WiringA = CreateResource(@"DeviceStatus_WiringA"));
			}
		}

		public ITextResource DeviceStatus_WiringB
		{
			get
			{
				return _DeviceStatus_WiringB ?? (_DeviceStatus_WiringB = CreateResource(@"DeviceStatus_WiringB"));
			}
		}

		public ITextResource DeviceStatus_SensorExceedingLimit
		{
			get
			{
				return _DeviceStatus_SensorExceedingLimit ?? (_DeviceStatus_SensorExceedingLimit = CreateResource(@"DeviceStatus_SensorExceedingLimit"));
			}
		}

		public ITextResource DeviceStatus_TubeNotOscillating
		{
			get
			{
				return _DeviceStatus_TubeNotOscillating ?? (_DeviceStatus_TubeNotOscillating = CreateResource(@"DeviceStatus_TubeNotOscillating"));
			}
		}

		public ITextResource DeviceStatus_SystemControl
		{
			get
			{
				return _DeviceStatus_SystemControl ?? (_DeviceStatus_SystemControl = CreateResource(@"DeviceStatus_SystemControl"));
			}
		}

		public ITextResource DeviceStatus_StopMode
		{
			get
			{
				return _DeviceStatus_StopMode ?? (_DeviceStatus_StopMode = CreateResource(@"DeviceStatus_StopMode"));
			}
		}

		public ITextResource DeviceStatus_SensorSystemError
		{
			get
			{
				return _DeviceStatus_SensorSystemError ?? (_DeviceStatus_SensorSystemError = CreateResource(@"DeviceStatus_SensorSystemError"));
			}
		}

		public ITextResource DeviceStatus_SECommsFailure
		{
			get
			{
				return _DeviceStatus_SECommsFailure ?? (_DeviceStatus_SECommsFailure = CreateResource(@"DeviceStatus_SECommsFailure"));
			}
		}

		public ITextResource DeviceStatus_OutOfSpecification
		{
			get
			{
				return _DeviceStatus_OutOfSpecification ?? (_DeviceStatus_OutOfSpecification = CreateResource(@"DeviceStatus_OutOfSpecification"));
			}
		}

		public ITextResource DeviceStatus_PipeNotFull
		{
			get
			{
				return _DeviceStatus_PipeNotFull ?? (_DeviceStatus_PipeNotFull = CreateResource(@"DeviceStatus_PipeNotFull"));
			}
		}

		public ITextResource DeviceStatus_Linearity
		{
			get
			{
				return _DeviceStatus_Linearity ?? (_DeviceStatus_Linearity = CreateResource(@"DeviceStatus_Linearity"));
			}
		}

		public ITextResource DeviceStatus_FlowProfile
		{
			get
			{
				return _DeviceStatus_FlowProfile ?? (_DeviceStatus_FlowProfile = CreateResource(@"DeviceStatus_FlowProfile"));
			}
		}

		public ITextResource DeviceStatus_ElectrodeNoise
		{
			get
			{
				return _DeviceStatus_ElectrodeNoise ?? (_DeviceStatus_ElectrodeNoise = CreateResource(@"DeviceStatus_ElectrodeNoise"));
			}
		}

		public ITextResource DeviceStatus_GainError
		{
			get
			{
				return _DeviceStatus_GainError ?? (_DeviceStatus_GainError = CreateResource(@"DeviceStatus_GainError"));
			}
		}

		public ITextResource DeviceStatus_ElectrodeSymmetry
		{
			get
			{
				return _DeviceStatus_ElectrodeSymmetry ?? (_DeviceStatus_ElectrodeSymmetry = CreateResource(@"DeviceStatus_ElectrodeSymmetry"));
			}
		}

		public ITextResource DeviceStatus_FieldCoilBroken
		{
			get
			{
				return _DeviceStatus_FieldCoilBroken ?? (_DeviceStatus_FieldCoilBroken = CreateResource(@"DeviceStatus_FieldCoilBroken"));
			}
		}

		public ITextResource DeviceStatus_FieldCoilBridged
		{
			get
			{
				return _DeviceStatus_FieldCoilBridged ?? (_DeviceStatus_FieldCoilBridged = CreateResource(@"DeviceStatus_FieldCoilBridged"));
			}
		}

		public ITextResource DeviceStatus_FieldCurrentDeviation
		{
			get
			{
				return _DeviceStatus_FieldCurrentDeviation ?? (_DeviceStatus_FieldCurrentDeviation = CreateResource(@"DeviceStatus_FieldCurrentDeviation"));
			}
		}

		public ITextResource DeviceStatus_ElectronicTemperature
		{
			get
			{
				return _DeviceStatus_ElectronicTemperature ?? (_DeviceStatus_ElectronicTemperature = CreateResource(@"DeviceStatus_ElectronicTemperature"));
			}
		}

		public ITextResource DeviceStatus_CoilTemperature
		{
			get
			{
				return _DeviceStatus_CoilTemperature ?? (_DeviceStatus_CoilTemperature = CreateResource(@"DeviceStatus_CoilTemperature"));
			}
		}

		/// <summary>
		/// The three overflow counter keys and the three overflow totaliser keys are separate
		/// strings, numbered 1 to 3 in each set.
		/// </summary>
		public ITextResource DeviceStatus_OverflowCounter1
		{
			get
			{
				return _DeviceStatus_OverflowCounter1 ?? (_DeviceStatus_OverflowCounter1 = CreateResource(@"DeviceStatus_OverflowCounter1"));
			}
		}

		public ITextResource DeviceStatus_OverflowCounter2
		{
			get
			{
				return _DeviceStatus_OverflowCounter2 ?? (_DeviceStatus_OverflowCounter2 = CreateResource(@"DeviceStatus_OverflowCounter2"));
			}
		}

		/// <summary>
		/// Declared between the OverflowCounter2 and OverflowCounter3 properties. Declaration order
		/// has no effect, because each property is reached by name and touches only its own field.
		/// </summary>
		public ITextResource DeviceStatus_BackplaneInvalid
		{
			get
			{
				return _DeviceStatus_BackplaneInvalid ?? (_DeviceStatus_BackplaneInvalid = CreateResource(@"DeviceStatus_BackplaneInvalid"));
			}
		}

		public ITextResource DeviceStatus_OverflowCounter3
		{
			get
			{
				return _DeviceStatus_OverflowCounter3 ?? (_DeviceStatus_OverflowCounter3 = CreateResource(@"DeviceStatus_OverflowCounter3"));
			}
		}

		public ITextResource DeviceStatus_ErrorCurrentA
		{
			get
			{
				return _DeviceStatus_ErrorCurrentA ?? (_DeviceStatus_ErrorCurrentA = CreateResource(@"DeviceStatus_ErrorCurrentA"));
			}
		}

		public ITextResource DeviceStatus_ErrorCurrentB
		{
			get
			{
				return _DeviceStatus_ErrorCurrentB ?? (_DeviceStatus_ErrorCurrentB = CreateResource(@"DeviceStatus_ErrorCurrentB"));
			}
		}

		/// <summary>
		/// Key "DeviceStatus_Below10PercentLevel". The digits are part of the literal and are
		/// passed as text, not as a number.
		/// </summary>
		public ITextResource DeviceStatus_Below10PercentLevel
		{
			get
			{
				return _DeviceStatus_Below10PercentLevel ?? (_DeviceStatus_Below10PercentLevel = CreateResource(@"DeviceStatus_Below10PercentLevel"));
			}
		}

		public ITextResource DeviceStatus_OverflowTotaliser1
		{
			get
			{
				return _DeviceStatus_OverflowTotaliser1 ?? (_DeviceStatus_OverflowTotaliser1 = CreateResource(@"DeviceStatus_OverflowTotaliser1"));
			}
		}

		public ITextResource DeviceStatus_OverflowTotaliser2
		{
			get
			{
				return _DeviceStatus_OverflowTotaliser2 ?? (_DeviceStatus_OverflowTotaliser2 = CreateResource(@"DeviceStatus_OverflowTotaliser2"));
			}
		}

		public ITextResource DeviceStatus_OverflowTotaliser3
		{
			get
			{
				return _DeviceStatus_OverflowTotaliser3 ?? (_DeviceStatus_OverflowTotaliser3 = CreateResource(@"DeviceStatus_OverflowTotaliser3"));
			}
		}

		public ITextResource DeviceStatus_DensityCalibFailed
		{
			get
			{
				return _DeviceStatus_DensityCalibFailed ?? (_DeviceStatus_DensityCalibFailed = CreateResource(@"DeviceStatus_DensityCalibFailed"));
			}
		}

		public ITextResource DeviceStatus_SensorSignalError
		{
			get
			{
				return _DeviceStatus_SensorSignalError ?? (_DeviceStatus_SensorSignalError = CreateResource(@"DeviceStatus_SensorSignalError"));
			}
		}

		public ITextResource DeviceStatus_ExcessiveNoise
		{
			get
			{
				return _DeviceStatus_ExcessiveNoise ?? (_DeviceStatus_ExcessiveNoise = CreateResource(@"DeviceStatus_ExcessiveNoise"));
			}
		}

		public ITextResource DeviceStatus_ExternalVibration
		{
			get
			{
				return _DeviceStatus_ExternalVibration ?? (_DeviceStatus_ExternalVibration = CreateResource(@"DeviceStatus_ExternalVibration"));
			}
		}

		public ITextResource DeviceStatus_SensorLevels
		{
			get
			{
				return _DeviceStatus_SensorLevels ?? (_DeviceStatus_SensorLevels = CreateResource(@"DeviceStatus_SensorLevels"));
			}
		}

		public ITextResource DeviceStatus_TemperatureDrift
		{
			get
			{
				return _DeviceStatus_TemperatureDrift ?? (_DeviceStatus_TemperatureDrift = CreateResource(@"DeviceStatus_TemperatureDrift"));
			}
		}

		public ITextResource DeviceStatus_TubeAsymmetry
		{
			get
			{
				return _DeviceStatus_TubeAsymmetry ?? (_DeviceStatus_TubeAsymmetry = CreateResource(@"DeviceStatus_TubeAsymmetry"));
			}
		}

		public ITextResource DeviceStatus_SEPCBTemperature
		{
			get
			{
				return _DeviceStatus_SEPCBTemperature ?? (_DeviceStatus_SEPCBTemperature = CreateResource(@"DeviceStatus_SEPCBTemperature"));
			}
		}

		public ITextResource DeviceStatus_TubeTemperature
		{
			get
			{
				return _DeviceStatus_TubeTemperature ?? (_DeviceStatus_TubeTemperature = CreateResource(@"DeviceStatus_TubeTemperature"));
			}
		}

		public ITextResource DeviceStatus_Density
		{
			get
			{
				return _DeviceStatus_Density ?? (_DeviceStatus_Density = CreateResource(@"DeviceStatus_Density"));
			}
		}

		public ITextResource DeviceStatus_Startup
		{
			get
			{
				return _DeviceStatus_Startup ?? (_DeviceStatus_Startup = CreateResource(@"DeviceStatus_Startup"));
			}
		}

		public ITextResource DeviceStatus_PowerFail
		{
			get
			{
				return _DeviceStatus_PowerFail ?? (_DeviceStatus_PowerFail = CreateResource(@"DeviceStatus_PowerFail"));
			}
		}

		public ITextResource DeviceStatus_BEPCBTemperature
		{
			get
			{
				return _DeviceStatus_BEPCBTemperature ?? (_DeviceStatus_BEPCBTemperature = CreateResource(@"DeviceStatus_BEPCBTemperature"));
			}
		}

		public ITextResource DeviceStatus_ResCircDefective
		{
			get
			{
				return _DeviceStatus_ResCircDefective ?? (_DeviceStatus_ResCircDefective = CreateResource(@"DeviceStatus_ResCircDefective"));
			}
		}

		/// <summary>
		/// A digit follows the underscore here, which C# allows because the identifier starts with
		/// a letter. The key "DeviceStatus_2PhaseFlow" repeats the same form.
		/// </summary>
		public ITextResource DeviceStatus_2PhaseFlow
		{
			get
			{
				return _DeviceStatus_2PhaseFlow ?? (_DeviceStatus_2PhaseFlow = CreateResource(@"DeviceStatus_2PhaseFlow"));
			}
		}

		/// <summary>
		/// Key "DeviceStatus_InterfacePCBFault", separate from "DeviceStatus_InterfacePCBFailure"
		/// above. Each has its own field and first-read call.
		/// </summary>
		public ITextResource DeviceStatus_InterfacePCBFault
		{
			get
			{
				return _DeviceStatus_InterfacePCBFault ?? (_DeviceStatus_InterfacePCBFault = CreateResource(@"DeviceStatus_InterfacePCBFault"));
			}
		}

		public ITextResource DeviceStatus_ChecksInProgress
		{
			get
			{
				return _DeviceStatus_ChecksInProgress ?? (_DeviceStatus_ChecksInProgress = CreateResource(@"DeviceStatus_ChecksInProgress"));
			}
		}

		public ITextResource DeviceStatus_TestSensor
		{
			get
			{
				return _DeviceStatus_TestSensor ?? (_DeviceStatus_TestSensor = CreateResource(@"DeviceStatus_TestSensor"));
			}
		}

		public ITextResource DeviceStatus_SimulationFieldbus
		{
			get
			{
				return _DeviceStatus_SimulationFieldbus ?? (_DeviceStatus_SimulationFieldbus = CreateResource(@"DeviceStatus_SimulationFieldbus"));
			}
		}

		public ITextResource DeviceStatus_SensorOptionPF
		{
			get
			{
				return _DeviceStatus_SensorOptionPF ?? (_DeviceStatus_SensorOptionPF = CreateResource(@"DeviceStatus_SensorOptionPF"));
			}
		}

		public ITextResource DeviceStatus_SensorElectronics
		{
			get
			{
				return _DeviceStatus_SensorElectronics ?? (_DeviceStatus_SensorElectronics = CreateResource(@"DeviceStatus_SensorElectronics"));
			}
		}

		public ITextResource DeviceStatus_StandbyMode
		{
			get
			{
				return _DeviceStatus_StandbyMode ?? (_DeviceStatus_StandbyMode = CreateResource(@"DeviceStatus_StandbyMode"));
			}
		}

		public ITextResource DeviceStatus_ZeroCalibration
		{
			get
			{
				return _DeviceStatus_ZeroCalibration ?? (_DeviceStatus_ZeroCalibration = CreateResource(@"DeviceStatus_ZeroCalibration"));
			}
		}

		public ITextResource DeviceStatus_Information
		{
			get
			{
				return _DeviceStatus_Information ?? (_DeviceStatus_Information = CreateResource(@"DeviceStatus_Information"));
			}
		}

		/// <summary>
		/// Counter stopped keys exist for 1 to 3, with the third declared further down after
		/// DeviceStatus_NoDataExchange. The totaliser stopped keys, also 1 to 3, follow at the end
		/// of the group.
		/// </summary>
		public ITextResource DeviceStatus_Counter1Stopped
		{
			get
			{
				return _DeviceStatus_Counter1Stopped ?? (_DeviceStatus_Counter1Stopped = CreateResource(@"DeviceStatus_Counter1Stopped"));
			}
		}

		public ITextResource DeviceStatus_Counter2Stopped
		{
			get
			{
				return _DeviceStatus_Counter2Stopped ?? (_DeviceStatus_Counter2Stopped = CreateResource(@"DeviceStatus_Counter2Stopped"));
			}
		}

		public ITextResource DeviceStatus_ControlInputAActive
		{
			get
			{
				return _DeviceStatus_ControlInputAActive ?? (_DeviceStatus_ControlInputAActive = CreateResource(@"DeviceStatus_ControlInputAActive"));
			}
		}

		public ITextResource DeviceStatus_ControlInputBActive
		{
			get
			{
				return _DeviceStatus_ControlInputBActive ?? (_DeviceStatus_ControlInputBActive = CreateResource(@"DeviceStatus_ControlInputBActive"));
			}
		}

		public ITextResource DeviceStatus_OverRangeDisplay1
		{
			get
			{
				return _DeviceStatus_OverRangeDisplay1 ?? (_DeviceStatus_OverRangeDisplay1 = CreateResource(@"DeviceStatus_OverRangeDisplay1"));
			}
		}

		public ITextResource DeviceStatus_OverRangeDisplay2
		{
			get
			{
				return _DeviceStatus_OverRangeDisplay2 ?? (_DeviceStatus_OverRangeDisplay2 = CreateResource(@"DeviceStatus_OverRangeDisplay2"));
			}
		}

		public ITextResource DeviceStatus_BackplaneSensor
		{
			get
			{
				return _DeviceStatus_BackplaneSensor ?? (_DeviceStatus_BackplaneSensor = CreateResource(@"DeviceStatus_BackplaneSensor"));
			}
		}

		public ITextResource DeviceStatus_BackplaneSettings
		{
			get
			{
				return _DeviceStatus_BackplaneSettings ?? (_DeviceStatus_BackplaneSettings = CreateResource(@"DeviceStatus_BackplaneSettings"));
			}
		}

		public ITextResource DeviceStatus_BackplaneDifference
		{
			get
			{
				return _DeviceStatus_BackplaneDifference ?? (_DeviceStatus_BackplaneDifference = CreateResource(@"DeviceStatus_BackplaneDifference"));
			}
		}

		public ITextResource DeviceStatus_OpticalInterface
		{
			get
			{
				return _DeviceStatus_OpticalInterface ?? (_DeviceStatus_OpticalInterface = CreateResource(@"DeviceStatus_OpticalInterface"));
			}
		}

		/// <summary>
		/// The key "DeviceStatus_WriteCyclesOverfl" is passed in this shortened form, the same as
		/// the identifier, so the shortened string is what CreateResource receives.
		/// </summary>
		public ITextResource DeviceStatus_WriteCyclesOverfl
		{
			get
			{
				return _DeviceStatus_WriteCyclesOverfl ?? (_DeviceStatus_WriteCyclesOverfl = CreateResource(@"DeviceStatus_WriteCyclesOverfl"));
			}
		}

		public ITextResource DeviceStatus_BaudrateSearch
		{
			get
			{
				return _DeviceStatus_BaudrateSearch ?? (_DeviceStatus_BaudrateSearch = CreateResource(@"DeviceStatus_BaudrateSearch"));
			}
		}

		public ITextResource DeviceStatus_NoDataExchange
		{
			get
			{
				return _DeviceStatus_NoDataExchange ?? (_DeviceStatus_NoDataExchange = CreateResource(@"DeviceStatus_NoDataExchange"));
			}
		}

		public ITextResource DeviceStatus_Counter3Stopped
		{
			get
			{
				return _DeviceStatus_Counter3Stopped ?? (_DeviceStatus_Counter3Stopped = CreateResource(@"DeviceStatus_Counter3Stopped"));
			}
		}

		public ITextResource DeviceStatus_ConductivityOff
		{
			get
			{
				return _DeviceStatus_ConductivityOff ?? (_DeviceStatus_ConductivityOff = CreateResource(@"DeviceStatus_ConductivityOff"));
			}
		}

		public ITextResource DeviceStatus_DiagnosisChannelOff
		{
			get
			{
				return _DeviceStatus_DiagnosisChannelOff ?? (_DeviceStatus_DiagnosisChannelOff = CreateResource(@"DeviceStatus_DiagnosisChannelOff"));
			}
		}

		public ITextResource DeviceStatus_OverrangeConduct
		{
			get
			{
				return _DeviceStatus_OverrangeConduct ?? (_DeviceStatus_OverrangeConduct = CreateResource(@"DeviceStatus_OverrangeConduct"));
			}
		}

		public ITextResource DeviceStatus_Totaliser1Stopped
		{
			get
			{
				return _DeviceStatus_Totaliser1Stopped ?? (_DeviceStatus_Totaliser1Stopped = CreateResource(@"DeviceStatus_Totaliser1Stopped"));
			}
		}

		public ITextResource DeviceStatus_Totaliser2Stopped
		{
			get
			{
				return _DeviceStatus_Totaliser2Stopped ?? (_DeviceStatus_Totaliser2Stopped = CreateResource(@"DeviceStatus_Totaliser2Stopped"));
			}
		}

		public ITextResource DeviceStatus_Totaliser3Stopped
		{
			get
			{
				return _DeviceStatus_Totaliser3Stopped ?? (_DeviceStatus_Totaliser3Stopped = CreateResource(@"DeviceStatus_Totaliser3Stopped"));
			}
		}

		/// <summary>
		/// First property after the DeviceStatus_ group. Its key
		/// "NoStatusMessageInConverterPresent" has no prefix.
		/// </summary>
		public ITextResource NoStatusMessageInConverterPresent
		{
			get
			{
				return _NoStatusMessageInConverterPresent ?? (_NoStatusMessageInConverterPresent = CreateResource(@"NoStatusMessageInConverterPresent"));
			}
		}
        
		/// <summary>
		/// Key "DriveAmplifierSignal". DriveAmplifierCircuit later on is a different key and field,
		/// so each is loaded on its own first read.
		/// </summary>
		public ITextResource DriveAmplifierSignal
		{
			get 
			{
				return _DriveAmplifierSignal ?? (_DriveAmplifierSignal = CreateResource(@"DriveAmplifierSignal"));
			}
		}

		public ITextResource DriveAmplifierSignalOutOfRange
		{
			get
			{
				return _DriveAmplifierSignalOutOfRange ?? (_DriveAmplifierSignalOutOfRange = CreateResource(@"DriveAmplifierSignalOutOfRange"));
			}
		}

		public ITextResource DriveCoilResistance
		{
			get
			{
				return _DriveCoilResistance ?? (_DriveCoilResistance = CreateResource(@"DriveCoilResistance"));
			}
		}

		public ITextResource DriveCoilResistanceOutOfRange
		{
			get
			{
				return _DriveCoilResistanceOutOfRange ?? (_DriveCoilResistanceOutOfRange = CreateResource(@"DriveCoilResistanceOutOfRange"));
			}
		}

		public ITextResource DriveCoilInductance
		{
			get
			{
				return _DriveCoilInductance ?? (_DriveCoilInductance = CreateResource(@"DriveCoilInductance"));
			}
		}

		public ITextResource DriveCoilInductanceOutOfRange
		{
			get
			{
				return _DriveCoilInductanceOutOfRange ?? (_DriveCoilInductanceOutOfRange = CreateResource(@"DriveCoilInductanceOutOfRange"));
			}
		}

		/// <summary>
		/// Key "DriveCoil" on its own. DriveCoilResistance, DriveCoilInductance and
		/// DriveCoilOutOfRange carry longer keys with separate fields.
		/// </summary>
		public ITextResource DriveCoil
		{
			get
			{
				return _DriveCoil ?? (_DriveCoil = CreateResource(@"DriveCoil"));
			}
		}

		public ITextResource DriveCoilOutOfRange
		{
			get
			{
				return _DriveCoilOutOfRange ?? (_DriveCoilOutOfRange = CreateResource(@"DriveCoilOutOfRange"));
			}
		}

		public ITextResource DriveAmplifierCircuit
		{
			get
			{
				return _DriveAmplifierCircuit ?? (_DriveAmplifierCircuit = CreateResource(@"DriveAmplifierCircuit"));
			}
		}

		public ITextResource ErrorInSEAmplifierCircuit
		{
			get
			{
				return _ErrorInSEAmplifierCircuit ?? (_ErrorInSEAmplifierCircuit = CreateResource(@"ErrorInSEAmplifierCircuit"));
			}
		}

		public ITextResource OverallSensorElectronics
		{
			get
			{
				return _OverallSensorElectronics ?? (_OverallSensorElectronics = CreateResource(@"OverallSensorElectronics"));
			}
		}

		public ITextResource CoilDrive
		{
			get
			{
				return _CoilDrive ?? (_CoilDrive = CreateResource(@"CoilDrive"));
			}
		}

		public ITextResource ElectrodeSampling
		{
			get
			{
				return _ElectrodeSampling ?? (_ElectrodeSampling = CreateResource(@"ElectrodeSampling"));
			}
		}

		/// <summary>
		/// Start of the upper-case CHECK_ and SE_ keys for sensor electronics. Each is passed with
		/// its underscores intact, for example "CHECK_SENSOR_ELEC_DATA".
		/// </summary>
		public ITextResource CHECK_SENSOR_ELEC_DATA
		{
			get
			{
				return _CHECK_SENSOR_ELEC_DATA ?? (_CHECK_SENSOR_ELEC_DATA = CreateResource(@"CHECK_SENSOR_ELEC_DATA"));
			}
		}

		public ITextResource SE_CONFIGURATION_FAIL
		{
			get
			{
				return _SE_CONFIGURATION_FAIL ?? (_SE_CONFIGURATION_FAIL = CreateResource(@"SE_CONFIGURATION_FAIL"));
			}
		}

		public ITextResource SE_SIL_CONFIGURATION_FAIL
		{
			get
			{
				return _SE_SIL_CONFIGURATION_FAIL ?? (_SE_SIL_CONFIGURATION_FAIL = CreateResource(@"SE_SIL_CONFIGURATION_FAIL"));
			}
		}

		public ITextResource CHECK_SENSOR_ELEC_CALIBRATION
		{
			get
			{
				return _CHECK_SENSOR_ELEC_CALIBRATION ?? (_CHECK_SENSOR_ELEC_CALIBRATION = CreateResource(@"CHECK_SENSOR_ELEC_CALIBRATION"));
			}
		}

		public ITextResource SE_CALIBRATION_OUT_OF_RANGE
		{
			get
			{
				return _SE_CALIBRATION_OUT_OF_RANGE ?? (_SE_CALIBRATION_OUT_OF_RANGE = CreateResource(@"SE_CALIBRATION_OUT_OF_RANGE"));
			}
		}

		public ITextResource CHECK_SENSOR_ELEC_TEMPERATURE
		{
			get
			{
				return _CHECK_SENSOR_ELEC_TEMPERATURE ?? (_CHECK_SENSOR_ELEC_TEMPERATURE = CreateResource(@"CHECK_SENSOR_ELEC_TEMPERATURE"));
			}
		}

		public ITextResource SE_TEMPERATURE_OUT_OF_RANGE
		{
			get
			{
				return _SE_TEMPERATURE_OUT_OF_RANGE ?? (_SE_TEMPERATURE_OUT_OF_RANGE = CreateResource(@"SE_TEMPERATURE_OUT_OF_RANGE"));
			}
		}

		public ITextResource CHECK_SENSOR_ELEC_TEMPERATURE_HISTORY
		{
			get
			{
				return _CHECK_SENSOR_ELEC_TEMPERATURE_HISTORY ?? (_CHECK_SENSOR_ELEC_TEMPERATURE_HISTORY = CreateResource(@"CHECK_SENSOR_ELEC_TEMPERATURE_HISTORY"));
			}
		}

		public ITextResource SE_OVER_TEMPERATURE_HAPPENED
		{
			get
			{
				return _SE_OVER_TEMPERATURE_HAPPENED ?? (_SE_OVER_TEMPERATURE_HAPPENED = CreateResource(@"SE_OVER_TEMPERATURE_HAPPENED"));
			}
		}

		public ITextResource CHECK_COIL_DRIVE_CIRCUIT
		{
			get
			{
				return _CHECK_COIL_DRIVE_CIRCUIT ?? (_CHECK_COIL_DRIVE_CIRCUIT = CreateResource(@"CHECK_COIL_DRIVE_CIRCUIT"));
			}
		}

		public ITextResource SE_COIL_CIRCUIT_FAIL
		{
			get
			{
				return _SE_COIL_CIRCUIT_FAIL ?? (_SE_COIL_CIRCUIT_FAIL = CreateResource(@"SE_COIL_CIRCUIT_FAIL"));
			}
		}

		public ITextResource CHECK_COIL_DRIVE_CPU
		{
			get
			{
				return _CHECK_COIL_DRIVE_CPU ?? (_CHECK_COIL_DRIVE_CPU = CreateResource(@"CHECK_COIL_DRIVE_CPU"));
			}
		}

		public ITextResource SE_COIL_MCU_FAIL
		{
			get
			{
				return _SE_COIL_MCU_FAIL ?? (_SE_COIL_MCU_FAIL = CreateResource(@"SE_COIL_MCU_FAIL"));
			}
		}

		public ITextResource CHECK_FIELD_CURRENT
		{
			get
			{
				return _CHECK_FIELD_CURRENT ?? (_CHECK_FIELD_CURRENT = CreateResource(@"CHECK_FIELD_CURRENT"));
			}
		}

		/// <summary>
		/// The key literal repeats the identifier letter for letter, so the identifier and the
		/// string stay tied only by being typed the same.
		/// </summary>
		public ITextResource SE_FIELD_FREQUENCY_TO_HIGH
		{
			get
			{
				return _SE_FIELD_FREQUENCY_TO_HIGH ?? (_SE_FIELD_FREQUENCY_TO_HIGH = CreateResource(@"SE_FIELD_FREQUENCY_TO_HIGH"));
			}
		}

		public ITextResource SE_FIELD_CURRENT_UNSTABLE
		{
			get
			{
				return _SE_FIELD_CURRENT_UNSTABLE ?? (_SE_FIELD_CURRENT_UNSTABLE = CreateResource(@"SE_FIELD_CURRENT_UNSTABLE"));
			}
		}

		public ITextResource CHECK_ELECTRODE_SAMPLING_CIRCUIT
		{
			get
			{
				return _CHECK_ELECTRODE_SAMPLING_CIRCUIT ?? (_CHECK_ELECTRODE_SAMPLING_CIRCUIT = CreateResource(@"CHECK_ELECTRODE_SAMPLING_CIRCUIT"));
			}
		}

		public ITextResource SE_ELECTRODE_CIRCUIT_FAIL
		{
			get
			{
				return _SE_ELECTRODE_CIRCUIT_FAIL ?? (_SE_ELECTRODE_CIRCUIT_FAIL = CreateResource(@"SE_ELECTRODE_CIRCUIT_FAIL"));
			}
		}

		public ITextResource CHECK_ELECTRODE_SAMPLING_CPU
		{
			get
			{
				return _CHECK_ELECTRODE_SAMPLING_CPU ?? (_CHECK_ELECTRODE_SAMPLING_CPU = CreateResource(@"CHECK_ELECTRODE_SAMPLING_CPU"));
			}
		}

		public ITextResource SE_ELECTRODE_MCU_FAIL
		{
			get
			{
				return _SE_ELECTRODE_MCU_FAIL ?? (_SE_ELECTRODE_MCU_FAIL = CreateResource(@"SE_ELECTRODE_MCU_FAIL"));
			}
		}

		/// <summary>
		/// Key "FieldCoils", followed by upper-case CHECK_ and SENSOR_ keys, each cached in its own
		/// field.
		/// </summary>
		public ITextResource FieldCoils
		{
			get
			{
				return _FieldCoils ?? (_FieldCoils = CreateResource(@"FieldCoils"));
			}
		}

		public ITextResource CHECK_COIL_CONNECTION
		{
			get
			{
				return _CHECK_COIL_CONNECTION ?? (_CHECK_COIL_CONNECTION = CreateResource(@"CHECK_COIL_CONNECTION"));
			}
		}

		public ITextResource SENSOR_COIL_CONNECTION_FAIL
		{
			get
			{
				return _SENSOR_COIL_CONNECTION_FAIL ?? (_SENSOR_COIL_CONNECTION_FAIL = CreateResource(@"SENSOR_COIL_CONNECTION_FAIL"));
			}
		}

		public ITextResource CHECK_COIL_SYMMETRY
		{
			get
			{
				return _CHECK_COIL_SYMMETRY ?? (_CHECK_COIL_SYMMETRY = CreateResource(@"CHECK_COIL_SYMMETRY"));
			}
		}

		public ITextResource SENSOR_COIL_NOT_SYMMETRICAL
		{
			get
			{
				return _SENSOR_COIL_NOT_SYMMETRICAL ?? (_SENSOR_COIL_NOT_SYMMETRICAL = CreateResource(@"SENSOR_COIL_NOT_SYMMETRICAL"));
			}
		}

		public ITextResource CHECK_COIL_TEMPERATURE
		{
			get
			{
				return _CHECK_COIL_TEMPERATURE ?? (_CHECK_COIL_TEMPERATURE = CreateResource(@"CHECK_COIL_TEMPERATURE"));
			}
		}

		public ITextResource SENSOR_COIL_TEMPERATURE_OUT_OF_RANGE
		{
			get
			{
				return _SENSOR_COIL_TEMPERATURE_OUT_OF_RANGE ?? (_SENSOR_COIL_TEMPERATURE_OUT_OF_RANGE = CreateResource(@"SENSOR_COIL_TEMPERATURE_OUT_OF_RANGE"));
			}
		}

		public ITextResource CHECK_SENSOR_LINEARITY
		{
			get
			{
				return _CHECK_SENSOR_LINEARITY ?? (_CHECK_SENSOR_LINEARITY = CreateResource(@"CHECK_SENSOR_LINEARITY"));
			}
		}

		public ITextResource SENSOR_LINEARITY_FAIL
		{
			get
			{
				return _SENSOR_LINEARITY_FAIL ?? (_SENSOR_LINEARITY_FAIL = CreateResource(@"SENSOR_LINEARITY_FAIL"));
			}
		}

		public ITextResource Electrodes
		{
			get
			{
				return _Electrodes ?? (_Electrodes = CreateResource(@"Electrodes"));
			}
		}

		public ITextResource CHECK_ELECTRODE_CONNECTION
		{
			get
			{
				return _CHECK_ELECTRODE_CONNECTION ?? (_CHECK_ELECTRODE_CONNECTION = CreateResource(@"CHECK_ELECTRODE_CONNECTION"));
			}
		}

		public ITextResource SENSOR_ELECTRODE_CONNECTION_FAIL
		{
			get
			{
				return _SENSOR_ELECTRODE_CONNECTION_FAIL ?? (_SENSOR_ELECTRODE_CONNECTION_FAIL = CreateResource(@"SENSOR_ELECTRODE_CONNECTION_FAIL"));
			}
		}

		public ITextResource CHECK_ELECTRODE_SYMMETRY
		{
			get
			{
				return _CHECK_ELECTRODE_SYMMETRY ?? (_CHECK_ELECTRODE_SYMMETRY = CreateResource(@"CHECK_ELECTRODE_SYMMETRY"));
			}
		}

		public ITextResource SENSOR_ELECTRODE_UNSYMMETRICAL
		{
			get
			{
				return _SENSOR_ELECTRODE_UNSYMMETRICAL ?? (_SENSOR_ELECTRODE_UNSYMMETRICAL = CreateResource(@"SENSOR_ELECTRODE_UNSYMMETRICAL"));
			}
		}

		public ITextResource CHECK_GROUND_CONNECTION
		{
			get
			{
				return _CHECK_GROUND_CONNECTION ?? (_CHECK_GROUND_CONNECTION = CreateResource(@"CHECK_GROUND_CONNECTION"));
			}
		}

		public ITextResource SENSOR_GROUND_CONNECTION_FAIL
		{
			get
			{
				return _SENSOR_GROUND_CONNECTION_FAIL ?? (_SENSOR_GROUND_CONNECTION_FAIL = CreateResource(@"SENSOR_GROUND_CONNECTION_FAIL"));
			}
		}

		/// <summary>
		/// Key "CHECK_SIL_IO_TEMPERATURE". The matching out-of-range key
		/// "SIL_IO_TEMPERATURE_OUT_OF_RANGE" starts with "SIL_" rather than "SENSOR_" or "SE_".
		/// </summary>
		public ITextResource CHECK_SIL_IO_TEMPERATURE
		{
			get
			{
				return _CHECK_SIL_IO_TEMPERATURE ?? (_CHECK_SIL_IO_TEMPERATURE = CreateResource(@"CHECK_SIL_IO_TEMPERATURE"));
			}
		}

		public ITextResource SIL_IO_TEMPERATURE_OUT_OF_RANGE
		{
			get
			{
				return _SIL_IO_TEMPERATURE_OUT_OF_RANGE ?? (_SIL_IO_TEMPERATURE_OUT_OF_RANGE = CreateResource(@"SIL_IO_TEMPERATURE_OUT_OF_RANGE"));
			}
		}

		/// <summary>
		/// Terminal voltage keys exist for terminals 1, 2, 3, 4 and 9 only. A caller needing any
		/// other terminal number finds no property in this class.
		/// </summary>
		public ITextResource VoltageAtTerminal1
		{
			get
			{
				return _VoltageAtTerminal1 ?? (_VoltageAtTerminal1 = CreateResource(@"VoltageAtTerminal1"));
			}
		}

		public ITextResource VoltageAtTerminal2
		{
			get
			{
				return _VoltageAtTerminal2 ?? (_VoltageAtTerminal2 = CreateResource(@"VoltageAtTerminal2"));
			}
		}

		public ITextResource VoltageAtTerminal3
		{
			get
			{
				return _VoltageAtTerminal3 ?? (_VoltageAtTerminal3 = CreateResource(@"VoltageAtTerminal3"));
			}
		}

		public ITextResource VoltageAtTerminal4
		{
			get
			{
				return _VoltageAtTerminal4 ?? (_VoltageAtTerminal4 = CreateResource(@"VoltageAtTerminal4"));
			}
		}

		public ITextResource VoltageAtTerminal9
		{
			get
			{
				return _VoltageAtTerminal9 ?? (_VoltageAtTerminal9 = CreateResource(@"VoltageAtTerminal9"));
			}
		}

		public ITextResource Terminal1ConnectionBroken
		{
			get
			{
				return _Terminal1ConnectionBroken ?? (_Terminal1ConnectionBroken = CreateResource(@"Terminal1ConnectionBroken"));
			}
		}

		public ITextResource PeakToPeakVoltageAtTerminal1
		{
			get
			{
				return _PeakToPeakVoltageAtTerminal1 ?? (_PeakToPeakVoltageAtTerminal1 = CreateResource(@"PeakToPeakVoltageAtTerminal1"));
			}
		}

		public ITextResource PeakToPeakVoltageAtTerminal2and3
		{
			get
			{
				return _PeakToPeakVoltageAtTerminal2and3 ?? (_PeakToPeakVoltageAtTerminal2and3 = CreateResource(@"PeakToPeakVoltageAtTerminal2and3"));
			}
		}

		public ITextResource ElectrodeSignalDisturbance
		{
			get
			{
				return _ElectrodeSignalDisturbance ?? (_ElectrodeSignalDisturbance = CreateResource(@"ElectrodeSignalDisturbance"));
			}
		}

		/// <summary>
		/// Terminal-specific impedance keys for 500 Hz. The phase variants for terminals 3 and 2
		/// are declared in that order, which does not matter for lookup.
		/// </summary>
		public ITextResource ElectrodeImpedance500HzAtTerminal2
		{
			get
			{
				return _ElectrodeImpedance500HzAtTerminal2 ?? (_ElectrodeImpedance500HzAtTerminal2 = CreateResource(@"ElectrodeImpedance500HzAtTerminal2"));
			}
		}

		public ITextResource ElectrodeImpedance500HzAtTerminal3
		{
			get
			{
				return _ElectrodeImpedance500HzAtTerminal3 ?? (_ElectrodeImpedance500HzAtTerminal3 = CreateResource(@"ElectrodeImpedance500HzAtTerminal3"));
			}
		}

		public ITextResource ElectrodeImpedancePhase500HzAtTerminal3
		{
			get
			{
				return _ElectrodeImpedancePhase500HzAtTerminal3 ?? (_ElectrodeImpedancePhase500HzAtTerminal3 = CreateResource(@"ElectrodeImpedancePhase500HzAtTerminal3"));
			}
		}

		public ITextResource ElectrodeImpedancePhase500HzAtTerminal2
		{
			get
			{
				return _ElectrodeImpedancePhase500HzAtTerminal2 ?? (_ElectrodeImpedancePhase500HzAtTerminal2 = CreateResource(@"ElectrodeImpedancePhase500HzAtTerminal2"));
			}
		}

		public ITextResource Terminal2ConnectionBroken
		{
			get
			{
				return _Terminal2ConnectionBroken ?? (_Terminal2ConnectionBroken = CreateResource(@"Terminal2ConnectionBroken"));
			}
		}

		public ITextResource Terminal3ConnectionBroken
		{
			get
			{
				return _Terminal3ConnectionBroken ?? (_Terminal3ConnectionBroken = CreateResource(@"Terminal3ConnectionBroken"));
			}
		}

		/// <summary>
		/// Key "ElectrodeImpedance500Hz", without a terminal suffix. It is separate from the two
		/// terminal-specific 500 Hz keys above and from the 1 kHz key below.
		/// </summary>
		public ITextResource ElectrodeImpedance500Hz
		{
			get
			{
				return _ElectrodeImpedance500Hz ?? (_ElectrodeImpedance500Hz = CreateResource(@"ElectrodeImpedance500Hz"));
			}
		}

		public ITextResource ElectrodeImpedance1KHz
		{
			get
			{
				return _ElectrodeImpedance1KHz ?? (_ElectrodeImpedance1KHz = CreateResource(@"ElectrodeImpedance1KHz"));
			}
		}

		public ITextResource ElectrodeImpedancePhase500Hz
		{
			get
			{
				return _ElectrodeImpedancePhase500Hz ?? (_ElectrodeImpedancePhase500Hz = CreateResource(@"ElectrodeImpedancePhase500Hz"));
			}
		}

		public ITextResource ElectrodeImpedancePhase1KHz
		{
			get
			{
				return _ElectrodeImpedancePhase1KHz ?? (_ElectrodeImpedancePhase1KHz = CreateResource(@"ElectrodeImpedancePhase1KHz"));
			}
		}

		public ITextResource ShortCircuitAtElectrodes
		{
			get
			{
				return _ShortCircuitAtElectrodes ?? (_ShortCircuitAtElectrodes = CreateResource(@"ShortCircuitAtElectrodes"));
			}
		}

		public ITextResource CoilShortCircuitDetected
		{
			get
			{
				return _CoilShortCircuitDetected ?? (_CoilShortCircuitDetected = CreateResource(@"CoilShortCircuitDetected"));
			}
		}

		public ITextResource CoilOpenCircuitDetected
		{
			get
			{
				return _CoilOpenCircuitDetected ?? (_CoilOpenCircuitDetected = CreateResource(@"CoilOpenCircuitDetected"));
			}
		}

		public ITextResource GroundConnectionFailure
		{
			get
			{
				return _GroundConnectionFailure ?? (_GroundConnectionFailure = CreateResource(@"GroundConnectionFailure"));
			}
		}

		/// <summary>
		/// The underscore is kept in the key "GroundConnectionFailure_BrokenSensorElectronics". The
		/// plain GroundConnectionFailure key above is a separate entry.
		/// </summary>
		public ITextResource GroundConnectionFailure_BrokenSensorElectronics
		{
			get
			{
				return _GroundConnectionFailure_BrokenSensorElectronics ?? (_GroundConnectionFailure_BrokenSensorElectronics = CreateResource(@"GroundConnectionFailure_BrokenSensorElectronics"));
			}
		}

		/// <summary>
		/// Key "Terminal9ConnectionMissing". The terminal 1 to 3 keys above end in
		/// "ConnectionBroken", so the wording of the key differs by terminal.
		/// </summary>
		public ITextResource Terminal9ConnectionMissing
		{
			get
			{
				return _Terminal9ConnectionMissing ?? (_Terminal9ConnectionMissing = CreateResource(@"Terminal9ConnectionMissing"));
			}
		}

		public ITextResource BackplaneFanBlocked
		{
			get
			{
				return _BackplaneFanBlocked ?? (_BackplaneFanBlocked = CreateResource(@"BackplaneFanBlocked"));
			}
		}

		public ITextResource LabelNoSILCapabilities
		{
			get
			{
				return _LabelNoSILCapabilities ?? (_LabelNoSILCapabilities = CreateResource(@"LabelNoSILCapabilities"));
			}
		}

		public ITextResource DifferenceCOReadBackAboveLimit
		{
			get
			{
				return _DifferenceCOReadBackAboveLimit ?? (_DifferenceCOReadBackAboveLimit = CreateResource(@"DifferenceCOReadBackAboveLimit"));
			}
		}

		public ITextResource DifferenceCOReadBackBelowLimit
		{
			get
			{
				return _DifferenceCOReadBackBelowLimit ?? (_DifferenceCOReadBackBelowLimit = CreateResource(@"DifferenceCOReadBackBelowLimit"));
			}
		}

		public ITextResource CurrentOutputVerification
		{
			get
			{
				return _CurrentOutputVerification ?? (_CurrentOutputVerification = CreateResource(@"CurrentOutputVerification"));
			}
		}

		/// <summary>
		/// The key "CurentOuputVerificationDialog" is written letter for letter as the identifier
		/// and is spelled differently from the key of CurrentOutputVerification above. Changing the
		/// identifier alone would still pass this literal.
		/// </summary>
		public ITextResource CurentOuputVerificationDialog
		{
			get
			{
				return _CurentOuputVerificationDialog ?? (_CurentOuputVerificationDialog = CreateResource(@"CurentOuputVerificationDialog"));
			}
		}

		public ITextResource SimulatedOfRange
		{
			get
			{
				return _SimulatedOfRange ?? (_SimulatedOfRange = CreateResource(@"SimulatedOfRange"));
			}
		}

		/// <summary>
		/// Key "MiliAmpers", passed exactly as written. Volt, the next property, is a separate key
		/// and field.
		/// </summary>
		public ITextResource MiliAmpers
		{
			get
			{
				return _MiliAmpers ?? (_MiliAmpers = CreateResource(@"MiliAmpers"));
			}
		}

		public ITextResource Volt
		{
			get
			{
				return _Volt ?? (_Volt = CreateResource(@"Volt"));
			}
		}

		/// <summary>
		/// Key "ValueBelowDefinedLimit". ValueAboveDefinedLimit is its separate counterpart; the
		/// two do not share a field.
		/// </summary>
		public ITextResource ValueBelowDefinedLimit
		{
			get
			{
				return _ValueBelowDefinedLimit ?? (_ValueBelowDefinedLimit = CreateResource(@"ValueBelowDefinedLimit"));
			}
		}

		public ITextResource ValueAboveDefinedLimit
		{
			get
			{
				return _ValueAboveDefinedLimit ?? (_ValueAboveDefinedLimit = CreateResource(@"ValueAboveDefinedLimit"));
			}
		}

		public ITextResource TheLastDeviceConfigModification
		{
			get
			{
				return _TheLastDeviceConfigModification ?? (_TheLastDeviceConfigModification = CreateResource(@"TheLastDeviceConfigModification"));
			}
		}

		/// <summary>
		/// The antenna amplitude keys use "SmallerThanLimit" and "GreaterThanLimit", unlike the
		/// "BelowLimit" and "AboveLimit" wording of other limit keys. Any key built from that other
		/// wording would not match these.
		/// </summary>
		public ITextResource AntennaPeakAmplitudeSmallerThanLimit
		{
			get
			{
				return _AntennaPeakAmplitudeSmallerThanLimit ?? (_AntennaPeakAmplitudeSmallerThanLimit = CreateResource(@"AntennaPeakAmplitudeSmallerThanLimit"));
			}
		}

		public ITextResource AntennaPeakAmplitudeGreaterThanLimit
		{
			get
			{
				return _AntennaPeakAmplitudeGreaterThanLimit ?? (_AntennaPeakAmplitudeGreaterThanLimit = CreateResource(@"AntennaPeakAmplitudeGreaterThanLimit"));
			}
		}


		public ITextResource DistanceValueReadFromDevice
		{
			get
			{
				return _DistanceValueReadFromDevice ?? (_DistanceValueReadFromDevice = CreateResource(@"DistanceValueReadFromDevice"));
			}
		}

		/// <summary>
		/// Three voltage groups, sensor, converter and ADC reference, have an "InDefinedRange" key
		/// and a "NotInDefinedRange" key each, six fields in all.
		/// </summary>
		public ITextResource SensorVoltageInDefinedRange
		{
			get
			{
				return _SensorVoltageInDefinedRange ?? (_SensorVoltageInDefinedRange = CreateResource(@"SensorVoltageInDefinedRange"));
			}
		}

		public ITextResource SensorVoltageNotInDefinedRange
		{
			get
			{
				return _SensorVoltageNotInDefinedRange ?? (_SensorVoltageNotInDefinedRange = CreateResource(@"SensorVoltageNotInDefinedRange"));
			}
		}

		public ITextResource ConverterVoltageInDefinedRange
		{
			get
			{
				return _ConverterVoltageInDefinedRange ?? (_ConverterVoltageInDefinedRange = CreateResource(@"ConverterVoltageInDefinedRange"));
			}
		}

		public ITextResource ConverterVoltageNotInDefinedRange
		{
			get
			{
				return _ConverterVoltageNotInDefinedRange ?? (_ConverterVoltageNotInDefinedRange = CreateResource(@"ConverterVoltageNotInDefinedRange"));
			}
		}

		public ITextResource ADCReferenceVoltageInDefinedRange
		{
			get
			{
				return _ADCReferenceVoltageInDefinedRange ?? (_ADCReferenceVoltageInDefinedRange = CreateResource(@"ADCReferenceVoltageInDefinedRange"));
			}
		}

		public ITextResource ADCReferenceVoltageNotInDefinedRange
		{
			get
			{
				return _ADCReferenceVoltageNotInDefinedRange ?? (_ADCReferenceVoltageNotInDefinedRange = CreateResource(@"ADCReferenceVoltageNotInDefinedRange"));
			}
		}

        /// <summary>
        /// Key "CheckForDeviceStatus", separate from the earlier "CheckDeviceStatus". Its skip keys
        /// further down use the same "CheckForDeviceStatus" stem.
        /// </summary>
        public ITextResource CheckForDeviceStatus
        {
            get
            {
                return _CheckForDeviceStatus ?? (_CheckForDeviceStatus = CreateResource(@"CheckForDeviceStatus"));
            }
        }

        public ITextResource CheckSavedValue
        {
            get
            {
                return _CheckSavedValue ?? (_CheckSavedValue = CreateResource(@"CheckSavedValue"));
            }
        }
        /// <summary>
        /// The return is split over three lines but is a single expression: the same
        /// null-coalescing check, CreateResource call and store as in the one-line getters.
        /// </summary>
        public ITextResource AntennaReflectionDepositeOrCondensation
        {
            get
            {
                return _AntennaReflectionDepositeOrCondensation ??
                       (_AntennaReflectionDepositeOrCondensation =
                           CreateResource(@"AntennaReflectionDepositeOrCondensation"));
            }
        }

	    /// <summary>
	    /// Key "ProofTest". The four ProofTest_ keys that follow (Title, ReferenceText,
	    /// EmptyReferenceText, CancelText) keep an underscore, while ProofTestSkipEntry and
	    /// ProofTestSkipDetails have none, so the two groups do not share a naming scheme.
	    /// </summary>
	    public ITextResource ProofTest
	    {
	        get
	        {
	            return _ProofTest ?? (_ProofTest = CreateResource(@"ProofTest"));
	        }
	    }

	    public ITextResource ProofTest_Title
	    {
	        get
	        {
	            return _ProofTest_Title ?? (_ProofTest_Title = CreateResource(@"ProofTest_Title"));
	        }
	    }

		public ITextResource HardwareElectronicSensorAndConvertor
		{
			get
			{
				return _HardwareElectronicSensorAndConvertor ?? (_HardwareElectronicSensorAndConvertor = CreateResource(@"HardwareElectronicSensorAndConvertor"));
			}
		}

		public ITextResource CurrentLoopControl
		{
			get
			{
				return _CurrentLoopControl ?? (_CurrentLoopControl = CreateResource(@"CurrentLoopControl"));
			}
		}

		/// <summary>
		/// There are five pairs of SkipEntry and details keys, from CurrentLoopControl to
		/// HardwareElectronicSensorAndConvertor. Each pair has two fields, so the entry text and
		/// the details text load independently.
		/// </summary>
		public ITextResource CurrentLoopControlSkipEntry
		{
			get
			{
				return _CurrentLoopControlSkipEntry ?? (_CurrentLoopControlSkipEntry = CreateResource(@"CurrentLoopControlSkipEntry"));
			}
		}

		public ITextResource CurrentLoopControlSkipDetails
		{
			get
			{
				return _CurrentLoopControlSkipDetails ?? (_CurrentLoopControlSkipDetails = CreateResource(@"CurrentLoopControlSkipDetails"));
			}
		}

		public ITextResource CurrentOutputVerificationSkipEntry
		{
			get
			{
				return _CurrentOutputVerificationSkipEntry ?? (_CurrentOutputVerificationSkipEntry = CreateResource(@"CurrentOutputVerificationSkipEntry"));
			}
		}

		/// <summary>
		/// The details key here is "CurrentOutputVerificationSkipeDetails", with an e before
		/// Details. Unlike its four sibling pairs, this key is not the entry stem with
		/// "SkipDetails" appended, so a key formed that way would not equal it.
		/// </summary>
		public ITextResource CurrentOutputVerificationSkipeDetails
		{
			get
			{
				return _CurrentOutputVerificationSkipeDetails ?? (_CurrentOutputVerificationSkipeDetails = CreateResource(@"CurrentOutputVerificationSkipeDetails"));
			}
		}

		public ITextResource CheckForDeviceStatusSkipEntry
		{
			get
			{
				return _CheckForDeviceStatusSkipEntry ?? (_CheckForDeviceStatusSkipEntry = CreateResource(@"CheckForDeviceStatusSkipEntry"));
			}
		}

		public ITextResource CheckForDeviceStatusSkipDetails
		{
			get
			{
				return _CheckForDeviceStatusSkipDetails ?? (_CheckForDeviceStatusSkipDetails = CreateResource(@"CheckForDeviceStatusSkipDetails"));
			}
		}

		public ITextResource ProofTestSkipEntry
		{
			get
			{
				return _ProofTestSkipEntry ?? (_ProofTestSkipEntry = CreateResource(@"ProofTestSkipEntry"));
			}
		}

		public ITextResource ProofTestSkipDetails
		{
			get
			{
				return _ProofTestSkipDetails ?? (_ProofTestSkipDetails = CreateResource(@"ProofTestSkipDetails"));
			}
		}

		public ITextResource HardwareElectronicSensorAndConvertorSkipEntry
		{
			get
			{
				return _HardwareElectronicSensorAndConvertorSkipEntry ?? (_HardwareElectronicSensorAndConvertorSkipEntry = CreateResource(@"HardwareElectronicSensorAndConvertorSkipEntry"));
			}
		}

		public ITextResource HardwareElectronicSensorAndConvertorSkipDetails
		{
			get
			{
				return _HardwareElectronicSensorAndConvertorSkipDetails ?? (_HardwareElectronicSensorAndConvertorSkipDetails = CreateResource(@"HardwareElectronicSensorAndConvertorSkipDetails"));
			}
		}

		public ITextResource Distance
		{
			get
			{
				return _Distance ?? (_Distance = CreateResource(@"Distance"));
			}
		}

		public ITextResource Reference
		{
			get
			{
				return _Reference ?? (_Reference = CreateResource(@"Reference"));
			}
		}

		/// <summary>
		/// Key "Update_Action". Next_Action and Finish_Action follow the same form, with the
		/// underscore kept in each key.
		/// </summary>
		public ITextResource Update_Action
		{
			get
			{
				return _Update_Action ?? (_Update_Action = CreateResource(@"Update_Action"));
			}
		}

		public ITextResource Next_Action
		{
			get
			{
				return _Next_Action ?? (_Next_Action = CreateResource(@"Next_Action"));
			}
		}

		public ITextResource Finish_Action
		{
			get
			{
				return _Finish_Action ?? (_Finish_Action = CreateResource(@"Finish_Action"));
			}
		}

		public ITextResource ProofTest_ReferenceText
		{
			get
			{
				return _ProofTest_ReferenceText ?? (_ProofTest_ReferenceText = CreateResource(@"ProofTest_ReferenceText"));
			}
		}

		public ITextResource ProofTest_EmptyReferenceText
		{
			get
			{
				return _ProofTest_EmptyReferenceText ?? (_ProofTest_EmptyReferenceText = CreateResource(@"ProofTest_EmptyReferenceText"));
			}
		}

		public ITextResource ProofTest_CancelText
		{
			get
			{
				return _ProofTest_CancelText ?? (_ProofTest_CancelText = CreateResource(@"ProofTest_CancelText"));
			}
		}

		public ITextResource OperationalStatusesError
		{
			get
			{
				return _OperationalStatusesError ?? (_OperationalStatusesError = CreateResource(@"OperationalStatusesError"));
			}
		}

		/// <summary>
		/// Key "MinElectrnicsTempError". The next property's key is "MinElectronicsTempUnitError",
		/// so the two differ in the middle word as well as in "Unit", and neither can be produced
		/// from the other by adding or removing "Unit" alone.
		/// </summary>
		public ITextResource MinElectrnicsTempError
		{
			get
			{
				return _MinElectrnicsTempError ?? (_MinElectrnicsTempError = CreateResource(@"MinElectrnicsTempError"));
			}
		}

		public ITextResource MinElectronicsTempUnitError
		{
			get
			{
				return _MinElectronicsTempUnitError ?? (_MinElectronicsTempUnitError = CreateResource(@"MinElectronicsTempUnitError"));
			}
		}

		/// <summary>
		/// Key "MaxElectrnicsTempError", in the same shortened form as the minimum key above. Its
		/// unit key again writes "Electronics" in full.
		/// </summary>
		public ITextResource MaxElectrnicsTempError
		{
			get
			{
				return _MaxElectrnicsTempError ?? (_MaxElectrnicsTempError = CreateResource(@"MaxElectrnicsTempError"));
			}
		}

		public ITextResource MaxElectronicsTempUnitError
		{
			get
			{
				return _MaxElectronicsTempUnitError ?? (_MaxElectronicsTempUnitError = CreateResource(@"MaxElectronicsTempUnitError"));
			}
		}

		/// <summary>
		/// Key "ElectronicsTempError", with "Electronics" in full, unlike the Min and Max error
		/// keys above.
		/// </summary>
		public ITextResource ElectronicsTempError
		{
			get
			{
				return _ElectronicsTempError ?? (_ElectronicsTempError = CreateResource(@"ElectronicsTempError"));
			}
		}

		public ITextResource ElectronicsTempUnitError
		{
			get
			{
				return _ElectronicsTempUnitError ?? (_ElectronicsTempUnitError = CreateResource(@"ElectronicsTempUnitError"));
			}
		}

		public ITextResource FlowStopConfirmationTitle
		{
			get
			{
				return _FlowStopConfirmationTitle ?? (_FlowStopConfirmationTitle = CreateResource(@"FlowStopConfirmationTitle"));
			}
		}

		public ITextResource FlowStopConfirmationMessage
		{
			get
			{
				return _FlowStopConfirmationMessage ?? (_FlowStopConfirmationMessage = CreateResource(@"FlowStopConfirmationMessage"));
			}
		}

		/// <summary>
		/// CPU-related keys here begin with "Cpu" in mixed case, while CPUComponentGroupName below
		/// writes "CPU" in capitals. The literals differ accordingly.
		/// </summary>
		public ITextResource CpuGroupDataIntegrityTest
		{
			get
			{
				return _CpuGroupDataIntegrityTest ?? (_CpuGroupDataIntegrityTest = CreateResource(@"CpuGroupDataIntegrityTest"));
			}
		}

		public ITextResource CpuGroupCoreOperation
		{
			get
			{
				return _CpuGroupCoreOperation ?? (_CpuGroupCoreOperation = CreateResource(@"CpuGroupCoreOperation"));
			}
		}

		public ITextResource TemperatureGroupMinElectronics
		{
			get
			{
				return _TemperatureGroupMinElectronics ?? (_TemperatureGroupMinElectronics = CreateResource(@"TemperatureGroupMinElectronics"));
			}
		}

		public ITextResource TemperatureGroupMaxElectronics
		{
			get
			{
				return _TemperatureGroupMaxElectronics ?? (_TemperatureGroupMaxElectronics = CreateResource(@"TemperatureGroupMaxElectronics"));
			}
		}

		public ITextResource TemperatureGroupReadElectronics
		{
			get
			{
				return _TemperatureGroupReadElectronics ?? (_TemperatureGroupReadElectronics = CreateResource(@"TemperatureGroupReadElectronics"));
			}
		}

		/// <summary>
		/// Binary output keys exist for outputs 1 and 2. They share one result key,
		/// "BinaryOutputGroupTestResult", which carries no output number.
		/// </summary>
		public ITextResource BinaryOutput1GroupTest
		{
			get
			{
				return _BinaryOutput1GroupTest ?? (_BinaryOutput1GroupTest = CreateResource(@"BinaryOutput1GroupTest"));
			}
		}

		public ITextResource BinaryOutput2GroupTest
		{
			get
			{
				return _BinaryOutput2GroupTest ?? (_BinaryOutput2GroupTest = CreateResource(@"BinaryOutput2GroupTest"));
			}
		}

		public ITextResource BinaryOutputGroupTestResult
		{
			get
			{
				return _BinaryOutputGroupTestResult ?? (_BinaryOutputGroupTestResult = CreateResource(@"BinaryOutputGroupTestResult"));
			}
		}

		public ITextResource CPUComponentGroupName
		{
			get
			{
				return _CPUComponentGroupName ?? (_CPUComponentGroupName = CreateResource(@"CPUComponentGroupName"));
			}
		}

		public ITextResource TemperatureComponentGroupName
		{
			get
			{
				return _TemperatureComponentGroupName ?? (_TemperatureComponentGroupName = CreateResource(@"TemperatureComponentGroupName"));
			}
		}

		/// <summary>
		/// Nine keys begin with "MeasurmentsComponentGroup", this one included. Every one uses that
		/// spelling in both identifier and literal.
		/// </summary>
		public ITextResource MeasurmentsComponentGroupName
		{
			get
			{
				return _MeasurmentsComponentGroupName ?? (_MeasurmentsComponentGroupName = CreateResource(@"MeasurmentsComponentGroupName"));
			}
		}

		public ITextResource MeasurmentsComponentGroupMassFlowTest
		{
			get
			{
				return _MeasurmentsComponentGroupMassFlowTest ?? (_MeasurmentsComponentGroupMassFlowTest = CreateResource(@"MeasurmentsComponentGroupMassFlowTest"));
			}
		}

		public ITextResource MeasurmentsComponentGroupDensityTest
		{
			get
			{
				return _MeasurmentsComponentGroupDensityTest ?? (_MeasurmentsComponentGroupDensityTest = CreateResource(@"MeasurmentsComponentGroupDensityTest"));
			}
		}

		public ITextResource MeasurmentsComponentGroupProcessTemperatureTest
		{
			get
			{
				return _MeasurmentsComponentGroupProcessTemperatureTest ?? (_MeasurmentsComponentGroupProcessTemperatureTest = CreateResource(@"MeasurmentsComponentGroupProcessTemperatureTest"));
			}
		}

		public ITextResource MeasurmentsComponentGroupTwoPhaseFlowTest
		{
			get
			{
				return _MeasurmentsComponentGroupTwoPhaseFlowTest ?? (_MeasurmentsComponentGroupTwoPhaseFlowTest = CreateResource(@"MeasurmentsComponentGroupTwoPhaseFlowTest"));
			}
		}

		/// <summary>
		/// The four ErrorReading keys cover mass flow, density, temperature and the two-phase
		/// signal. The temperature key is "ErrorReadingTemperature", not
		/// "ErrorReadingProcessTemperature" like the test key above.
		/// </summary>
		public ITextResource MeasurmentsComponentGroupErrorReadingMassFlow
		{
			get
			{
				return _MeasurmentsComponentGroupErrorReadingMassFlow ?? (_MeasurmentsComponentGroupErrorReadingMassFlow = CreateResource(@"MeasurmentsComponentGroupErrorReadingMassFlow"));
			}
		}

		public ITextResource MeasurmentsComponentGroupErrorReadingDensity
		{
			get
			{
				return _MeasurmentsComponentGroupErrorReadingDensity ?? (_MeasurmentsComponentGroupErrorReadingDensity = CreateResource(@"MeasurmentsComponentGroupErrorReadingDensity"));
			}
		}

		public ITextResource MeasurmentsComponentGroupErrorReadingTemperature
		{
			get
			{
				return _MeasurmentsComponentGroupErrorReadingTemperature ?? (_MeasurmentsComponentGroupErrorReadingTemperature = CreateResource(@"MeasurmentsComponentGroupErrorReadingTemperature"));
			}
		}

		/// <summary>
		/// Last property. The class's closing brace is followed by a semicolon, which C# accepts
		/// after a type declaration and which has no effect.
		/// </summary>
		public ITextResource MeasurmentsComponentGroupErrorReadingTwoPhaseSignal
		{
			get
			{
				return _MeasurmentsComponentGroupErrorReadingTwoPhaseSignal ?? (_MeasurmentsComponentGroupErrorReadingTwoPhaseSignal = CreateResource(@"MeasurmentsComponentGroupErrorReadingTwoPhaseSignal"));
			}
		}
	};
}
