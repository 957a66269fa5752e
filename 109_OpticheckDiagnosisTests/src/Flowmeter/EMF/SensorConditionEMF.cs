/*
 * Sensor condition test for CG30, CG10 and CG11 converters. It adds only a required action
 * advising level 2 and no sub-result. The group is registered with AddReportEntry set to false.
 */
using HMI.Base.Communication;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;
using OpticheckDiagnosis.Tests.Internationalization;
using System;
using System.Threading.Tasks;

namespace OpticheckDiagnosis.Tests.Flowmeter.EMF
{
    [TestGroup(NameKey = SensorConditionGroupKey, CategoryNameKey = "Sensor", AddReportEntry = false, Index = 0, TestRun = new[] { "IFC_SensorCondition" })]
    [SupportedCG("^CG30.{6}$", "^CG10.{6}$", "^CG11.{6}$")]
    class SensorConditionEMF
    {
        public const string SensorConditionGroupKey = "SensorCondition";

        [Test("IFC_SensorCondition", TestLevel.Level1), SupportedCG("^CG30.{6}$", "^CG10.{6}$", "^CG11.{6}$"), SupportedER("^ER\\d+\\.\\d+\\.\\d+\\w\\s*\\d*$")]
        public virtual Task CheckSensorCondition(ConverterFlowmeter converter, IDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // The action is added directly to the result, with no pass, fail or skipped status
            // attached.
            result.AddRequiredAction(converter.Environment.Translations.BUILT_IN_DIAGNOSIS_NOT_SUPPORTED_SELECT_LEVEL2);

            // Completes synchronously, because nothing is read from the device.
            return Task.CompletedTask;
        }
    }
}
