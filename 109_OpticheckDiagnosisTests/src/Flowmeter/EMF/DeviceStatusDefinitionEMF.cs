/*
 * Describes how the EMF device status is decoded into named groups and events, and which event ids
 * mark open circuits on terminals A, B and C. GetGroups builds five groups, each tied to one bit
 * mask and holding events keyed by numeric id with a translated label. The three overridden
 * properties return 30, 31 and 32, ids that are also listed in the 0x40 group. Only the
 * Translations argument varies the output; ids and masks are fixed.
 */
#region using

using OpticheckDiagnosis.Tests.Devices.Infrastructure;
using OpticheckDiagnosis.Tests.Internationalization;

#endregion using

namespace OpticheckDiagnosis.Tests.Flowmeter.EMF
{
    /// <summary>
    /// Concrete, unlike the abstract flowmeter classes, so it can be created directly and handed to
    /// any constructor that takes a DeviceStatusDefinition, such as the analog/digital I/O check
    /// class.
    /// </summary>
    class DeviceStatusDefinitionEMF : DeviceStatusDefinition
    {
        /// <summary>
        /// Builds a new array on every call, so labels follow whichever translation set is passed:
        /// another language yields different texts but the same ids and masks. Translations must
        /// not be null, since its members are read for every entry. Groups run from the high mask
        /// bit down: 0x80, 0x40, 0x20, 0x10, then 0x1.
        /// </summary>
        public override Group[] GetGroups(OpticheckDiagnosisTestsTexts Translations)
        {
            // Each group's first event reuses the group's own label, and ids rise in order through
            // the whole table, from 1 to 100. Masks are single bits: 0x80 is bit 7 and 0x1 is bit
            // 0, and no group uses bits 3 to 1. Ids are not contiguous; for example, 23, 24, 39,
            // 40, 68, 72 and 77 to 80 have no event in this table.
            return new Group[]
            {
                new Group(Translations.DeviceStatus_DeviceError, 0x80, // Bit 7
                new Event(Translations.DeviceStatus_DeviceError, 1),
                new Event(Translations.DeviceStatus_IO1, 2),
                new Event(Translations.DeviceStatus_Parameter, 3),
                new Event(Translations.DeviceStatus_IO2, 4),
                new Event(Translations.DeviceStatus_Configuration, 5),
                new Event(Translations.DeviceStatus_Display, 6),
                new Event(Translations.DeviceStatus_SensorElectronic, 7),
                new Event(Translations.DeviceStatus_SensorGlobal, 8),
                new Event(Translations.DeviceStatus_SensorLocal, 9),
                new Event(Translations.DeviceStatus_FieldCurrentLocal, 10),
                new Event(Translations.DeviceStatus_CurrentInOutputA, 11),
                new Event(Translations.DeviceStatus_CurrentInOutputB, 12),
                new Event(Translations.DeviceStatus_CurrentOutputC, 13),
                new Event(Translations.DeviceStatus_SoftwareUserInterface, 14),
                new Event(Translations.DeviceStatus_HardwareSettings, 15),
                new Event(Translations.DeviceStatus_HardwareDetection, 16),
                new Event(Translations.DeviceStatus_RAMROMErrorIO1, 17),
                new Event(Translations.DeviceStatus_RAMROMErrorIO2, 18),
                new Event(Translations.DeviceStatus_Fieldbus, 19),
                new Event(Translations.DeviceStatus_Fieldbus, 20),
                new Event(Translations.DeviceStatus_PFSensorError, 21),
                new Event(Translations.DeviceStatus_PFSensCommunication, 22)),

                new Group(Translations.DeviceStatus_ApplicationError, 0x40, // Bit 6
                new Event(Translations.DeviceStatus_ApplicationError, 25),
                new Event(Translations.DeviceStatus_EmptyPipe, 26),
                new Event(Translations.DeviceStatus_FlowExceedingLimit, 27),
                new Event(Translations.DeviceStatus_FieldFrequencyTooHigh, 28),
                new Event(Translations.DeviceStatus_DCOffset, 29),
                new Event(Translations.DeviceStatus_OpenCircuitA, 30),
                new Event(Translations.DeviceStatus_OpenCircuitB, 31),
                new Event(Translations.DeviceStatus_OpenCircuitC, 32),
                new Event(Translations.DeviceStatus_OverRangeA, 33),
                new Event(Translations.DeviceStatus_OverRangeB, 34),
                new Event(Translations.DeviceStatus_OverRangeC, 35),
                new Event(Translations.DeviceStatus_OverRangeA, 36),
                new Event(Translations.DeviceStatus_OverRangeB, 37),
                new Event(Translations.DeviceStatus_OverRangeD, 38),
                new Event(Translations.DeviceStatus_ActiveSettings, 41),
                new Event(Translations.DeviceStatus_FactorySettings, 42),
                new Event(Translations.DeviceStatus_Backup1Settings, 43),
                new Event(Translations.DeviceStatus_Backup2Settings, 44),
                new Event(Translations.DeviceStatus_WiringA, 45),
                new Event(Translations.DeviceStatus_WiringB, 46),
                new Event(Translations.DeviceStatus_WiringA, 47),
                new Event(Translations.DeviceStatus_WiringB, 48)),

                new Group(Translations.DeviceStatus_OutOfSpecification, 0x20, // Bit 5
                new Event(Translations.DeviceStatus_OutOfSpecification, 49),
                new Event(Translations.DeviceStatus_PipeNotFull, 50),
                new Event(Translations.DeviceStatus_EmptyPipe, 51),
                new Event(Translations.DeviceStatus_Linearity, 52),
                new Event(Translations.DeviceStatus_FlowProfile, 53),
                new Event(Translations.DeviceStatus_ElectrodeNoise, 54),
                new Event(Translations.DeviceStatus_GainError, 55),
                new Event(Translations.DeviceStatus_ElectrodeSymmetry, 56),
                new Event(Translations.DeviceStatus_FieldCoilBroken, 57),
                new Event(Translations.DeviceStatus_FieldCoilBridged, 58),
                new Event(Translations.DeviceStatus_FieldCurrentDeviation, 59),
                new Event(Translations.DeviceStatus_FieldFrequencyTooHigh, 60),
                new Event(Translations.DeviceStatus_ElectronicTemperature, 61),
                new Event(Translations.DeviceStatus_CoilTemperature, 62),
                new Event(Translations.DeviceStatus_OverflowCounter1, 63),
                new Event(Translations.DeviceStatus_OverflowCounter2, 64),
                new Event(Translations.DeviceStatus_BackplaneInvalid, 65),
                new Event(Translations.DeviceStatus_OverflowCounter1, 66),
                new Event(Translations.DeviceStatus_OverflowCounter3, 67),
                new Event(Translations.DeviceStatus_ErrorCurrentA, 69),
                new Event(Translations.DeviceStatus_ErrorCurrentB, 70),
                new Event(Translations.DeviceStatus_Below10PercentLevel, 71)),

                new Group(Translations.DeviceStatus_ChecksInProgress, 0x10, // Bit 4
                new Event(Translations.DeviceStatus_ChecksInProgress, 73),
                new Event(Translations.DeviceStatus_TestSensor, 74),
                new Event(Translations.DeviceStatus_SimulationFieldbus, 75),
                new Event(Translations.DeviceStatus_SensorOptionPF, 76)),

                new Group(Translations.DeviceStatus_Information, 0x1, // Bit 0
                new Event(Translations.DeviceStatus_Counter1Stopped, 81),
                new Event(Translations.DeviceStatus_Counter2Stopped, 82),
                new Event(Translations.DeviceStatus_PowerFail, 83),
                new Event(Translations.DeviceStatus_Counter1Stopped, 84),
                new Event(Translations.DeviceStatus_ControlInputAActive, 85),
                new Event(Translations.DeviceStatus_ControlInputBActive, 86),
                new Event(Translations.DeviceStatus_OverRangeDisplay1, 87),
                new Event(Translations.DeviceStatus_OverRangeDisplay2, 88),
                new Event(Translations.DeviceStatus_BackplaneSensor, 89),
                new Event(Translations.DeviceStatus_BackplaneSettings, 90),
                new Event(Translations.DeviceStatus_BackplaneDifference, 91),
                new Event(Translations.DeviceStatus_OpticalInterface, 92),
                new Event(Translations.DeviceStatus_WriteCyclesOverfl, 93),
                new Event(Translations.DeviceStatus_BaudrateSearch, 94),
                new Event(Translations.DeviceStatus_NoDataExchange, 95),
                new Event(Translations.DeviceStatus_Counter3Stopped, 96),
                new Event(Translations.DeviceStatus_ConductivityOff, 97),
                new Event(Translations.DeviceStatus_DiagnosisChannelOff, 98),
                new Event(Translations.DeviceStatus_OverrangeConduct, 99),
                new Event(Translations.DeviceStatus_EmptyPipe, 100))
            };
        }

        /// <summary>
        /// Matches event 30, the entry labelled DeviceStatus_OpenCircuitA in the 0x40 group.
        /// Changing one without the other makes this property point at a different event or at
        /// none.
        /// </summary>
        public override byte OpenCircuitAEventId { get { return 30; } }
        /// <summary>
        /// Paired with event 31, the OpenCircuitB entry in the 0x40 group.
        /// </summary>
        public override byte OpenCircuitBEventId { get { return 31; } }
        /// <summary>
        /// Paired with event 32, the OpenCircuitC entry in the same group.
        /// </summary>
        public override byte OpenCircuitCEventId { get { return 32; } }
    }
}
