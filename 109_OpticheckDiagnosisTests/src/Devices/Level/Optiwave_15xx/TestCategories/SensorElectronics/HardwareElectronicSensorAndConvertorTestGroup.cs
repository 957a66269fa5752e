/*
 * Requests fresh diagnostic data from the device, then reads three voltages in turn and rates each
 * one against a fixed window. Each reading comes back with a flag, and only when the flag is true
 * is a Passed or Failed sub-result added, carrying the value and the window bounds in its text.
 * The three checks are independent: a failed read or an out-of-range value does not stop the later
 * reads. Device calls go through a result-collecting wrapper that shares the same result
 * collector.
 */
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;
using OpticheckDiagnosis.TestFramework.Communication.Gdc;
using OpticheckDiagnosis.Tests.Devices.Infrastructure;
using TextResources;
using TextResources.ResourceManager;
using System.Threading.Tasks;
using HMI.Base.Communication;
using OpticheckDiagnosis.Tests.Devices.Level.Optiwave_15xx;


namespace OpticheckDiagnosis.Tests.Devices.Level.Optiwave_15xx.TestCategories.SensorElectronics
{
    /// <summary>
    /// Test group for GALRADEX_03. It asks for fresh diagnostic data, then checks the sensor 3.3 V, the
    /// converter 3.3 V and the ADC reference voltage against fixed windows.
    /// </summary>
    [TestGroup(NameKey = HardwareElectronicSensorAndConvertorTestGroup.HardwareElectronicSensorAndConvertorGroupKey,
        CategoryNameKey = "SensorElectronics",
        AddReportEntry = true,
        Index = 3,
        TestRun = new[] { "GALRADEX_03" })]
    [CGOptiwave15xx(@"^CGOW.{6}$")]
    internal class HardwareElectronicSensorAndConvertorTestGroup
    {
        public const string Id = "HardwareElectronicSensorAndConvertorTestGroup";

        // GroupKey is used both as the TestGroup NameKey and the test's NameKey; the two skip keys
        // feed the TestAttribute.
        public const string HardwareElectronicSensorAndConvertorGroupKey = "HardwareElectronicSensorAndConvertor";
        public const string HardwareElectronicSensorAndConvertorSkippedEntryKey = "HardwareElectronicSensorAndConvertorSkipEntry";
        public const string HardwareElectronicSensorAndConvertorSkippedDetailsKey = "HardwareElectronicSensorAndConvertorSkipDetails";


