/*
 * Device status test group for CG40-matching converters: its run executes IFC_01, which is defined
 * here as a call to the inherited NE107 status check, followed by the inherited SIL certification
 * check.
 */
using System;
using System.Threading.Tasks;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;

namespace OpticheckDiagnosis.Tests.Flowmeter.EMF.IFC400
{
    [TestGroup(NameKey = DeviceStatusGroupKey, CategoryNameKey = "MeterIdentification", Index = 1,
        TestRun = new[] { "IFC_01",
                            nameof(DeviceStatusFlowmeter.CheckSILCertification)})]
    [CGxFC(ConverterIFC400.CG40)]
    internal class DeviceStatusTestGroup : DeviceStatusFlowmeter
    {
        public const string DeviceStatusGroupKey = "CheckDeviceStatus";

        #region Device Status

        // The ER pattern matches values such as ER1.2.3a or ER1.2.3a (1-12): three dotted numbers
        // and one word character, then an optional number or a bracketed range.
        [Test("IFC_01", TestLevel.Level2)]
        [CGxFC(ConverterIFC400.CG40)]
        [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
        public async Task CheckDeviceStatus(ConverterFlowmeter converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            await CheckNE107DeviceStatus(converter, deviceCommunicator, result);
        }

        #endregion
    }
}
