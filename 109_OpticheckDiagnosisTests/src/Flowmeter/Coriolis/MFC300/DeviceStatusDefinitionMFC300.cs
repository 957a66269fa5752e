/*
 * Maps the MFC 300's device status event ids to translated texts and sorts them under five groups,
 * each tagged with a single-bit group byte. It also names the event ids that mark an open circuit
 * on terminals A, B and C. Every text is taken from the translations object passed to GetGroups,
 * so the table follows that object's language. AnalogDigitalIOTestGroup passes an instance of this
 * class to its base, which links the status table to the terminal tests.
 */
using OpticheckDiagnosis.Tests.Devices.Infrastructure;
using OpticheckDiagnosis.Tests.Internationalization;

namespace OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC300
{
    /// <summary>
    /// Adds only the MFC 300 data, a group table and three open-circuit ids, on top of
    /// DeviceStatusDefinition.
    /// </summary>
    internal class DeviceStatusDefinitionMFC300 : DeviceStatusDefinition
    {
        /// <summary>
        /// Builds a new array on every call. The group bytes are 0x80, 0x40, 0x20, 0x10 and 0x01,
        /// and each has its own id range with ids rising inside it: 0x01–0x1B, 0x21–0x3B,
        /// 0x41–0x58, 0x59–0x5D and 0x61–0x70. No id appears in two groups, and some ids such as
        /// 0x10, 0x1A, 0x33 and 0x37–0x39 are left out. Several ids share a text: 0x2A and 0x2B
        /// both show OverRangeA, 0x0C and 0x1B both show Fieldbus, and 0x35 and 0x4E both show
        /// SystemControl. Only the id tells such events apart. In the first four groups the first
        /// event reuses the group's own text.
        /// </summary>
        public override Group[] GetGroups(OpticheckDiagnosisTestsTexts Translations) =>
            new[]
            {
                new Group(Translations.DeviceStatus_DeviceError, 0x80,
                    new Event(Translations.DeviceStatus_DeviceError, 0x01),
                    new Event(Translations.DeviceStatus_Configuration, 0x02),
                    new Event(Translations.DeviceStatus_Parameter, 0x03),
                    new Event(Translations.DeviceStatus_SoftwareUserInterface, 0x04),
                    new Event(Translations.DeviceStatus_HardwareDetection,0x05),
                    new Event(Translations.DeviceStatus_HardwareSettings, 0x06),
                    new Event(Translations.DeviceStatus_Display, 0x07),
                    new Event(Translations.DeviceStatus_RAMROMErrorIO1, 0x08),
                    new Event(Translations.DeviceStatus_IO1, 0x09),
                    new Event(Translations.DeviceStatus_RAMROMErrorIO2, 0x0A),
                    new Event(Translations.DeviceStatus_IO2, 0x0B),
                    new Event(Translations.DeviceStatus_Fieldbus, 0x0C),
                    new Event(Translations.DeviceStatus_CurrentOutputC, 0x0D),
                    new Event(Translations.DeviceStatus_CurrentOutputB, 0x0E),
                    new Event(Translations.DeviceStatus_CurrentInOutputA, 0x0F),
                    new Event(Translations.DeviceStatus_SEDriveFailure, 0x11),
                    new Event(Translations.DeviceStatus_SEDataError, 0x12),
                    new Event(Translations.DeviceStatus_SensorLocalDataError, 0x13),
                    new Event(Translations.DeviceStatus_SensorGlobalDataError, 0x14),
                    new Event(Translations.DeviceStatus_SEHardwareFailure, 0x15),
                    new Event(Translations.DeviceStatus_SEDataDifferent, 0x16),
                    new Event(Translations.DeviceStatus_SEDefective, 0x17),
                    new Event(Translations.DeviceStatus_InterfacePCBFailure, 0x18),
                    new Event(Translations.DeviceStatus_SEWiringError, 0x19),
                    new Event(Translations.DeviceStatus_Fieldbus, 0x1B)
                ),
                new Group(Translations.DeviceStatus_ApplicationError, 0x40,
                    new Event(Translations.DeviceStatus_ApplicationError, 0x21),
                    new Event(Translations.DeviceStatus_Backup2Settings, 0x22),
                    new Event(Translations.DeviceStatus_Backup1Settings, 0x23),
                    new Event(Translations.DeviceStatus_FactorySettings, 0x24),
                    new Event(Translations.DeviceStatus_ActiveSettings, 0x25),
                    new Event(Translations.DeviceStatus_OverRangeC, 0x26),
                    new Event(Translations.DeviceStatus_WiringB, 0x27),
                    new Event(Translations.DeviceStatus_WiringA, 0x28),
                    new Event(Translations.DeviceStatus_OverRangeB, 0x29),
                    new Event(Translations.DeviceStatus_OverRangeA, 0x2A),
                    new Event(Translations.DeviceStatus_OverRangeA, 0x2B),
                    new Event(Translations.DeviceStatus_OverRangeB, 0x2C),
                    new Event(Translations.DeviceStatus_OverRangeD, 0x2D),
                    new Event(Translations.DeviceStatus_OpenCircuitC, 0x2E),
                    new Event(Translations.DeviceStatus_OpenCircuitB, 0x2F),
                    new Event(Translations.DeviceStatus_OpenCircuitA, 0x30),
                    new Event(Translations.DeviceStatus_SensorExceedingLimit, 0x31),
                    new Event(Translations.DeviceStatus_SensorExceedingLimit, 0x32),
                    new Event(Translations.DeviceStatus_TubeNotOscillating, 0x34),
                    new Event(Translations.DeviceStatus_SystemControl, 0x35),
                    new Event(Translations.DeviceStatus_StopMode, 0x36),
                    new Event(Translations.DeviceStatus_SensorSystemError, 0x3A),
                    new Event(Translations.DeviceStatus_SECommsFailure, 0x3B)
                ),
                new Group(Translations.DeviceStatus_OutOfSpecification, 0x20,
                    new Event(Translations.DeviceStatus_OutOfSpecification, 0x41),
                    new Event(Translations.DeviceStatus_BackplaneInvalid, 0x42),
                    new Event(Translations.DeviceStatus_OverflowTotaliser1, 0x43),
                    new Event(Translations.DeviceStatus_OverflowTotaliser3, 0x44),
                    new Event(Translations.DeviceStatus_OverflowTotaliser1, 0x45),
                    new Event(Translations.DeviceStatus_OverflowTotaliser2, 0x46),
                    new Event(Translations.DeviceStatus_DensityCalibFailed, 0x47),
                    new Event(Translations.DeviceStatus_SensorSignalError, 0x48),
                    new Event(Translations.DeviceStatus_ExcessiveNoise, 0x49),
                    new Event(Translations.DeviceStatus_ExternalVibration, 0x4A),
                    new Event(Translations.DeviceStatus_SensorLevels, 0x4B),
                    new Event(Translations.DeviceStatus_TemperatureDrift, 0x4C),
                    new Event(Translations.DeviceStatus_TubeAsymmetry, 0x4D),
                    new Event(Translations.DeviceStatus_SystemControl, 0x4E),
                    new Event(Translations.DeviceStatus_SEPCBTemperature, 0x4F),
                    new Event(Translations.DeviceStatus_TubeTemperature, 0x50),
                    new Event(Translations.DeviceStatus_Density, 0x51),
                    new Event(Translations.DeviceStatus_Startup, 0x52),
                    new Event(Translations.DeviceStatus_PowerFail, 0x53),
                    new Event(Translations.DeviceStatus_BEPCBTemperature, 0x54),
                    new Event(Translations.DeviceStatus_ResCircDefective, 0x55),
                    new Event(Translations.DeviceStatus_SEDefective, 0x56),
                    new Event(Translations.DeviceStatus_2PhaseFlow, 0x57),
                    new Event(Translations.DeviceStatus_InterfacePCBFault, 0x58)
                ),
                new Group(Translations.DeviceStatus_ChecksInProgress, 0x10,
                    new Event(Translations.DeviceStatus_ChecksInProgress, 0x59),
                    new Event(Translations.DeviceStatus_SensorElectronics, 0x5A),
                    new Event(Translations.DeviceStatus_StandbyMode, 0x5B),
                    new Event(Translations.DeviceStatus_ZeroCalibration, 0x5C),
                    new Event(Translations.DeviceStatus_SimulationFieldbus, 0x5D)
                ),
                new Group(Translations.DeviceStatus_Information, 0x01,
                    new Event(Translations.DeviceStatus_OpticalInterface, 0x61),
                    new Event(Translations.DeviceStatus_BackplaneDifference, 0x62),
                    new Event(Translations.DeviceStatus_BackplaneSettings, 0x63),
                    new Event(Translations.DeviceStatus_BackplaneSensor, 0x64),
                    new Event(Translations.DeviceStatus_OverRangeDisplay1, 0x65),
                    new Event(Translations.DeviceStatus_OverRangeDisplay2, 0x66),
                    new Event(Translations.DeviceStatus_ControlInputAActive, 0x67),
                    new Event(Translations.DeviceStatus_ControlInputBActive, 0x68),
                    new Event(Translations.DeviceStatus_PowerFail, 0x69),
                    new Event(Translations.DeviceStatus_Totaliser1Stopped, 0x6A),
                    new Event(Translations.DeviceStatus_Totaliser3Stopped, 0x6B),
                    new Event(Translations.DeviceStatus_Totaliser1Stopped, 0x6C),
                    new Event(Translations.DeviceStatus_Totaliser2Stopped, 0x6D),
                    new Event(Translations.DeviceStatus_BaudrateSearch, 0x6E),
                    new Event(Translations.DeviceStatus_NoDataExchange, 0x6F),
                    new Event(Translations.DeviceStatus_WriteCyclesOverfl, 0x70)
                )
            };

        /// <summary>
        /// Equal to the OpenCircuitA event in the 0x40 group above. If that table entry changes,
        /// this literal has to change with it.
        /// </summary>
        public override byte OpenCircuitAEventId => 0x30;
        /// <summary>
        /// The open-circuit ids run backwards from terminal order: A is 0x30, B is 0x2F and C is
        /// 0x2E.
        /// </summary>
        public override byte OpenCircuitBEventId => 0x2F;
        /// <summary>
        /// Equal to the OpenCircuitC entry in the 0x40 group, the lowest of the three open-circuit
        /// ids.
        /// </summary>
        public override byte OpenCircuitCEventId => 0x2E;
    }
}
