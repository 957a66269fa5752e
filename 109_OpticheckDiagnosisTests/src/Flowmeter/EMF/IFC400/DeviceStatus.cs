/*
 * Device status test for CG40 converters. Unlike the EMF variant, it passes no custom status
 * definition and delegates to the base NE107 status check. The group also lists
 * CheckSILCertification, which is not declared in this class.
 */
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;
using OpticheckDiagnosis.Tests.Internationalization;
using System;
using System.Threading.Tasks;

namespace OpticheckDiagnosis.Tests.Flowmeter.EMF.IFC400
{
    [TestGroup(NameKey = DeviceStatusGroupKey, CategoryNameKey = "MeterIdentification", Index = 1, TestRun = new[] { "IFC_01", "CheckSILCertification" })]
    [SupportedCG("^CG40.{6}$")]
    class DeviceStatus : DeviceStatusFlowmeter
    {
        public const string DeviceStatusGroupKey = "CheckDeviceStatus";

        [Test("IFC_01", TestLevel.Level3), SupportedCG("^CG40.{6}$"), SupportedER("^ER\\d+\\.\\d+\\.\\d+\\w\\s*\\d*$")]
        public async Task CheckDeviceStatus(ConverterFlowmeter converter, IDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // All reading and reporting happens in the base method.
            await CheckNE107DeviceStatus(converter, deviceCommunicator, result);
        }
    }
}
