/*
 * Declares the MFC400 analog and digital IO test group for converter CG33 through attributes
 * alone: the class adds no members, lists three terminal open-circuit checks to run in order, and
 * adds no report entry.
 */
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;

namespace OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC400
{
    [TestGroup(
        NameKey = AnalogDigitalIOGroupKey,
        CategoryNameKey = "IO",
        AddReportEntry = false,
        Index = 0,
        TestRun = new[]
        {
            "CheckTerminalsForOpenCircuitA",
            "CheckTerminalsForOpenCircuitB",
            "CheckTerminalsForOpenCircuitC"
        }
        )]
    [SupportedCG(ConverterCG.CG33)]
    class AnalogDigitalIO : AnalogDigitalIOFlowmeterSpecific
    {

    }
}
