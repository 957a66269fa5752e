/*
 * Registers the generic analog and digital I/O test group for devices whose CG string matches CG32
 * plus six characters, running three open-circuit terminal checks without adding a report entry.
 */
using OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC400Common;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;

namespace OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC300
{
    [TestGroup(NameKey = "AnalogDigitalIO", CategoryNameKey = TestGroup.IO, AddReportEntry = false, Index = 0, TestRun = new[] { AnalogDigitalIOFlowmeterGeneric.CG40_10_00.CheckTerminalsForOpenCircuitA, AnalogDigitalIOFlowmeterGeneric.CG40_10_00.CheckTerminalsForOpenCircuitB, AnalogDigitalIOFlowmeterGeneric.CG40_10_00.CheckTerminalsForOpenCircuitC })]
    [SupportedCG(new[] { "^CG32.{6}$" })]
    internal class AnalogDigitalIO : AnalogDigitalIOFlowmeterGeneric
    {
        // Hands the MFC300 status definition to the shared base.
        public AnalogDigitalIO():base(new DeviceStatusDefinitionMFC300())
        {
        }
    }
}
