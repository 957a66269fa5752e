/*
 * Defines the CG32 device-status group, whose run list covers the inherited device-status and
 * converter-temperature tests plus MFC_05 and MFC_53. CheckDeviceStatus passes an MFC300-specific
 * status definition to the inherited CheckCustomDeviceStatus. CheckActualSystemMeasurementMode
 * reads the SE long status word once and reports resonance from a single bit of it.
 */
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;
using System.Threading.Tasks;

namespace OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC300
{
    [TestGroup(NameKey = DeviceStatusGroupKey, CategoryNameKey = CategoryTranslationKeys.MeterIdentification, Index = 1, TestRun = new string[] { DeviceCoriolisTestGroups.DeviceStatus, DeviceCoriolisTestGroups.ConverterTemperature, MFC_05, MFC_53 })]
    [SupportedCG(CGRegex.CG32)]
    internal class DeviceStatus : DeviceStatusCoriolis
    {           
        public const string DeviceStatusGroupKey = "CheckDeviceStatus";
        
        [Test(DeviceCoriolisTestKeys.CheckDeviceStatus)]
        [SupportedCG(CGRegex.CG32)]
        [SupportedER(ERRegex.V1_XX_Y)]
        public async Task CheckDeviceStatus(ConverterFlowmeter converter, IDeviceCommunicator deviceCommunicator, TestFramework.IResultCollector result)
        {
            // A new definition object is created on every run and handed to the base method, which
            // does the reading and reporting.
            var m = new DeviceStatusDefinitionMFC300();

            await CheckCustomDeviceStatus(converter, deviceCommunicator, result, m);
        }

        // MFC_53 depends on MFC_05 and does not report its own OK result. The other groups in this
        // document list MFC_53 as a dependency of MFC_07, MFC_09, MFC_17 and MFC_36.
        [Test(MFC_53, DependentTests = new string[] { MFC_05 }, ReportSuccessfulResult = false)]
        [SupportedCG(CGRegex.CG32)]
        [SupportedER(ERRegex.V1_XX_Y)]
        public async Task CheckActualSystemMeasurementMode(ConverterFlowmeter converter, IDeviceCommunicator deviceCommunicator, TestFramework.IResultCollector result)
        {
            var seLongStatusQuery = await deviceCommunicator.ReadUInt(converter.SELongStatus);

            // A failed read adds an Error subresult with the CommunicationError text and no
            // required action.
            if (!seLongStatusQuery.success)
            {
                result.AddSubResult(converter.Environment.Translations.ConverterAndSensorInResonance, converter.Environment.Translations.CommunicationError, TestStatus.Error);
            }
            else
            {
                var seLongStatus = seLongStatusQuery.value;

                // 131072 is bit 17 (2^17). For example, a status of 0x00020004 has the bit set and
                // yields an Error under a CheckDeviceStatus result group with the
                // SensorIsNotInResonance action, while 0x00000004 yields OK.
                if ((seLongStatus & 131072u) == 131072u)
                {
                    result.AddResultGroup(converter.Environment.Translations.CheckDeviceStatus).AddSubResult(converter.Environment.Translations.ConverterAndSensorInResonance, TestStatus.Error).AddRequiredAction(converter.Environment.Translations.SensorIsNotInResonance);
                }
                else
                {
                    result.AddSubResult(converter.Environment.Translations.ConverterAndSensorInResonance, TestStatus.OK);
                }
            }
        }
    }
}
