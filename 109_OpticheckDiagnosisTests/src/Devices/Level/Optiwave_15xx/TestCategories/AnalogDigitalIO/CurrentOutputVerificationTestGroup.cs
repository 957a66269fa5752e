/*
 * Drives the device's current-loop simulation through five fixed output values and records, for
 * each one, the reading the user types into a dialog. It writes the simulation type once, and
 * then, for each step, writes the simulated value, waits a second, asks the user and adds an
 * unrated sub-result holding the typed entry. After the last step it writes 0 back to the
 * simulation type. Device calls go through a result-collecting wrapper, while the dialogs and
 * texts come from the converter's environment.
 */
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;
using OpticheckDiagnosis.TestFramework.Communication.Gdc;
using OpticheckDiagnosis.Tests.Devices.Infrastructure;
using System.Collections.Generic;
using System.Threading.Tasks;
using TextResources;
using TextResources.ResourceManager;

namespace OpticheckDiagnosis.Tests.Devices.Level.Optiwave_15xx.TestCategories.AnalogDigitalIO
{
    /// <summary>
    /// Test group for GALRADEX_05, a service-level test that needs a login. It steps the loop through
    /// simulated currents, and the user records what they measure.
    /// </summary>
    [TestGroup(NameKey = CurrentOutputVerificationTestGroup.CurrentOutputVerificationGroupKey,
        CategoryNameKey = "AnalogDigitalIO",
        AddReportEntry = true,
        Index = 2,
        TestRun = new[] { "GALRADEX_05" })]
    [CGOptiwave15xx(@"^CGOW.{6}$")]
    internal class CurrentOutputVerificationTestGroup
    {
        public const string Id = "CurrentOutputVerificationTestGroup";

        public const string CurrentOutputVerificationGroupKey = "CurrentOutputVerification";
        public const string CurrentOutputVerificationSkippedEntryKey = "CurrentOutputVerificationSkipEntry";
        public const string CurrentOutputVerificationSkippedDetailsKey = "CurrentOutputVerificationSkipeDetails";


        // The CG pattern accepts CGOW plus exactly six characters; the ER pattern accepts ER,
        // three dot-separated numbers and a word character, then optional digits or a bracketed
        // range such as (1-12).
        [TestAttribute("GALRADEX_05",
            TestLevel.Level2, IsAdditional = true, RequiresLogin =true,
            NameKey = CurrentOutputVerificationGroupKey,
            SkippedEntryKey = CurrentOutputVerificationSkippedEntryKey,
            SkippedDetaisKey = CurrentOutputVerificationSkippedDetailsKey)]
        [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
        [CGOptiwave15xx(@"^CGOW.{6}$")]
        [JamaInfo("ENTRAD-GALRADEX_SET_490-9", "Current Output Verification (Quality control)")]
        public async Task CurrentOutputVerification(ConverterOptiwave15xx converter,
        IGdcDeviceCommunicator deviceCommunicator,
        IResultCollector result)
        { 
            // Device reads and writes below go through this wrapper, which is given the same
            // result collector.
            deviceCommunicator = new GdcResultCollectingCommunicator(deviceCommunicator, result);

            // Each simulated current maps to a value on a linear scale, (key − 4) / 16 × 100, so
            // 12 gives (12 − 4) / 16 × 100 = 50.
            var currentByRanges = new Dictionary<float, float>()
            {
                {4.0f, 0.0f},
                {8.0f, 25.0f },
                {12.0f, 50.0f},
                {16.0f, 75.0f },
                {20.0f, 100.0f}
            };
            // Written once before the loop; the 0 written at the end sets this register back after
            // all five steps.
            var simulationTypeDisable = await deviceCommunicator.WriteUInt16(converter.SimulationVariableType, 8); // simulation current loop
                                                                                                                    //wait between changes

            await Task.Delay(1000);
            var stepCounter = 1;
            foreach (var item in currentByRanges)
            {
                var currentValue = item.Key;
                var currentRange = item.Value;
                //set simulated current value
                var setValueLevelVariable = await deviceCommunicator.WriteFloat(converter.SimulationVariableValue, currentValue);
                await Task.Delay(1000);


                // The dialog text shows the step as stepCounter of currentByRanges.Count, e.g. 1
                // of 5, followed by the simulated value and its scale value.
                var (_, input) = await converter.Environment.UserInteraction.ShowInputMessageBox(
                    converter.Environment.Translations.CurrentOutputVerification.Value,
                    converter.Environment.Translations.CurentOuputVerificationDialog.Format(new[] { stepCounter.ToString(),
                    currentByRanges.Count.ToString(), System.Environment.NewLine, currentValue.ToString(), currentRange.ToString(), System.Environment.NewLine }).Value);
                 
               
                // The typed entry is stored as entered with TestStatus.None, so these steps add no
                // pass or fail of their own.
                result.AddSubResult(converter.Environment.Translations.SimulatedOfRange.Format(new[] { currentValue.ToString(), currentRange.ToString(), System.Environment.NewLine }), 
                    input, converter.Environment.Translations.MiliAmpers.Value, TestStatus.None, "=");

                stepCounter++;
            }

            var simulationTypeEnable = await deviceCommunicator.WriteUInt16(converter.SimulationVariableType, 0); //disable

        }
    }
}
