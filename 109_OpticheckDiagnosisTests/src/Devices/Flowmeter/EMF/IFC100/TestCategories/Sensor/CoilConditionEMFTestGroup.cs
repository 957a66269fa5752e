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
    /// IFC100 coil group; same test id as the IFC300 group, told apart by the IFC100 selector.
    /// </summary>
    [TestGroup(NameKey = "CoilCondition", CategoryNameKey = "Sensor", Index = 0, TestRun = new[] { "IFC_01" })]
    [CGxFCAttribute(new[] { ConverterIFC100.CG10 })]
    internal class CoilConditionEMFTestGroup : CoilConditionEMFCommon
    {
        /// <summary>
        ///   test for checking the Coil Resistance
        /// </summary>
        /// <param name="converter">converter containing the test results (necessary for GDC and Result Viewer)</param>
        /// <param name="deviceCommunicator">reference to the GDC communicator object</param>
        /// <param name="result">test result communicator</param>
        /// <returns>asynchronous task</returns>
        [Test("IFC_01", TestLevel.Level2)]
        [CGxFCAttribute(new[] { ConverterIFC100.CG10 })]
        [ERAttribute(new[] { ERAttribute.ER_Any })]
        public override Task CheckCoilResistance(ConverterEMF converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // Delegates unchanged to the common coil resistance check.
            return base.CheckCoilResistance(converter, deviceCommunicator, result);
        }
    }
}
