using HMI.Base.Device;
using OpticheckDiagnosis.Tests.Devices.Flowmeter.EMF.Common.TestCategories.IO;
using OpticheckDiagnosis.Tests.Flowmeter.EMF.IFC300;
using OpticheckDiagnosis.Tests.Interfaces;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.CommonValues;

namespace OpticheckDiagnosis.Tests.Devices.Flowmeter.EMF.IFC300.TestCategories.IO
{
    /// <summary>
    /// Empty body: the three open-circuit terminal tests come wholly from the base class; this
    /// class only supplies group attributes and no report entry.
    /// </summary>
    [TestGroup(NameKey = "AnalogDigitalIO", CategoryNameKey = "IO", AddReportEntry = false, Index = 0,
        TestRun = new[]
        {
            "CheckTerminalsForOpenCircuitA",
            "CheckTerminalsForOpenCircuitB",
            "CheckTerminalsForOpenCircuitC",
        })]
    [CGxFCAttribute(new[] { IFC300TestManager.cIFCStandardGroupSelectorRegEx })]
    internal class AnalogDigitalIOEMFTestGroup : AnalogDigitalIOEMFComon
    {
    }
}
