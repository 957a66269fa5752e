/*
 * Declares the MFC400SIL analog/digital IO group with no members of its own. Every test comes from
 * AnalogDigitalIOFlowmeterSpecific, and the group adds no report entry of its own.
 */
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.Tests.Flowmeter.Coriolis;


namespace OpticheckDiagnosis.Tests.Devices.Flowmeter.Coriolis.MFC400SIL.TestCategories.IO
{
    [TestGroup(NameKey = "AnalogDigitalIO", CategoryNameKey = "IO", AddReportEntry = false, Index = 0, TestRun = new string[] { "CheckTerminalsForOpenCircuitA", "CheckTerminalsForOpenCircuitB", "CheckTerminalsForOpenCircuitC" })]
    [CGxFC(@"^CG43.{6}$")]
    internal class AnalogDigitalIOTestGroup : AnalogDigitalIOFlowmeterSpecific
    {
    }
}
