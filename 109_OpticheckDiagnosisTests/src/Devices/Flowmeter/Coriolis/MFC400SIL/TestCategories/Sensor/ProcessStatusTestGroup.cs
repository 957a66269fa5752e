/*
 * Declares the process status group in the sensor category for converters matching ^CG43 plus six
 * characters, with MFC_15, MFC_16 and MFC_07 in its TestRun list. Its one override,
 * CheckForEntrainedGas, does not change how the check runs. The override exists to attach the
 * MFC_07 Test attribute, which lists MFC_52 as a dependent test, and it passes its arguments
 * straight to ProcessStatusCoriolis.
 */
using System;
using System.Threading.Tasks;

using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;
using OpticheckDiagnosis.Tests.Flowmeter;
using OpticheckDiagnosis.Tests.Flowmeter.Coriolis;

namespace OpticheckDiagnosis.Tests.Devices.Flowmeter.Coriolis.MFC400SIL.TestCategories.Sensor
{
    [TestGroup(NameKey = ProcessStatusGroupKey, CategoryNameKey = Infrastructure.Converter.SensorCatKey, Index = 2, TestRun = new string[] { "MFC_15", "MFC_16", "MFC_07" })]
    [CGxFC("^CG43.{6}$")]
    internal class ProcessStatusTestGroup : ProcessStatusCoriolis
    {
        public const string ProcessStatusGroupKey = "ProcessStatus";

        [Test("MFC_07", TestLevel.Level2, DependentTests = new string[] { "MFC_52" })]
        public override Task CheckForEntrainedGas(ConverterFlowmeter converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            return base.CheckForEntrainedGas(converter, deviceCommunicator, result);
        }
    }
}
