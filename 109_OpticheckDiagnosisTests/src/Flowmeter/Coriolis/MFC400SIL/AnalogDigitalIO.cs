/*
 * Registers the inherited analog and digital I/O checks for CG43 converters as a group with no
 * report entry of its own, running the three open-circuit tests named in TestRun.
 */
using OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC400Common;
using OpticheckDiagnosis.TestFramework.Attributes;

namespace OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC400SIL
{
    [SupportedCG("^CG43.{6}$")]
    [TestGroup(NameKey = "AnalogDigitalIO", CategoryNameKey = Category.IO, AddReportEntry = false, Index = 0, TestRun = new[] { "CheckTerminalsForOpenCircuitA", "CheckTerminalsForOpenCircuitB", "CheckTerminalsForOpenCircuitC" })]
    class AnalogDigitalIO : AnalogDigitalIOFlowmeterSpecific
    { }
}
