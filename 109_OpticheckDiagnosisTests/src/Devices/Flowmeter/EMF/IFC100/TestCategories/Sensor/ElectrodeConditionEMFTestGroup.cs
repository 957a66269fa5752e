using System.Threading.Tasks;
using OpticheckDiagnosis.Tests.Devices.Flowmeter.EMF.Common.TestCategories.Sensor;
using OpticheckDiagnosis.Tests.Flowmeter.EMF;
using OpticheckDiagnosis.Tests.Flowmeter.EMF.IFC100;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;

namespace OpticheckDiagnosis.Tests.Devices.Flowmeter.EMF.IFC100.TestCategories.Sensor
{
    /// <summary>
    /// IFC100 electrode group; the test is skipped for an empty pipe through its additional-test
    /// settings.
    /// </summary>
    [TestGroup(NameKey = "ElectrodeCondition", CategoryNameKey = "Sensor", Index = 0, TestRun = new[] { "IFC_02_03" })]
    [CGxFCAttribute(new[] { ConverterIFC100.CG10 })]
    internal class ElectrodeConditionEMFTestGroup : ElectrodeConditionEMFCommon
    {
        /// <summary>
        ///   test for checking Electrode 2 Voltages
        /// </summary>
        /// <param name="converter">converter containing the test results (necessary for GDC and Result Viewer)</param>
        /// <param name="deviceCommunicator">reference to the GDC communicator object</param>
        /// <param name="result">test result communicator</param>
        /// <returns>asynchronous task</returns>
        [Test("IFC_02_03", TestLevel.Level2, IsAdditional = true, IsAdditionalSelectionReversed = true, 
            NameKey = "EmptyPipe", SkippedEntryKey = "ELECTRODE_VOLTAGES",
             SkippedDetaisKey = "CHECK_OF_ELECTRODE_VOLTAGES_SKIPPED_BECAUSE_OF_EMPTY_PIPE")]
        [CGxFCAttribute(new[] { ConverterIFC100.CG10 })]
        [ERAttribute(new[] { ERAttribute.ER_Any })]
        public override Task CheckElectrode2Voltages(ConverterEMF converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // Delegates unchanged to the common electrode voltage check.
            return base.CheckElectrode2Voltages(converter, deviceCommunicator, result);
        }
    }
}
