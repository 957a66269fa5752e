using System.Threading.Tasks;
using OpticheckDiagnosis.Tests.Devices.Flowmeter.EMF.Common.TestCategories.Sensor;
using OpticheckDiagnosis.Tests.Flowmeter.EMF;
using OpticheckDiagnosis.Tests.Flowmeter.EMF.IFC300;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;

namespace OpticheckDiagnosis.Tests.Devices.Flowmeter.EMF.IFC300.TestCategories.Sensor
{
    /// <summary>
    /// IFC300 coil group; all checking is done by the common base, this class only binds test id
    /// and selectors.
    /// </summary>
    [TestGroup(NameKey = "CoilCondition", CategoryNameKey = "Sensor", Index = 0, TestRun = new[] { "IFC_01" })]
    [CGxFCAttribute(new[] { ConverterIFC300.CG30 })]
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
        [CGxFCAttribute(new[] { ConverterIFC300.CG30 })]
        [ERAttribute(new[] { ERAttribute.ER_Any })]
        public override Task CheckCoilResistance(ConverterEMF converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // Delegates unchanged; the attributes on this override decide when the base check
            // runs.
            return base.CheckCoilResistance(converter, deviceCommunicator, result);
        }
    }
}