        // The CG pattern accepts CGOW plus exactly six characters, the same pattern as on the
        // class.
        [TestAttribute("GALRADEX_03",
            TestLevel.Level2, IsAdditional = true, IsAdditionalSelectedByDefault = true,
            NameKey = HardwareElectronicSensorAndConvertorGroupKey,
            SkippedEntryKey = HardwareElectronicSensorAndConvertorSkippedEntryKey,
            SkippedDetaisKey = HardwareElectronicSensorAndConvertorSkippedDetailsKey)]
        [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
        [CGOptiwave15xx(@"^CGOW.{6}$")]
        [JamaInfo("ENTRAD-GALRADEX_SET_490-6", "Hardware / Electronic (Sensor & Convertor)")]
    
        public async Task HardwareElectronicSensorAndConvertor(ConverterOptiwave15xx converter,
        IGdcDeviceCommunicator deviceCommunicator,
        IResultCollector result)
        {
            // Wrapping happens before the first write, so the update request and all reads go
            // through it.
            deviceCommunicator = new GdcResultCollectingCommunicator(deviceCommunicator, result);
            //in this task we are updating the diagnostic data
            var _ = await deviceCommunicator.WriteUInt8(converter.QuickOp_OP_REQ_UPDATE_DIAGNOSTIC_DATA, 1);

            await Task.Delay(2500); //this 2.5 seconds are time for the simulator to response, if it's real device OperationState needs to change to SIM_REQUESTED
            (var valueReadSensor3V3, float valueSensor) = await deviceCommunicator.ReadFloat(converter.DiagSensorVoltage3V3); //value to be check
            // When the read flag is false, no sub-result is added for the sensor voltage and the
            // method moves on to the converter read.
            if (valueReadSensor3V3)
            {
                // For example 3.3 falls inside the window and passes, while 3.5 fails; the bounds
                // also appear as text in both messages, so a change must update the check and the
                // messages together.
                if (Utils.IsInRange(valueSensor, 3.2f, 3.4f))
                {
                    // Both branches pass the same arguments apart from the message and the status,
                    // so the reading is recorded whether it passes or fails.
                    result.AddSubResult(
                      converter.Environment.Translations.SensorVoltageInDefinedRange.Format(new[] { 3.2f.ToString(), 3.4f.ToString() }),
                        valueSensor,
                        converter.Environment.Translations.MiliAmpers.Value,
                        TestStatus.Passed, "="); //if the values are in range then valid
                }
                else
                {
                    result.AddSubResult(
                      converter.Environment.Translations.SensorVoltageNotInDefinedRange.Format(new[] { 3.2f.ToString(), 3.4f.ToString() }),
                        valueSensor,
                        converter.Environment.Translations.MiliAmpers.Value,
                        TestStatus.Failed, "="); //if the values are out of range

                }
            }

            (var valueReadConvertor3V3, float valueConvertor3v3) = await deviceCommunicator.ReadFloat(converter.DiagMainVoltage3V3); //value to be check
            // Console output only; it does not change the collected results.
            System.Console.WriteLine(valueSensor.ToString());
            if (valueReadConvertor3V3)
            {
                // Same window as the sensor rail: e.g. 3.25 passes, 3.1 fails.
                if (Utils.IsInRange(valueConvertor3v3, 3.2f, 3.4f))
                {
                    result.AddSubResult(
                       converter.Environment.Translations.ConverterVoltageInDefinedRange.Format(new[] { 3.2f.ToString(), 3.4f.ToString() }),
                        valueConvertor3v3,
                        converter.Environment.Translations.MiliAmpers.Value,
                        TestStatus.Passed, "="); //if the values are in range then valid
                }
                else
                {
                    // Failed is set only here, when the read succeeded but the value lies outside
                    // the window; an unread value gives neither status.
                    result.AddSubResult(
                       converter.Environment.Translations.ConverterVoltageNotInDefinedRange.Format(new[] { 3.2f.ToString(), 3.4f.ToString() }),
                        valueConvertor3v3,
                        converter.Environment.Translations.MiliAmpers.Value,
                        TestStatus.Failed, "="); //if the values are out of range

                }
            }
            (var valueReadADCVRef, float valueVRef) = await deviceCommunicator.ReadFloat(converter.DiagAdcVRef); //value to be check
            // Console output only, as above.
            System.Console.WriteLine(valueSensor.ToString());
            // As above, a false flag skips the reference-voltage entry entirely, and with this
            // last check the method ends.
            if (valueReadADCVRef)
            {
                // Narrower window around 2.5: e.g. 2.55 passes, 2.7 fails.
                if (Utils.IsInRange(valueVRef, 2.4f, 2.6f))
                {
                    result.AddSubResult(
                    converter.Environment.Translations.ADCReferenceVoltageInDefinedRange.Format(new[] { 2.4f.ToString(), 2.6f.ToString() }),
                        valueVRef,
                        converter.Environment.Translations.MiliAmpers.Value,
                        TestStatus.Passed, "="); //if the values are in range then valid
                }
                else
                {
                    // A reference voltage outside its window, e.g. 2.3, lands here.
                    result.AddSubResult(
                       converter.Environment.Translations.ADCReferenceVoltageNotInDefinedRange.Format(new[] { 2.4f.ToString(), 2.6f.ToString() }),
                        valueVRef,
                        converter.Environment.Translations.MiliAmpers.Value,
                        TestStatus.Failed, "="); //if the values are out of range

                }
            }

        }


    }
}
