using OpticheckDiagnosis.Tests.Flowmeter.EMF.IFC400;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;
using System;
using System.Threading.Tasks;

namespace OpticheckDiagnosis.Tests.Devices.Flowmeter.EMF.IFC400.TestCategories.SensorElectronics
{
    /// <summary>
    ///   testgroup for checking the electornics status of an IFC400-based device
    /// </summary>
    [TestGroup(NameKey = OverallSensorElectronicsTestGroup.OverallSensorElectronicsGroupKey,
        CategoryNameKey = Infrastructure.Converter.SensorElectronicsCatKey, Index = 1,
        TestRun = new string[] { TestsIFC400.IFC_04, TestsIFC400.IFC_05 })]
    [CGxFCAttribute(new string[] { ConverterIFC400.CG40 })]
    class OverallSensorElectronicsTestGroup
    {
        #region Constants

        /// <summary>
        /// Group key for overall sensor electronics
        /// </summary>
        public const string OverallSensorElectronicsGroupKey = "OverallSensorElectronics";
        #endregion

        #region TestCases

        /// <summary>
        ///   test for checking electronics data
        /// </summary>
        /// <param name="converter">converter containing the test results (necessary for GDC and Result Viewer)</param>
        /// <param name="deviceCommunicator">reference to the GDC communicator object</param>
        /// <param name="result">test result communicator</param>
        /// <returns>asynchronous task</returns>
        [Test(TestsIFC400.IFC_04, TestLevel.Level2)]
        [CGxFCAttribute(new string[] { ConverterIFC400.CG40 })]
        [ERAttribute(new string[] { ERAttribute.ER_Any })]
        
        public async Task CheckSensorElectronicsData(ConverterIFC400 converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
  
            // Configuration and SIL configuration are judged from the same coil status read as the
            // temperature tests.
            var resultData = await deviceCommunicator.ReadDeviceObject(converter.CoilLongStatus);

            if (!resultData.IsSuccess)
            {
                result.AddSubResult(converter.Environment.Translations.CHECK_SENSOR_ELEC_DATA, converter.Environment.Translations.CommunicationError, TestStatus.Failed);
            }
            else
            {

                // The configuration fault is checked first; when both bits are set only the
                // configuration action is reported, never the SIL one.
                if ((resultData.Data[1] & ConverterIFC400.BIT3Mask) == ConverterIFC400.BIT3Mask)
                {
                    result.AddSubResult(converter.Environment.Translations.CHECK_SENSOR_ELEC_DATA, TestStatus.Failed).AddRequiredAction(converter.Environment.Translations.SE_CONFIGURATION_FAIL);
                }
                else if ((resultData.Data[2] & ConverterIFC400.BIT5Mask) == ConverterIFC400.BIT5Mask)
                {
                    result.AddSubResult(converter.Environment.Translations.CHECK_SENSOR_ELEC_DATA, TestStatus.Failed).AddRequiredAction(converter.Environment.Translations.SE_SIL_CONFIGURATION_FAIL);
                }
                else
                {
                    result.AddSubResult(converter.Environment.Translations.CHECK_SENSOR_ELEC_DATA, TestStatus.Passed);
                }
            }
        }

        /// <summary>
        ///   test for checking electronics calibration
        /// </summary>
        /// <param name="converter">converter containing the test results (necessary for GDC and Result Viewer)</param>
        /// <param name="deviceCommunicator">reference to the GDC communicator object</param>
        /// <param name="result">test result communicator</param>
        /// <returns>asynchronous task</returns>
        [Test(TestsIFC400.IFC_05, TestLevel.Level2)]
        [CGxFCAttribute(new string[] { ConverterIFC400.CG40 })]
        [ERAttribute(new string[] { ERAttribute.ER_Any })]
        public async Task CheckSensorElectronicsCalibration(ConverterIFC400 converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // 16 Bits with electrode status data are read
            var resultData = await deviceCommunicator.ReadDeviceObject(converter.ElectrodeLongStatus);

            // A failed read yields a communication error sub-result rather than a pass.
            if (!resultData.IsSuccess)
            {
                result.AddSubResult(converter.Environment.Translations.CHECK_SENSOR_ELEC_CALIBRATION, converter.Environment.Translations.CommunicationError, TestStatus.Failed);
            }
            else
            {
                // Calibration out of range is signalled by bit 6 of byte 1 of the electrode
                // status, not the coil status.
                if ((resultData.Data[1] & ConverterIFC400.BIT6Mask) == ConverterIFC400.BIT6Mask)
                {
                    result.AddSubResult(converter.Environment.Translations.CHECK_SENSOR_ELEC_CALIBRATION, TestStatus.Failed).AddRequiredAction(converter.Environment.Translations.SE_CALIBRATION_OUT_OF_RANGE);
                }
                else
                {
                    result.AddSubResult(converter.Environment.Translations.CHECK_SENSOR_ELEC_CALIBRATION, TestStatus.Passed);
                }
            }
        }
        #endregion
    }
}
