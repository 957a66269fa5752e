/*
 * Device status test for CG30, CG10 and CG11 converters. It builds the EMF status definition and
 * hands it to the base CheckCustomDeviceStatus, which reads and reports the status using that
 * definition.
 */
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;
using OpticheckDiagnosis.Tests.Internationalization;
using System;
using System.Threading.Tasks;

namespace OpticheckDiagnosis.Tests.Flowmeter.EMF
{
    /// <summary>
    /// The group runs two tests by name, and only CheckDeviceStatus is declared in this class.
    /// </summary>
    [TestGroup(NameKey = DeviceStatusGroupKey, CategoryNameKey = "MeterIdentification", Index = 1, TestRun = new[] { "CheckConverterTemperature", "CheckDeviceStatus" })]
    [SupportedCG("^CG30.{6}$", "^CG10.{6}$", "^CG11.{6}$")]
    class DeviceStatusEMF : DeviceStatusFlowmeter
    {
        public const string DeviceStatusGroupKey = "CheckDeviceStatus";

        [Test("CheckDeviceStatus", TestLevel.Level3), SupportedCG("^CG30.{6}$", "^CG10.{6}$", "^CG11.{6}$"), SupportedER("^ER\\d+\\.\\d+\\.\\d+\\w\\s*\\d*$")]
        public async Task CheckDeviceStatus(ConverterFlowmeter converter, IDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // A new definition is created on each call, and nothing is kept between runs here.
            var deviceStatusDefinition = new DeviceStatusDefinitionEMF();
            await CheckCustomDeviceStatus(converter, deviceCommunicator, result, deviceStatusDefinition);
        }
    }
}
