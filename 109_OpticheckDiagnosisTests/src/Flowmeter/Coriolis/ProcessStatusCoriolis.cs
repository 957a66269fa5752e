/*
 * Holds the Coriolis process checks: entrained gas, current process temperature against its
 * limits, and recorded minimum and maximum temperatures against the same limits. Each method reads
 * its values through the device communicator, where each read yields a success flag and a value,
 * and then writes one or more sub-results to the collector. Temperatures are read in kelvin and
 * reported in °C by subtracting 273.15. A failed read ends a check with a single Incomplete
 * communication-error result.
 */
using System.Threading.Tasks;
using NE107.Lib;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;

namespace OpticheckDiagnosis.Tests.Flowmeter.Coriolis
{
    internal abstract class ProcessStatusCoriolis
    {
        /// <summary>
        /// Carries the same device-code and ER patterns as the other checks but no Test attribute,
        /// and it is virtual so a derived class can replace it.
        /// </summary>
        [CGxFC("^CG43.{6}$","^CG33.{6}$","^CG32.{6}$")]
        [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
        public virtual async Task CheckForEntrainedGas(ConverterFlowmeter converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {

            var communicationSuccessfull = await deviceCommunicator.ReadFloat(converter.EntrainedGasDetection);
            if (!communicationSuccessfull.Item1)
            {
                result.AddSubResult(converter.Environment.Translations.CheckEntrainedGas, converter.Environment.Translations.CommunicationError, TestStatus.Incomplete);
                return;
            }
            var entrainedGasDetection = communicationSuccessfull.Item2;
            // The limit is strictly greater than 10: a reading of 10 passes with No, while 10.5
            // fails with Yes and a required action.
            if (entrainedGasDetection > 10)
                result.AddSubResult(converter.Environment.Translations.CheckEntrainedGas, converter.Environment.Translations.Yes, TestStatus.Failed)
                   .AddRequiredAction(converter.Environment.Translations.EntrainedGasPresent);
            else
                result.AddSubResult(converter.Environment.Translations.CheckEntrainedGas, converter.Environment.Translations.No, TestStatus.OK);
        }
        [Test("MFC_15", TestLevel.Level2)]
        [CGxFC("^CG43.{6}$","^CG33.{6}$","^CG32.{6}$")]
        [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
        public async Task CheckProcessTemperaturePlausibility(ConverterFlowmeter converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {

            // All three reads run even if an earlier one fails; their flags are only combined in
            // the check below.
            var communicationSuccessfull = await deviceCommunicator.ReadFloat(converter.ProcessTemperature);
            var okCrt = communicationSuccessfull.Item1;
            var crtTemp = communicationSuccessfull.Item2;

            communicationSuccessfull = await deviceCommunicator.ReadFloat(converter.MinimumProcessTemperature);
            var okMin = communicationSuccessfull.Item1;
            var minTemp = communicationSuccessfull.Item2;

            communicationSuccessfull = await deviceCommunicator.ReadFloat(converter.MaximumProcessTemperature);
            var okMax = communicationSuccessfull.Item1;
            var maxTemp = communicationSuccessfull.Item2;
            if (!(okCrt && okMin && okMax))
            {
                result.AddSubResult(converter.Environment.Translations.CurrentProcessTemperature, converter.Environment.Translations.CommunicationError, TestStatus.Incomplete);
                return;
            }
            // Both limits are inclusive, so a temperature equal to the minimum or maximum is OK;
            // for example 293.15 K against limits of 233.15 K and 423.15 K reports 20 °C as OK.
            if (crtTemp > maxTemp || crtTemp < minTemp)
            {
                // Out of range is reported as Incomplete rather than Failed, with the converted
                // value and a required action.
                result.AddSubResult(converter.Environment.Translations.CurrentProcessTemperature, crtTemp - 273.15, "°C", TestStatus.Incomplete, "=").AddRequiredAction(converter.Environment.Translations.ProcessTemperatureOutOfRange);
            }
            else
            {
                result.AddSubResult(converter.Environment.Translations.CurrentProcessTemperature, crtTemp - 273.15, "°C", TestStatus.OK, "=");
            }
        }

        [Test("MFC_16", TestLevel.Level2)]
        [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
        [CGxFC("^CG43.{6}$","^CG33.{6}$","^CG32.{6}$")]
        public async Task CheckMinMaxProcessTemperature(ConverterFlowmeter converter, IGdcDeviceCommunicator deviceCommunicator, IResultCollector result)
        {
            // Four reads are made before any flag is checked: recorded minimum and maximum, then
            // the configured minimum and maximum limits.
            var communicationSuccessfull = await deviceCommunicator.ReadFloat(converter.MinimumRecordedProcessTemperature);
            var okMinRec = communicationSuccessfull.Item1;
            var minRecTemp = communicationSuccessfull.Item2;

            communicationSuccessfull = await deviceCommunicator.ReadFloat(converter.MaximumRecordedProcessTemperature);
            var okMaxRec = communicationSuccessfull.Item1;
            var maxRecTemp = communicationSuccessfull.Item2;

            communicationSuccessfull = await deviceCommunicator.ReadFloat(converter.MinimumProcessTemperature);
            var okMin = communicationSuccessfull.Item1;
            var minTemp = communicationSuccessfull.Item2;

            communicationSuccessfull = await deviceCommunicator.ReadFloat(converter.MaximumProcessTemperature);
            var okMax = communicationSuccessfull.Item1;
            var maxTemp = communicationSuccessfull.Item2;

            // A failure in any of the four reads yields one Incomplete result under the
            // maximum-recorded label and no minimum result.
            if (!(okMinRec && okMaxRec && okMin && okMax))
            {
                result.AddSubResult(converter.Environment.Translations.MaximumRecordedProcessTemperature, converter.Environment.Translations.CommunicationError, TestStatus.Incomplete);
                return;
            }

            // The two recorded values are judged independently, so both can raise separate
            // required actions; equality with a limit counts as OK.
            if (maxRecTemp > maxTemp)
            {
                result.AddSubResult(converter.Environment.Translations.MaximumRecordedProcessTemperature, maxRecTemp - 273.15, "°C", TestStatus.Incomplete, "=").AddRequiredAction(converter.Environment.Translations.Maximum_Process_Temp_Was_Exceeded);
            }
            else
            {
                result.AddSubResult(converter.Environment.Translations.MaximumRecordedProcessTemperature, maxRecTemp - 273.15, "°C", TestStatus.OK, "=");
            }

            // For example, a recorded minimum of 223.15 K with a limit of 233.15 K reports -50 °C
            // as Incomplete.
            if (minRecTemp < minTemp)
            {
                result.AddSubResult(converter.Environment.Translations.MinimumRecordedProcessTemperature, minRecTemp - 273.15, "°C", TestStatus.Incomplete, "=").AddRequiredAction(converter.Environment.Translations.Maximum_Process_Temp_Was_Underrun);
            }
            else
            {
                result.AddSubResult(converter.Environment.Translations.MinimumRecordedProcessTemperature, minRecTemp - 273.15, "°C", TestStatus.OK, "=");
            }
        }
    }
}
