/*
 * Adapts the inherited Coriolis sensor-condition group to CG32 converters. CheckDriveLevel and
 * CheckTubeFrequency only forward to the base implementations, and are overridden so that their
 * Test attributes can add an MFC_53 dependency. CheckSESignals is the one check here with its own
 * logic: it reads the SE long status word and maps one bit of it to a Warning or an Info
 * subresult.
 */
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;
using System.Threading.Tasks;

namespace OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC300
{
    
    [TestGroup(NameKey = SensorConditionGroupKey, CategoryNameKey = CategoryTranslationKeys.Sensor, Index = 0, TestRun = new string[] { MFC_09, MFC_10, MFC_11, MFC_17, MFC_42, MFC_51 })]
    [SupportedCG(CGRegex.CG32)]
    internal class SensorCondition : SensorConditionCoriolis
    {
        public const string SensorConditionGroupKey = "SensorCondition";

        [Test(MFC_09, DependentTests = new string[] { MFC_53 })]
        public override Task CheckDriveLevel(ConverterFlowmeter converter, IDeviceCommunicator deviceCommunicator, TestFramework.IResultCollector result)
        {
            return base.CheckDriveLevel(converter, deviceCommunicator, result);
        }

        
        [Test(MFC_17, DependentTests = new string[] { MFC_53 })]
        public override Task CheckTubeFrequency(ConverterFlowmeter converter, IDeviceCommunicator deviceCommunicator, TestFramework.IResultCollector result)
        {
            return base.CheckTubeFrequency(converter, deviceCommunicator, result);
        }

        [Test(MFC_42)]
        [SupportedCG(CGRegex.CG32)]
        [SupportedER(ERRegex.V1_XX_Y)]
        public async Task CheckSESignals(ConverterFlowmeter converter, IDeviceCommunicator deviceCommunicator, TestFramework.IResultCollector result)
        {
            var seLongStatusQuery = await deviceCommunicator.ReadUInt(converter.SELongStatus);

            // A failed read adds an Error subresult with the CommunicationError text in place of a
            // status taken from the bits.
            if (!seLongStatusQuery.success)
            {
                result.AddSubResult(converter.Environment.Translations.SESignals, converter.Environment.Translations.CommunicationError, TestStatus.Error);
            }
            else
            {
                var seLongStatus = seLongStatusQuery.value;

                // 2048 is bit 11. For example, 0x00000800 yields Warning and 0x00000000 yields
                // Info. Neither outcome is OK, and neither adds a required action.
                if ((seLongStatus & 2048u) == 2048u)
                {
                    result.AddSubResult(converter.Environment.Translations.SESignals, TestStatus.Warning);
                }
                else
                {
                    result.AddSubResult(converter.Environment.Translations.SESignals, TestStatus.Info);
                }
            }
        }
    }
}
