/*
 * Registers the open-circuit IO tests for CG40 converters, taking all their behaviour unchanged
 * from the Coriolis flowmeter-specific base class.
 */
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;
using OpticheckDiagnosis.Tests.Internationalization;
using System;

namespace OpticheckDiagnosis.Tests.Flowmeter.EMF.IFC400
{
    [TestGroup(NameKey = "AnalogDigitalIO", CategoryNameKey = "IO", AddReportEntry = false,
        Index = 0, TestRun = new[] { "CheckTerminalsForOpenCircuitA", "CheckTerminalsForOpenCircuitB", "CheckTerminalsForOpenCircuitC" })]
    [SupportedCG("^CG40.{6}$")]
    class AnalogDigitalIO : Coriolis.AnalogDigitalIOFlowmeterSpecific
    {
    }
}
