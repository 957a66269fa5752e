namespace OpticheckDiagnosis.Tests.Devices.Flowmeter.EMF.Common.TestCategories.SensorElectronics
{
    using System.Threading.Tasks;
    using OpticheckDiagnosis.Tests.Flowmeter;
    using OpticheckDiagnosis.TestFramework;
    using OpticheckDiagnosis.TestFramework.Attributes;
    using OpticheckDiagnosis.TestFramework.Communication;
    using TestLevel = OpticheckDiagnosis.TestFramework.TestLevel;
    using TestStatus = OpticheckDiagnosis.TestFramework.TestStatus;

    /// <summary>
    /// The base test group with the signal path coils test for EMF.
    /// </summary>
    internal abstract class SelftestSignalPathEMFCommon
    {
        /// <summary>
        /// The group id test.
        /// </summary>
        public const string SelftestSignalPathGroupKey = "SELFTEST_SENSOR_ELECTRONICS";

        /// <summary>
        /// Tests if the build in diagnosis for the signal electronics is supported, which is not in this case.
        /// </summary>
        /// <param name="converter">A converter devices to be tested.</param>
        /// <param name="deviceCommunicator">The device communicator.</param>
        /// <param name="result">The result collector.</param>
        /// <returns>A task view.</returns>
        [Test("IFC_SelftestSignalPath", TestLevel.Level2)]
        [CGxFC("^CG11.{6}$")]
        [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
        public virtual Task CheckBuiltInDiagnosis(ConverterFlowmeter converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // Always marks the self test as skipped rather than failed, because the device offers
            // no built in diagnosis for its signal path, and tells the user to select level 2.
            result.AddSubResult(converter.Environment.Translations.BUILT_IN_DIAGNOSIS_NOT_SUPPORTED, TestStatus.Skipped)
                .AddRequiredAction(converter.Environment.Translations.BUILT_IN_DIAGNOSIS_NOT_SUPPORTED_SELECT_LEVEL2);

            // Nothing is awaited, so a completed task is returned directly.
            return Task.CompletedTask;
        }
    }
}
