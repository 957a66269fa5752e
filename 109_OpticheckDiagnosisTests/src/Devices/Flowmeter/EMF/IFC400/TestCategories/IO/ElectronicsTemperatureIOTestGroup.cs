using LogLibrary;
using OpticheckDiagnosis.Tests.Devices.Flowmeter.EMF.IFC400.TestCategories.SensorElectronics;
using OpticheckDiagnosis.Tests.Flowmeter.EMF.IFC400;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;
using System;
using System.Threading.Tasks;

namespace OpticheckDiagnosis.Tests.Devices.Flowmeter.EMF.IFC400.TestCategories.IO
{
    /// <summary>
    ///   testgroup for checking the electornics temperature of an IFC400-based device
    /// </summary>
    [TestGroup(NameKey = ElectronicsTemperatureIOTestGroup.ElectronicsTemperatureGroupKey,
        CategoryNameKey = Infrastructure.Converter.IOCatKey, Index = 1,
        TestRun = new string[] { TestsIFC400.IFC_08 })]
    [CGxFCAttribute(new string[] { ConverterIFC400.CG40 })]
    class ElectronicsTemperatureIOTestGroup
    {
        #region Constants
        // Same key text as the sensor electronics temperature group; kept apart by the
        // input/output category key.
        public const string ElectronicsTemperatureGroupKey = "ElectronicsTemperature";
        #endregion

        #region TestCases

        /// <summary>
        ///   test for checking the electronics temperature
        /// </summary>
        /// <param name="converter">converter containing the test results (necessary for GDC and Result Viewer)</param>
        /// <param name="deviceCommunicator">reference to the GDC communicator object</param>
        /// <param name="result">test result communicator</param>
        /// <returns>asynchronous task</returns>
        [Test(TestsIFC400.IFC_08, TestLevel.Level2)]
        [CGxFCAttribute(new string[] { ConverterIFC400.CG40 })]
        [ERAttribute(new string[] { ERAttribute.ER_Any })]
        public async Task CheckSILIOTemperature(ConverterIFC400 converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // Without SIL I/O the test returns without any sub-result, so nothing appears in the
            // report for it.
            if(!converter.VerificationParams.SILIoPresent)
            {
                return;
            }
            // The I/O temperature flag is taken from the terminal C current output object, byte 1
            // bit 2.
            var resultData = await deviceCommunicator.ReadDeviceObject(converter.TerminalCCurrentOutput);

            if (!resultData.IsSuccess)
            {
                result.AddSubResult(converter.Environment.Translations.CHECK_SIL_IO_TEMPERATURE, converter.Environment.Translations.CommunicationError, TestStatus.Failed);
            }
            else
            {
                // When set, the shared fan check runs; a new group instance is used, but the
                // once-only flag on the converter still holds.
                if ((resultData.Data[1] & ConverterIFC400.BIT2Mask) == ConverterIFC400.BIT2Mask)
                {
                    result.AddSubResult(converter.Environment.Translations.CHECK_SIL_IO_TEMPERATURE, TestStatus.Failed).AddRequiredAction(converter.Environment.Translations.SIL_IO_TEMPERATURE_OUT_OF_RANGE);
                    //Do the same backplanefan checks as done in Electronics temperature checks
                    await new ElectronicsTemperatureSETestGroup().CheckBackplaneFan(converter, deviceCommunicator, result);
                }
                else
                {
                    result.AddSubResult(converter.Environment.Translations.CHECK_SIL_IO_TEMPERATURE, TestStatus.Passed);
                }
            }
        }
        #endregion
    }
}
