/*
 * Declares the MFC400 device-status group for CG33 on the shared MFC400 base class. It lists four
 * tests to run in order, including MFC_05 and MFC_52, which other groups name as dependencies.
 */
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC400Common;

namespace OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC400
{
    [TestGroup(NameKey = DeviceStatusGroupKey, CategoryNameKey = "MeterIdentification", Index = 1, TestRun =
        new[] { "CheckDeviceStatus", "CheckConverterTemperature", "MFC_05", "MFC_52" })]
    [SupportedCG(ConverterCG.CG33)]
    class DeviceStatus : DeviceStatusMFC400Common
    {
        public const string DeviceStatusGroupKey = "CheckDeviceStatus";
    }
}
