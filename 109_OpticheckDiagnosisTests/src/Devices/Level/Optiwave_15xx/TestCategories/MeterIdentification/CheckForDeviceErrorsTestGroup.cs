using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Communication;
using OpticheckDiagnosis.TestFramework.Attributes;
using TextResources;
using System.Threading.Tasks;
using OpticheckDiagnosis.Tests.Devices.Infrastructure;
using HMI.Base.Communication;

namespace OpticheckDiagnosis.Tests.Devices.Level.Optiwave_15xx.TestCategories.MeterIdentification
{
    /// <summary>
    /// Test group for GALRADEX_00. It reports the device status through the shared NE107 check in the
    /// base class.
    /// </summary>
    [TestGroup(NameKey = CheckForDeviceErrorsTestGroup.CheckForDeviceStatusGroupKey,
               CategoryNameKey = "MeterIdentification",
               AddReportEntry = true,
               Index = 0,
               TestRun = new[] { "GALRADEX_00" })]
    [CGOptiwave15xx(@"^CGOW.{6}$")]
    internal class CheckForDeviceErrorsTestGroup: NE107Device
    {
        public const string Id = "CheckForDeviceErrorsTestGroup";

        public const string CheckForDeviceStatusGroupKey = "CheckForDeviceStatus";
        public const string CheckForDeviceStatusSkippedEntryKey = "CheckForDeviceStatusSkipEntry";
        public const string CheckForDeviceStatusSkippedDetailsKey = "CheckForDeviceStatusSkipDetails";


        [TestAttribute("GALRADEX_00", TestLevel.Level2,
            IsAdditional = true, IsAdditionalSelectedByDefault = true,
            NameKey = CheckForDeviceStatusGroupKey, SkippedEntryKey = CheckForDeviceStatusSkippedEntryKey, SkippedDetaisKey = CheckForDeviceStatusSkippedDetailsKey)]
        [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
        [CGOptiwave15xx(@"^CGOW.{6}$")]
        [JamaInfo("ENTRAD-GALRADEX_SET_490-1", "Check for Device Errors")]
        public async Task CheckForDeviceStatus(ConverterOptiwave15xx converter,
        IGdcDeviceCommunicator deviceCommunicator,
        IResultCollector result)
    {
        // All status reading and result reporting is done by the inherited helper; this method
        // only binds it to the GALRADEX_00 attributes.
        await CheckNE107DeviceStatus(converter, deviceCommunicator, result);
    }


    }


   
}
