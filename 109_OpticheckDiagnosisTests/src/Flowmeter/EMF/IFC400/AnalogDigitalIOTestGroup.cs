/*
 * Registers an IO test group for CG40-matching converters that adds no members of its own and
 * reuses the inherited flowmeter IO tests.
 */
using System;

using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.Tests.Flowmeter.Coriolis;

namespace OpticheckDiagnosis.Tests.Flowmeter.EMF.IFC400
{
    /// <summary>
    /// The run is limited to the three open-circuit checks for terminals A, B and C, with
    /// AddReportEntry off.
    /// </summary>
    [TestGroup(NameKey = "AnalogDigitalIO", CategoryNameKey = "IO", AddReportEntry = false, Index = 0,
        TestRun = new[] { TestsFlowmeter.CheckTerminalsForOpenCircuitA,
                            TestsFlowmeter.CheckTerminalsForOpenCircuitB,
                            TestsFlowmeter.CheckTerminalsForOpenCircuitC }
    )]
    [CGxFC(ConverterIFC400.CG40)]
    class AnalogDigitalIOTestGroup : AnalogDigitalIOFlowmeterSpecific
    {
    }
}
