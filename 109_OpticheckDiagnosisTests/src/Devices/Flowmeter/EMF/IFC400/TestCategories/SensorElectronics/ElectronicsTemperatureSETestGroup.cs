using HMI.Base.Communication;
using LogLibrary;
using OpticheckDiagnosis.Tests.Flowmeter.EMF.IFC400;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;
using System;
using System.Threading.Tasks;

namespace OpticheckDiagnosis.Tests.Devices.Flowmeter.EMF.IFC400.TestCategories.SensorElectronics
{
    /// <summary>
    ///   testgroup for checking the electornics temperature of an IFC400-based device
    /// </summary>
    [TestGroup(NameKey = ElectronicsTemperatureSETestGroup.ElectronicsTemperatureGroupKey,
        CategoryNameKey = Infrastructure.Converter.SensorElectronicsCatKey, Index = 1,
        TestRun = new string[] { TestsIFC400.IFC_06, TestsIFC400.IFC_07 })]
    [CGxFCAttribute(new string[] { ConverterIFC400.CG40 })]
    class ElectronicsTemperatureSETestGroup
    {
        #region Constants
        // Group key shared by name with the I/O temperature group; the two groups differ only by
        // their category key.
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
        [Test(TestsIFC400.IFC_06, TestLevel.Level2)]
        [CGxFCAttribute(new string[] { ConverterIFC400.CG40 })]
        [ERAttribute(new string[] { ERAttribute.ER_Any })]
        public async Task CheckSensorElectronicsTemperature(ConverterIFC400 converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
           // Both the current-temperature and the history check read the same coil status object;
           // this test uses byte 1, the history test byte 2.
           var resultData = await deviceCommunicator.ReadDeviceObject(converter.CoilLongStatus);
           // A failed read is reported as a communication error so the test still leaves a
           // sub-result instead of a silent gap.
           if (!resultData.IsSuccess)
            {
                result.AddSubResult(converter.Environment.Translations.CHECK_SENSOR_ELEC_TEMPERATURE, converter.Environment.Translations.CommunicationError, TestStatus.Failed);
            }
            else
            {
                // A set bit 6 in byte 1 means the temperature is out of range now; all other bits
                // of the byte are ignored here.
                if ((resultData.Data[1] & ConverterIFC400.BIT6Mask) == ConverterIFC400.BIT6Mask)
                {
                    // The sub-result is added before the fan check, so a blocked-fan action
                    // appears after the temperature action in the report.
                    result.AddSubResult(converter.Environment.Translations.CHECK_SENSOR_ELEC_TEMPERATURE, TestStatus.Failed).AddRequiredAction(converter.Environment.Translations.SE_TEMPERATURE_OUT_OF_RANGE);
                    // The fan check runs only when the temperature is out of range, as a likely
                    // cause; with a normal temperature the fan is never read here.
                    await CheckBackplaneFan(converter, deviceCommunicator, result);
                }
                else
                {
                    result.AddSubResult(converter.Environment.Translations.CHECK_SENSOR_ELEC_TEMPERATURE, TestStatus.Passed);
                }
            }
            
        }

        /// <summary>
        ///   test for checking the electronics temperature history
        /// </summary>
        /// <param name="converter">converter containing the test results (necessary for GDC and Result Viewer)</param>
        /// <param name="deviceCommunicator">reference to the GDC communicator object</param>
        /// <param name="result">test result communicator</param>
        /// <returns>asynchronous task</returns>
        [Test(TestsIFC400.IFC_07, TestLevel.Level2)]
        [CGxFCAttribute(new string[] { ConverterIFC400.CG40 })]
        [ERAttribute(new string[] { ERAttribute.ER_Any })]
        public async Task CheckSensorElectronicsTemperatureHistory(ConverterIFC400 converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            var resultData = await deviceCommunicator.ReadDeviceObject(converter.CoilLongStatus);
            if (!resultData.IsSuccess)
            {
                result.AddSubResult(converter.Environment.Translations.CHECK_SENSOR_ELEC_TEMPERATURE_HISTORY, converter.Environment.Translations.CommunicationError, TestStatus.Failed);
            }
            else
            {
                // Byte 2 bit 6 records that an over-temperature occurred in the past, so this can
                // fail while the current-temperature test passes.
                if ((resultData.Data[2] & ConverterIFC400.BIT6Mask) == ConverterIFC400.BIT6Mask)
                {
                    result.AddSubResult(converter.Environment.Translations.CHECK_SENSOR_ELEC_TEMPERATURE_HISTORY, TestStatus.Failed).AddRequiredAction(converter.Environment.Translations.SE_OVER_TEMPERATURE_HAPPENED);
                }
                else
                {
                    result.AddSubResult(converter.Environment.Translations.CHECK_SENSOR_ELEC_TEMPERATURE_HISTORY, TestStatus.Passed);
                }
            }

        }

        /// <summary>
        ///   test for Backplane Fan
        /// </summary>
        /// <param name="converter">converter containing the test results (necessary for GDC and Result Viewer)</param>
        /// <param name="deviceCommunicator">reference to the GDC communicator object</param>
        /// <param name="result">test result communicator</param>
        /// <returns>asynchronous task</returns>
        [Test(TestsIFC400.IFC_33, TestLevel.Level2)]
        [CGxFCAttribute(new string[] { ConverterIFC400.CG40 })]
        [ERAttribute(new string[] { ERAttribute.ER_Any })]
        public async Task CheckBackplaneFan(ConverterIFC400 converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // The flag lives on the converter, so across both temperature tests and the I/O
            // temperature test the fan is read at most once per converter.
            if (converter.HasCheckedBackplaneFan)
            {
                return;
            }

            // The flag is set before any read, so a failed or skipped read is not retried by a
            // later caller.
            converter.HasCheckedBackplaneFan = true;

            var (readFanInstalledSuccess, fanInstalled) = await deviceCommunicator.ReadUInt8(converter.FanInstalled);

            // Without a readable fan-installed value equal to 1, no fan result is added at all,
            // neither pass nor error.
            if (!readFanInstalledSuccess || fanInstalled != 1)
            {
                return;
            }

            // 16 Bits with DM Status data are read
            var resultData = await deviceCommunicator.ReadDeviceObject(converter.DMStatus);

            // A failed status read is dropped silently; the caller's temperature result already
            // carries the error.
            if (!resultData.IsSuccess)
            {
                return;
            }

            // Bit 2 of byte 2 marks a blocked fan; the action is attached to the collector, not to
            // the caller's sub-result.
            if ((resultData.Data[2] & ConverterIFC400.BIT2Mask) == ConverterIFC400.BIT2Mask)
            {
                result.AddRequiredAction(converter.Environment.Translations.BackplaneFanBlocked);
                
            }
        }
        #endregion
    }
}
