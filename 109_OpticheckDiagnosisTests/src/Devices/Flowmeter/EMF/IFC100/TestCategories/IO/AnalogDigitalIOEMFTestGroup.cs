namespace OpticheckDiagnosis.Tests.Devices.Flowmeter.EMF.IFC100.TestCategories.IO
{
    using OpticheckDiagnosis.Tests.Devices.Flowmeter.EMF.Common.TestCategories.IO;
    using OpticheckDiagnosis.TestFramework.Attributes;

    /// <summary>
    /// The test group with the analog/digital input/output test result for IFC100 EMF.
    /// </summary>
    [TestGroup(NameKey = "AnalogDigitalIO", CategoryNameKey = "IO", AddReportEntry = false, Index = 0, TestRun = new[] { "CheckTerminalsForOpenCircuitA", "CheckTerminalsForOpenCircuitB", "CheckTerminalsForOpenCircuitC" })]
    [CGxFC("^CG10.{6}$")]
    internal class AnalogDigitalIOEMFTestGroup : AnalogDigitalIOEMFComon
    {
    }
}
