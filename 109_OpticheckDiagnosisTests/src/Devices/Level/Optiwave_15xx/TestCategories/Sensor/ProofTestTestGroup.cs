/*
 * Runs an interactive loop that shows the measured distance, converted into the unit the device
 * reports, and lets the user pair it with a typed reference value. Update re-reads the distance,
 * Next stores a pair and moves on to a fresh reading, and Finish stores a last pair or ends the
 * loop. Pairs live in a five-slot dictionary where null marks an empty slot. Afterwards each
 * filled slot becomes a report sub-result, or a single Incomplete entry is added when no slot was
 * filled.
 */
using System;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using OpticheckDiagnosis.TestFramework.Communication;
using OpticheckDiagnosis.TestFramework.Communication.Gdc;
using HMI.Base.Communication;
using OpticheckDiagnosis.Tests.Devices.Infrastructure;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using TextResources;
using TextResources.ResourceManager;



namespace OpticheckDiagnosis.Tests.Devices.Level.Optiwave_15xx.TestCategories.Sensor
{
    /// <summary>
    /// Test group for GALRADEX_02, the proof test, which lets the user pair each measured distance with
    /// a reference value they type in.
    /// </summary>
    [TestGroup(NameKey = ProofTestTestGroup.ProofTestGroupKey,
        CategoryNameKey = "Sensor",
        AddReportEntry = true,
        Index = 1,
        TestRun = new[] { "GALRADEX_02" })]
    [CGOptiwave15xx(@"^CGOW.{6}$")]
        internal class ProofTestTestGroup
    {
        public const string Id = "ProofTestTestGroup";

        public const string ProofTestGroupKey = "ProofTest";
        public const string ProofTestSkippedEntryKey = "ProofTestSkipEntry";
        public const string ProofTestSkippedDetailsKey = "ProofTestSkipDetails";


