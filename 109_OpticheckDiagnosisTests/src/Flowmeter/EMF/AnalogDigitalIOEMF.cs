/*
 * Registers the analog/digital IO open-circuit test group for terminals A, B and C on CG30, CG10
 * and CG11 converters. It reuses the generic flowmeter IO tests unchanged.
 */
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;
using OpticheckDiagnosis.Tests.Internationalization;
using System;

namespace OpticheckDiagnosis.Tests.Flowmeter.EMF
{
    [TestGroup(NameKey = "AnalogDigitalIO", CategoryNameKey = "IO", AddReportEntry = false,
        Index = 0, TestRun = new[] { "CheckTerminalsForOpenCircuitA", "CheckTerminalsForOpenCircuitB", "CheckTerminalsForOpenCircuitC" })]
    [SupportedCG("^CG30.{6}$", "^CG10.{6}$", "^CG11.{6}$")]
    class AnalogDigitalIOEMF : AnalogDigitalIOFlowmeterGeneric
    {
        // The base class receives the EMF status definition, which sets the event ids used for
        // these converters.
        public AnalogDigitalIOEMF() : base(new DeviceStatusDefinitionEMF())
        {
        }
    }
}
