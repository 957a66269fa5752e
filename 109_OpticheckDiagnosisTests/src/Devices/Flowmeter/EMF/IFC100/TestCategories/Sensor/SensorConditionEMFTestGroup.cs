/*
 * Registers the shared sensor-condition check for converters of group CG10. The class attributes
 * put the group in the Sensor category with AddReportEntry set to false, and its single test, run
 * name "IFC_SensorCondition", only forwards its arguments to the common base class.
 */
using System.Threading.Tasks;
using OpticheckDiagnosis.Tests.Devices.Flowmeter.EMF.Common.TestCategories.Sensor;
using OpticheckDiagnosis.Tests.Flowmeter;
using OpticheckDiagnosis.Tests.Flowmeter.EMF.IFC100;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;

namespace OpticheckDiagnosis.Tests.Devices.Flowmeter.EMF.IFC100.TestCategories.Sensor
{
    [TestGroup(NameKey = "SensorCondition", CategoryNameKey = "Sensor",  AddReportEntry = false, Index = 0, TestRun = new[] { "IFC_SensorCondition" })]
    [CGxFCAttribute(new[] { ConverterIFC100.CG10 })]
    internal class SensorConditionEMFTestGroup : SensorConditionEMFCommon
    {
        // The run name here must match the TestRun entry on the class for the framework to pair
        // test and group.
        [Test("IFC_SensorCondition", TestLevel.Level2)]
        [CGxFCAttribute(new[] { ConverterIFC100.CG10 })]
        [ERAttribute(new string[] { ERAttribute.ER_Any })]
        public override Task CheckSensorCondition(ConverterFlowmeter converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // Only the attributes differ from the base; all reading and result reporting happens
            // in the inherited method.
            return base.CheckSensorCondition(converter, deviceCommunicator, result);
        }
    }
}