        [TestAttribute("GALRADEX_02",
            TestLevel.Level2,IsAdditional = true,
            NameKey = ProofTestGroupKey,
            SkippedEntryKey = ProofTestSkippedEntryKey,
            SkippedDetaisKey = ProofTestSkippedDetailsKey)]
        [ER(@"^ER\d+\.\d+\.\d+\w\s*(\d*|\(\d{1,2}-\d{1,2}\))$")]
        [CGOptiwave15xx(@"^CGOW.{6}$")]
        [JamaInfo("ENTRAD-GALRADEX_SET_490-3", "Proof test")]
        public async Task ProofTest(ConverterOptiwave15xx converter,
        IGdcDeviceCommunicator deviceCommunicator,
        IResultCollector result)
{


            // Used as the source unit of every Convert call; the target is the LengthUnit id read
            // from the device.
            int deviceLengthUnitId = 49; //the sensor metadata does not contains if the unit is mm or m, this lets us know the unit
            int maxUserInputs = 5; //the length of number of dialogs to show
            // Index of the next slot to fill; only Next with a non-empty input increments it, so
            // the loop ends on its own after five such captures.
            int count = 0; //to count the number of inputs, time maxUserInputs

            deviceCommunicator = new GdcResultCollectingCommunicator(deviceCommunicator, result);


            var unitLibrary = UnitLibraryWrapperBase.CreateUnitLibraryWrapper(UnitLibraryType.GALRADEX); //create library wrapper

            var update = new Option(0, converter.Environment.Translations.Update_Action.Value);
            var next = new Option(1, converter.Environment.Translations.Next_Action.Value);
            var finish = new Option(2, converter.Environment.Translations.Finish_Action.Value);


            // Buttons are told apart afterwards by comparing action.Id with these options' ids 0,
            // 1 and 2.
            var actions = new List<Option> { update, next, finish };

            // Keys 0 to 4 start as null; the loop writes pairs into them by count.
            var valueByIndex = CreateStorage(maxUserInputs);


            (var _, ushort lengthUnitId) = await deviceCommunicator.ReadUInt16(converter.LengthUnit);
            (var _, float valueDistance) = await deviceCommunicator.ReadFloat(converter.DistanceValue);
            // The result is read through .Value in every conversion below, so it must hold a value
            // for the reported unit id.
            var lengthUnitDecimals = unitLibrary.GetDecimalCount(lengthUnitId); //lets us know how many decimals it has the unitOfLenghtId

            // The same convert-then-truncate expression is repeated wherever the distance is
            // refreshed, so shown and stored distances are built the same way.
            var convertedDistance = Utils.TruncateDouble(unitLibrary.Convert(valueDistance, deviceLengthUnitId, lengthUnitId), lengthUnitDecimals.Value);
            var convertedUserInput = convertedDistance;

            var unitName = unitLibrary.UnitIdToUnitName(lengthUnitId); //lets us know the name of the unit

            while (count < maxUserInputs)
            {
                var inputData = new InputData(converter.Environment.Translations.ProofTest_Title.Format(new[] { (count + 1).ToString() }).Value,
                                             converter.Environment.Translations.Distance.Format(new[] { convertedDistance.ToString(), unitName }).Value, //title and subtitle fields
                                             converter.Environment.Translations.ProofTest_ReferenceText.Value, //hint field
                                             unitName, //unit name for the textbox
                                             2, //max length digit input
                                             actions); //the buttons

                var (action, input) = await converter.Environment.UserInteraction.ShowInputMessageBox(inputData);

                // Update leaves count unchanged and only refreshes the distance shown by the next
                // dialog.
                if (action.Id == update.Id)
                {
                    (_, valueDistance) = await deviceCommunicator.ReadFloat(converter.DistanceValue);
                    convertedDistance = Utils.TruncateDouble(unitLibrary.Convert(valueDistance, deviceLengthUnitId, lengthUnitId), lengthUnitDecimals.Value);
                }
                else if (action.Id == next.Id)
                {
                    if (string.IsNullOrEmpty(input))
                    {
                        // With an empty input, declining shows the same step again, while
                        // confirming discards every captured pair and leaves the loop, which later
                        // yields the Incomplete result.
                        var empty = await converter.Environment.UserInteraction.ShowConfirmationMessageBox(converter.Environment.Translations.ProofTest_EmptyReferenceText.Value,
                            converter.Environment.Translations.ProofTest_CancelText.Value);

                        if (!empty)
                        {
                            continue; //show dialog again
                        }
                        else //clean the results
                        {
                            valueByIndex = CreateStorage(maxUserInputs);
                            break; //cancel
                        }
                    }

                    convertedDistance = Utils.TruncateDouble(unitLibrary.Convert(valueDistance, deviceLengthUnitId, lengthUnitId), lengthUnitDecimals.Value);
                    // An input that fails to parse falls back to the measured distance, e.g.
                    // typing abc stores the distance as its own reference.
                    convertedUserInput = double.TryParse(input, out double doubleUserInput) ? doubleUserInput : convertedDistance;
                    valueByIndex[count] = new ValueUserInputPair((float)convertedDistance, (float)convertedUserInput);
                    count++;

                    (_, valueDistance) = await deviceCommunicator.ReadFloat(converter.DistanceValue);//get another value for the nex dialog
                    // The distance is read only after the pair is stored, so the next dialog shows
                    // a new reading.
                    convertedDistance = Utils.TruncateDouble(unitLibrary.Convert(valueDistance, deviceLengthUnitId, lengthUnitId), lengthUnitDecimals.Value);
                }
                else if (action.Id == finish.Id)
                {
                    // count is still below maxUserInputs here, so the slot written always exists;
                    // count is not increased because the loop ends right after.
                    if (!string.IsNullOrEmpty(input)) //if the ok button is pressed and the text is not empty then do last capture
                    {
                        convertedDistance = Utils.TruncateDouble(unitLibrary.Convert(valueDistance, deviceLengthUnitId, lengthUnitId), lengthUnitDecimals.Value);
                        convertedUserInput = double.TryParse(input, out double doubleUserInput) ? doubleUserInput : convertedDistance;
                        valueByIndex[count] = new ValueUserInputPair((float)convertedDistance, (float)convertedUserInput);

                        break; //if finish is clicked then stop
                    }
                    else //if there is no text input in the ok button
                    {
                        // Finish with no input ends at once if at least one pair exists; otherwise
                        // the user must confirm, and declining shows the dialog again.
                        if (valueByIndex.Where(x => x.Value != null).Any()) //stop if values were already captured
                        {
                            break;
                        }
                        else //shows confirmation dialog
                        {
                            var confirmed = await converter.Environment.UserInteraction.ShowConfirmationMessageBox(converter.Environment.Translations.ProofTest_EmptyReferenceText.Value,
                            converter.Environment.Translations.ProofTest_CancelText.Value);

                            if (confirmed)
                            {
                                break;
                            }
                        }
                    }
                }

            }

            // True when nothing was captured or when the storage was reset by a confirmed empty
            // Next.
            if (valueByIndex.All(o => o.Value == null))
            {
                result.AddSubResult(converter.Environment.Translations.ProofTest, TestStatus.Incomplete);
            }

            //iter the value by index and add each value
            foreach (var value in valueByIndex.Where(o => o.Value != null))
            {
                // Each filled slot adds one Distance/Reference entry with TestStatus.None, so the
                // proof test records no pass or fail here.
                result.AddSubResult(converter.Environment.Translations.Distance.Format(new[] { value.Value.ValueRead.ToString(),
                    unitName }), converter.Environment.Translations.Reference.Format(new[] { value.Value.ReferenceValue.ToString() + " " + unitName }), TestStatus.None);
            }


        }

        // Builds a dictionary with keys 0 to maxCapacity − 1, all null; it serves both to set up
        // the storage and to discard captured pairs.
        private Dictionary<int, ValueUserInputPair> CreateStorage(int maxCapacity)
        {
            var dictionary = new Dictionary<int, ValueUserInputPair>();

            for (var i = 0; i < maxCapacity; i++)
            {
                dictionary.Add(i, null);
            }
            return dictionary;
        }

        // Holds one captured pair; both doubles are cast to float when stored, so they carry float
        // precision.
        private class ValueUserInputPair
        {
            public ValueUserInputPair(float valueRead, float referenceValue)
            {
                ValueRead = valueRead;
                ReferenceValue = referenceValue;
            }

            public float ValueRead { get; }
            public float ReferenceValue { get; }
        }
    }
}
