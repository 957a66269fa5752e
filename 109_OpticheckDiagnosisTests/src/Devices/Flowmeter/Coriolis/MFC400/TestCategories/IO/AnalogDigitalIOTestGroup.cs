/*
 * Declares a test group in the IO category for converters whose code matches the CGxFC pattern
 * ^CG33 plus six characters. The group adds no report entry of its own, and its TestRun list names
 * the three open-circuit terminal checks for A, B and C, with all test code inherited from
 * AnalogDigitalIOFlowmeterSpecific.
 */
using OpticheckDiagnosis.Tests.Flowmeter.Coriolis;
using OpticheckDiagnosis.TestFramework.Attributes;

namespace OpticheckDiagnosis.Tests.Devices.Flowmeter.Coriolis.MFC400.TestCategories.IO
{
    [TestGroup(NameKey = "AnalogDigitalIO",
       CategoryNameKey = Infrastructure.Converter.IOCatKey,
       AddReportEntry = false,
       Index = 0,
       TestRun = new string[] { "CheckTerminalsForOpenCircuitA", "CheckTerminalsForOpenCircuitB", "CheckTerminalsForOpenCircuitC" })]
    [CGxFC("^CG33.{6}$")]
    internal class AnalogDigitalIOTestGroup : AnalogDigitalIOFlowmeterSpecific
    { }
}
