using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;
using OpticheckDiagnosis.TestFramework.Communication.Gdc;
using OpticheckDiagnosis.Tests.Devices.Infrastructure;
using System.Threading.Tasks;
using System;
using HMI.Base.Communication;
using TextResources.ResourceManager;



namespace OpticheckDiagnosis.Tests.Devices.Level.Optiwave_15xx.TestCategories.AnalogDigitalIO
{
    /// <summary>
    /// Test group for GALRADEX_04. It compares the commanded loop current with the current the device
    /// reads back.
    /// </summary>
    [TestGroup(NameKey = CurrentLoopControlTestGroup.CurrentLoopControlGroupKey,
        CategoryNameKey = "AnalogDigitalIO",
        AddReportEntry = true,
        Index = 2,
        TestRun = new[] { "GALRADEX_04" })]
    [CGOptiwave15xx(@"^CGOW.{6}$")]
    internal class CurrentLoopControlTestGroup
    {
        public const string Id = "CurrentLoopControlTestGroup";

        public const string CurrentLoopControlGroupKey = "CurrentLoopControl";
        public const string CurrentLoopControlSkipEntryKey = "CurrentLoopControlSkipEntry";
        public const string CurrentLoopControlSkippedDetailsKey = "CurrentLoopControlSkipDetails";


        [TestAttribute("GALRADEX_04",
            TestLevel.Level2, IsAdditional = true, IsAdditionalSelectedByDefault = true,
            NameKey = CurrentLoopControlGroupKey,
            SkippedEntryKey = CurrentLoopControlSkipEntryKey,
            SkippedDetaisKey = CurrentLoopControlSkippedDetailsKey)]
        [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
        [CGOptiwave15xx(@"^CGOW.{6}$")]
        [JamaInfo("ENTRAD-GALRADEX_SET_490-4", "Current loop control")]
        public async Task CurrentLoopControl(ConverterOptiwave15xx converter,
        IGdcDeviceCommunicator deviceCommunicator,
        IResultCollector result)
        {
            deviceCommunicator = new GdcResultCollectingCommunicator(deviceCommunicator, result);
            //in this task we are updating the diagnostic data
            var _ = await deviceCommunicator.WriteUInt8(converter.QuickOp_OP_REQ_UPDATE_DIAGNOSTIC_DATA, 1);
            // This waits for the diagnostic update requested above before the readback current is
            // read.
            await Task.Delay(2500); //this 2.5 seconds are time for the simulator to response, if it's real device OperationState needs to change to SIM_REQUESTED

            (var _ , float valueReadback) = await deviceCommunicator.ReadFloat(converter.DiagReadBackCurrent_mA); //value read by the sensor
            (var _, float valueMa) = await deviceCommunicator.ReadFloat(converter.CurrentOutput_mA);
            (var _, float valueMaxCurrentOuput) = await deviceCommunicator.ReadFloat(converter.MaxDriftCurrentOutput);

            //calculate the difference
            var difference = valueMa - valueReadback;
            // Only a positive difference is compared with the limit. For example, output 12.0 and
            // readback 12.5 give -0.5, which counts as valid however large the gap is.
            if (difference > valueMaxCurrentOuput)
            {
                result.AddSubResult(
                    converter.Environment.Translations.DifferenceCOReadBackAboveLimit.Format(new[] { valueMaxCurrentOuput.ToString() }),
                    difference, "mA",
                    TestStatus.Failed, "="); //if the values are out of range
            }
            else
            {
                result.AddSubResult(
                  converter.Environment.Translations.DifferenceCOReadBackBelowLimit.Format(new[] { valueMaxCurrentOuput.ToString() }),
                  difference, "mA",
                  TestStatus.Passed, "="); //if the values are in range then valid

            }
        }
    }
}
