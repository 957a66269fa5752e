namespace OpticheckDiagnosis.Tests.Devices.Flowmeter.EMF.Common.TestCategories.Sensor
{
    using System.Threading.Tasks;
    using OpticheckDiagnosis.Tests.Flowmeter;
    using OpticheckDiagnosis.TestFramework;
    using OpticheckDiagnosis.TestFramework.Attributes;
    using OpticheckDiagnosis.TestFramework.Communication;
    using TestLevel = OpticheckDiagnosis.TestFramework.TestLevel;

    /// <summary>
    /// The base test group with the sensor condition test for EMF.
    /// </summary>
    internal abstract class SensorConditionEMFCommon
    {
        /// <summary>
        /// The test group key.
        /// </summary>
        public const string SensorConditionGroupKey = "SensorCondition";

        /// <summary>
        /// Checks if the build in diagnosis is supported.
        /// </summary>
        /// <param name="converter">A converter devices to be tested.</param>
        /// <param name="deviceCommunicator">The device communicator.</param>
        /// <param name="result">The result collector.</param>
        /// <returns>A task view.</returns>
        [Test("IFC_SensorCondition", TestLevel.Level2)]
        [CGxFC("^CG11.{6}$")]
        [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
        public virtual Task CheckSensorCondition(ConverterFlowmeter converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // Adds only a required action and no sub result, steering the user to level 2 because
            // the built in diagnosis is not supported.
            result.AddRequiredAction(converter.Environment.Translations.BUILT_IN_DIAGNOSIS_NOT_SUPPORTED_SELECT_LEVEL2);

            // Nothing is awaited, so a completed task is returned directly.
            return Task.CompletedTask;
        }
    }
}
