/*
 * Registers the shared sensor-condition check for converters of group CG30. The attributes place
 * the group under Sensor with AddReportEntry false and tag the override with run name
 * "IFC_SensorCondition", which then hands its converter, communicator and collector straight to
 * the common base.
 */
using System.Threading.Tasks;
using OpticheckDiagnosis.Tests.Devices.Flowmeter.EMF.Common.TestCategories.Sensor;
using OpticheckDiagnosis.Tests.Flowmeter;
using OpticheckDiagnosis.Tests.Flowmeter.EMF.IFC300;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;

namespace OpticheckDiagnosis.Tests.Devices.Flowmeter.EMF.IFC300.TestCategories.Sensor
{
    [TestGroup(NameKey = "SensorCondition", CategoryNameKey = "Sensor", AddReportEntry = false, Index = 0, TestRun = new[] { "IFC_SensorCondition"})]
    [CGxFCAttribute(new[] { ConverterIFC300.CG30 })]
    internal class SensorConditionEMFTestGroup : SensorConditionEMFCommon
    {
        // This run name repeats the TestRun value on the class, tying the test to this group.
        [Test("IFC_SensorCondition", TestLevel.Level2)]
        [CGxFCAttribute(new[] { ConverterIFC300.CG30 })]
        [ERAttribute(new string[] { ERAttribute.ER_Any })]
        public override Task CheckSensorCondition(ConverterFlowmeter converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // The override adds attributes only; checking and reporting stay in the base
            // implementation.
            return base.CheckSensorCondition(converter, deviceCommunicator, result);
        }
    }
}
