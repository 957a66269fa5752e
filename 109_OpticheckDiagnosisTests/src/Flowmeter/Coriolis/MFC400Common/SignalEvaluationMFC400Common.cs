/*
 * Three level-2 signal evaluation tests for CG43/CG33 converters. The system control test reads
 * SELongStatus from the device. The other two read nothing from the device; they search the raised
 * events in the converter's NE107StatusInfo, so they rely on it being filled beforehand and report
 * a Warning when it is null. Those two await nothing and return an already completed task.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using HMI.Base.Communication;
using NE107.Lib.Payload.Components;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;

namespace OpticheckDiagnosis.Tests.Flowmeter.Coriolis.MFC400Common
{
    internal abstract class SignalEvaluationMFC400Common : SignalEvaluationCoriolis
    {
        [Test("MFC_39", TestLevel.Level2)]
        [CGxFC(@"^CG43.{6}$", @"^CG33.{6}$")]
        [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
        public async Task CheckSystemControlState(ConverterFlowmeter converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            var readResult = await deviceCommunicator.ReadUInt32(converter.SELongStatus);
            // Item1 is the read success flag and Item2 the 32-bit value. Bit 0x020000 set means
            // On: 0x00020001 reports On and 0x00010000 reports Off. All three outcomes use
            // TestStatus.None, so the test only records the state and never fails.
            if (readResult.Item1 == false)
            {
                result.AddSubResult(converter.Environment.Translations.SystemControl, converter.Environment.Translations.CommunicationError, TestStatus.None);
            }
            else if ((readResult.Item2 & 0x020000) == 0x020000)
            {
                result.AddSubResult(converter.Environment.Translations.SystemControl, converter.Environment.Translations.On, TestStatus.None);
            }
            else
            {
                result.AddSubResult(converter.Environment.Translations.SystemControl, converter.Environment.Translations.Off, TestStatus.None);
            }
        }

        [Test("MFC_41", TestLevel.Level2)]
        [CGxFC(@"^CG43.{6}$", @"^CG33.{6}$")]
        [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
        public Task CheckSEConfigurationData(ConverterFlowmeter converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // A null status info cannot be searched, so the test stops with a Warning and gives no
            // configuration result.
            if (converter.NE107StatusInfo == null)
            {
                result.AddSubResult(converter.Environment.Translations.ConfigDataError, converter.Environment.Translations.NE107StatusInfo_NotInitialized, TestStatus.Warning);
                return Task.CompletedTask;
            }

            // Looks for event id 0x15 among the raised events of group 0x1E. If it is found,
            // ConfigDataError is reported, otherwise ConfigData; both use status None.
            bool isSEE065Active = converter.NE107StatusInfo.GetRaisedEvents(0x1E).Any(ev => ev.Id == 0x15);
            if (isSEE065Active)
            {
                result.AddSubResult(converter.Environment.Translations.ConfigDataError, TestStatus.None);
            }
            else
            {
                result.AddSubResult(converter.Environment.Translations.ConfigData, TestStatus.None);
            }
            return Task.CompletedTask;
        }

        [Test("MFC_44", TestLevel.Level2)]
        [CGxFC(@"^CG43.{6}$", @"^CG33.{6}$")]
        [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
        public Task CheckSETemperatureAndStrainCircuit(ConverterFlowmeter converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // Same null guard as above, reported under the SETempAndStrainCircuit text.
            if (converter.NE107StatusInfo == null)
            {
                result.AddSubResult(converter.Environment.Translations.SETempAndStrainCircuit, converter.Environment.Translations.NE107StatusInfo_NotInitialized, TestStatus.Warning);
                return Task.CompletedTask;
            }

            // If event 0x1F is raised in group 0x17, the result is a Warning with a required
            // action; if it is absent, the circuit is reported OK.
            bool hasFile2BeenDownloaded = converter.NE107StatusInfo.GetRaisedEvents(0x17).Any(ev => ev.Id == 0x1F);
            if (hasFile2BeenDownloaded)
            {
                result
                    .AddSubResult(converter.Environment.Translations.SETempAndStrainCircuit, TestStatus.Warning)
                    .AddRequiredAction(converter.Environment.Translations.ErrorInSETempAndStrainCircuit);
            }
            else
            {
                result.AddSubResult(converter.Environment.Translations.SETempAndStrainCircuit, TestStatus.OK);
            }

            return Task.CompletedTask;
        }

    }

}
