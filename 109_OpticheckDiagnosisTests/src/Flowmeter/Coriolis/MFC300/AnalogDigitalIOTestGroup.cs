/*
 * Declares the MFC 300 version of the shared analog/digital IO test group. Its attributes give the
 * group a name, a category and an index, list the three open-circuit tests for terminals A, B and
 * C, and limit it to identifiers matching the MFC 300 CG32 pattern.
 */
using OpticheckDiagnosis.Tests.Devices.Infrastructure;
using OpticheckDiagnosis.TestFramework.Attributes;
using ConverterMFC300 = OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC300.ConverterMFC300;

namespace OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC300
{
    [TestGroup(NameKey = "AnalogDigitalIO",
               CategoryNameKey = "IO",
               AddReportEntry = false,
               Index = 0,
               TestRun = new string[] { "CheckTerminalsForOpenCircuitA",
                                        "CheckTerminalsForOpenCircuitB",
                                        "CheckTerminalsForOpenCircuitC"
               })]
    [CGxFC(ConverterMFC300.CG32)]
    internal class AnalogDigitalIOTestGroup : AnalogDigitalIOFlowmeterGeneric
    {
        // Gives the shared base the MFC 300 status table, whose open-circuit event ids for A, B
        // and C are 0x30, 0x2F and 0x2E.
        public AnalogDigitalIOTestGroup()
            : base(new DeviceStatusDefinitionMFC300())
        {
        }
    }
}
