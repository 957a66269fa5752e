/*
 * Declares the analog/digital IO test group for CG30 converters with an empty body, so every test
 * it runs comes from the inherited base class.
 */
using OpticheckDiagnosis.Tests.Devices.Flowmeter.EMF.Common.TestCategories.IO;
using OpticheckDiagnosis.Tests.Flowmeter.EMF.IFC300;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;

namespace OpticheckDiagnosis.Tests.Devices.Flowmeter.EMF.IFC300.TestCategories.IO
{
    /// <summary>
    /// TestRun lists three open-circuit runs, one each for terminals A, B and C.
    /// </summary>
    [TestGroup(NameKey = "AnalogDigitalIO", CategoryNameKey = "IO", AddReportEntry = false, Index = 0,
        TestRun = new[]
        {
            "CheckTerminalsForOpenCircuitA",
            "CheckTerminalsForOpenCircuitB",
            "CheckTerminalsForOpenCircuitC",
        })]
    [CGxFCAttribute(new[] { ConverterIFC300.CG30 })]
    internal class AnalogDigitalIOEMFTestGroup : AnalogDigitalIOEMFComon
    {
    }
}
