namespace OpticheckDiagnosis.Tests.Devices.Flowmeter.EMF.IFC050.TestCategories.SensorElectronics
{
    using System.Threading.Tasks;
    using OpticheckDiagnosis.Tests.Devices.Flowmeter.EMF.Common.TestCategories.SensorElectronics;
    using OpticheckDiagnosis.Tests.Flowmeter;
    using OpticheckDiagnosis.TestFramework;
    using OpticheckDiagnosis.TestFramework.Attributes;
    using OpticheckDiagnosis.TestFramework.Communication;
    using TestLevel = OpticheckDiagnosis.TestFramework.TestLevel;

    /// <summary>
    /// The test group with the signal path coils test result for IFC050 EMF.
    /// </summary>
    [TestGroup(NameKey = SelftestSignalPathGroupKey, CategoryNameKey = "SensorElectronics", Index = 0, TestRun = new[] { "IFC_SelftestSignalPath" })]
    [CGxFC("^CG11.{6}$")]
    internal class SelftestSignalPathEMFTestGroup : SelftestSignalPathEMFCommon
    {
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
        public override Task CheckBuiltInDiagnosis(ConverterFlowmeter converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // Overridden to bind the IFC050 attributes at the FULL_DIAGNOSIS level; the base never
            // talks to the device and always reports the signal path self test as skipped with a
            // required action telling the user to pick level 2. Changing the level here changes
            // when that skip entry appears in reports.
            return base.CheckBuiltInDiagnosis(converter, deviceCommunicator, result);
        }
    }
}
