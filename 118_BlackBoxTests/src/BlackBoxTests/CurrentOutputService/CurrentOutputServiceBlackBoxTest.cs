/*
 * Black-box tests for a current-output service call its terminal API asynchronously and check the
 * OperationResult each call returns. Every test first lists the valid terminals, asserts that the
 * listing succeeded and returns early if it did not. For each terminal a test then reads the
 * parameter set with GetParams and, depending on the test, writes values through SetParam using
 * the parameter Id from that read. Depending on the test, a failed or canceled parameter read
 * stores that result or ends the terminal loop with break, so later terminals are not visited.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using CurrentOutputService.Contract.ServiceModel;
using CurrentOutputService.Contract.ServiceModel.Parameters;
using HMI.Core.BlackBoxTests;
using HMI.Core.Parameters;
using HMI.Core.Services;
using HMI.Core.Utils;

namespace BlackBoxTests.CurrentOutputService
{
    /// <summary>
    /// The attribute argument is the service contract type that these tests target.
    /// </summary>
    [BlackBoxTestClass(typeof(global::CurrentOutputService.Contract.ServiceModel.ICurrentOutputService))]
    internal class CurrentOutputServiceBlackBoxTest : ServiceBlackBoxTests.Test
    {
        /// <summary>
        /// Every test calls the service through this shared field; each call returns a tuple whose
        /// Item1 is the OperationResult and whose Item2 is the payload.
        /// </summary>
        private ICurrentOutputService mCurrentOutput;


        [BlackBoxTestOneTimeSetUp]
        public void OneTimeSetUp(IServiceTestContext arg)
        {
            // Runs once before the tests and keeps the context's service manager for the lifetime
            // of this test class.
            serviceManager = arg.ServiceManager;
        }

        [BlackBoxTestOneTimeTearDown]
        public void OneTimeTearDown()
        {
        }

        [BlackBoxTestTearDown]
        public void TearDown()
        {
        }

        [BlackBoxTest()]
        public async Task GetValidTerminalsAsync()
        {
            // Only the status in Item1 is asserted; the terminal list in Item2 is taken but not
            // checked.
            var termRes = await mCurrentOutput.GetValidTerminals();
            BlackBoxAssert.True(termRes.Item1.IsSuccess, "GetValidTerminals shall be successfull.");
            IEnumerable<ITerminalInfo> terminals = termRes.Item2;
        }

        [BlackBoxTest()]
        public async Task ReadTerminalParamsAsync()
        {
            var termRes = await mCurrentOutput.GetValidTerminals();
            BlackBoxAssert.True(termRes.Item1.IsSuccess, "GetValidTerminals shall be successfull.");
            IEnumerable<ITerminalInfo> terminals = termRes.Item2;
            // Failure is already reported by the assertion above, and returning here keeps the
            // loop from enumerating a list returned by a failed or canceled call.
            if (termRes.Item1.IsFailedOrCanceled)
            {
                return;
            }

            // Starts as success so that an empty terminal list passes. The loop replaces it with
            // the first failed or canceled read and stops, so a failure on terminal 2 of 3 leaves
            // terminal 3 unread.
            OperationResult valTest = OperationResult.Success();

            foreach(ITerminalInfo terminal in terminals)
            {
                var paramRes = await mCurrentOutput.GetParams(terminal.Id);
                OperationResult res = paramRes.Item1;
                ITerminalParams param = paramRes.Item2;
                if (res.IsFailedOrCanceled)
                {
                    valTest = res;
                    break;
                }
            }
            // There is one assertion for all terminals, placed after the loop; it reports only the
            // first failure.
            BlackBoxAssert.True(valTest.IsSuccess, "GetValidTerminals - GetTerminalParameters shall be successfull for each terminal.");
        }

        [BlackBoxTest()]
        public async Task SetMeasurementAsync()
        {
            var termRes = await mCurrentOutput.GetValidTerminals();
            BlackBoxAssert.True(termRes.Item1.IsSuccess, "GetValidTerminals shall be successfull.");
            IEnumerable<ITerminalInfo> terminals = termRes.Item2;
            // Unlike ReadTerminalParamsAsync, this returns on any non-success status, not only on
            // failed or canceled.
            if (!termRes.Item1.IsSuccess)
            {
                return;
            }

            foreach (ITerminalInfo terminal in terminals)
            {
                var paramsResult = await this.mCurrentOutput.GetParams(terminal.Id);
                OperationResult res = paramsResult.Item1;
                ITerminalParams param = paramsResult.Item2;
                if(res.IsFailedOrCanceled)
                {
                    break;
                }

                // These values are read before the write and again after the re-read, but they
                // stay in locals; nothing compares them.
                int measurement = param.Measurement.Value;
                IParamInfo paramInfo = param[ITerminalParamsDescriptors.CurrentModeDesc.CurrentMode];
                string strParam = paramInfo.ValueString;
                bool visible = paramInfo.IsVisible;
                // Writes the string "1" to the measurement parameter, addressed by the Id from
                // this terminal's read. The returned status is not asserted.
                OperationResult setRes = await this.mCurrentOutput.SetParam(terminal.Id, param.Measurement.Id, "1");

                // Re-reads the whole parameter set so the state after the write is fetched from
                // the service rather than taken from the earlier object.
                paramsResult = await this.mCurrentOutput.GetParams(terminal.Id);
                res = paramsResult.Item1;
                param = paramsResult.Item2;
                measurement = param.Measurement.Value;
                paramInfo = param[ITerminalParamsDescriptors.CurrentModeDesc.CurrentMode];
                strParam = paramInfo.ValueString;
                visible = paramInfo.IsVisible;
            }
        }

        [BlackBoxTest()]
        public async Task SetTerminalParamsAsync()
        {
            // Both results start as Canceled and are overwritten by the first read or write before
            // any assertion uses them.
            OperationResult valTest = OperationResult.Canceled();
            OperationResult setTest = OperationResult.Canceled();

            var termRes = await mCurrentOutput.GetValidTerminals();
            BlackBoxAssert.True(termRes.Item1.IsSuccess, "GetValidTerminals shall be successfull.");
            IEnumerable<ITerminalInfo> terminals = termRes.Item2;
            if (!termRes.Item1.IsSuccess)
            {
                return;
            }

            foreach (ITerminalInfo terminal in terminals)
            {
                var paramsResult = await this.mCurrentOutput.GetParams(terminal.Id);
                OperationResult res = paramsResult.Item1;
                ITerminalParams param = paramsResult.Item2;
                valTest = res;
                if(res.IsFailedOrCanceled)
                {
                    break;
                }

                // Collects the written value strings in enumeration order so they can be compared
                // with the re-read below.
                List<string> sendValues = new List<string>();

                //send value back to device
                foreach (IParamInfo paramValue in param.Values)
                {
                    sendValues.Add(paramValue.ValueString);
                    // Writes each parameter's current value back unchanged, so a correct service
                    // leaves the terminal as it was. For example, a value read as "4" is sent as
                    // "4" and must read back as "4".
                    OperationResult setRes = await this.mCurrentOutput.SetParam(terminal.Id, paramValue.Id, paramValue.ValueString);
                    setTest = setRes;
                    BlackBoxAssert.True(setTest.IsSuccess, "Setting the terminal parameter shall be successful.");
                }

                //check if send values are correct
                paramsResult = await this.mCurrentOutput.GetParams(terminal.Id);
                res = paramsResult.Item1;
                param = paramsResult.Item2;
                valTest = res;

                BlackBoxAssert.True(valTest.IsSuccess, "Setting parameter shall succeed.");

                // A different parameter count after the writes fails the test without any value
                // comparison, since the positions would no longer line up.
                if (sendValues.Count() != param.Values.Count())
                {
                    BlackBoxAssert.True(false, "Updating some parameter failed");
                }
                else
                {
                    // The running index pairs the nth re-read value with the nth written one, so
                    // the check relies on param.Values enumerating in the same order on both
                    // reads.
                    int i = 0;
                    foreach (IParamInfo paramValue in param.Values)
                    {
                        BlackBoxAssert.True(sendValues[i++] == paramValue.ValueString, "Send values are not correct: " + paramValue.ValueString + " is not equal to Plausibility param");
                    }
                }
            }
        }


        [BlackBoxTest()]
        public async Task SetErrorCurrentAsync()
        {
            OperationResult valTest = OperationResult.Canceled();

            var termRes = await mCurrentOutput.GetValidTerminals();
            BlackBoxAssert.True(termRes.Item1.IsSuccess, "GetValidTerminals shall be successfull.");
            IEnumerable<ITerminalInfo> terminals = termRes.Item2;
            if (!termRes.Item1.IsSuccess)
            {
                return;
            }

            foreach (ITerminalInfo terminal in terminals)
            {
                var paramRes = await mCurrentOutput.GetParams(terminal.Id);
                OperationResult res = paramRes.Item1;
                ITerminalParams param = paramRes.Item2;
                valTest = res;
                if (res.IsFailedOrCanceled)
                {
                    break;
                }

                double err_before = param.ErrorCurrent.Value;

                // Expects 0.003 and 0.022 to be accepted and 0.221 rejected as out of range.
                // float.ToString() formats with the current culture, so the decimal separator sent
                // follows the thread's culture.
                float val = 0.003f;
                // The Id comes from this terminal's own parameter set, so each terminal is written
                // through its own parameter id.
                string pidErrorCurrent = param.ErrorCurrent.Id;
                OperationResult val1 = await mCurrentOutput.SetParam(terminal.Id, pidErrorCurrent, val.ToString());
                BlackBoxAssert.True(val1.IsSuccess, string.Format("setting error signal current correction {0}mA shall be successfull.", val));        //setting paameters shall be successfull.

                val = 0.022f;
                OperationResult val2 = await mCurrentOutput.SetParam(terminal.Id, pidErrorCurrent, val.ToString());
                BlackBoxAssert.True(val2.IsSuccess, string.Format("setting error signal current correction {0}mA shall be successfull.", val));        //setting paameters shall be successfull.

                val = 0.221f;
                OperationResult val3 = await mCurrentOutput.SetParam(terminal.Id, pidErrorCurrent, val.ToString());
                // BlackBoxAssert.False inverts the check: here the test passes only when the
                // service refuses the value.
                BlackBoxAssert.False(val3.IsSuccess, string.Format("setting error signal current correction {0}mA shall not be successfull (out of range).", val));
            }

        }

        [BlackBoxTest()]
        public async Task SetLowFlowCutoffAsync()
        {
            OperationResult valTest = OperationResult.Canceled();

            var termRes = await mCurrentOutput.GetValidTerminals();
            BlackBoxAssert.True(termRes.Item1.IsSuccess, "GetValidTerminals shall be successfull.");
            IEnumerable<ITerminalInfo> terminals = termRes.Item2;
            if (!termRes.Item1.IsSuccess)
            {
                return;
            }

            foreach (ITerminalInfo terminal in terminals)
            {
                var paramRes = await mCurrentOutput.GetParams(terminal.Id);
                OperationResult res = paramRes.Item1;
                ITerminalParams param = paramRes.Item2;
                if (res.IsFailedOrCanceled)
                {
                    break;
                }

                double hysteresisBefore = param.LowFlowCutoffHysteresis.Value;

                // Expects 0 and 20 to be accepted and 1000000 rejected. They are written in that
                // order, so when the last write is refused the hysteresis stays at 20.
                float val = 0;
                string pidLowFlow = param.LowFlowCutoffHysteresis.Id;

                OperationResult val1 = await mCurrentOutput.SetParam(terminal.Id, pidLowFlow, val.ToString());
                valTest = val1;
                BlackBoxAssert.True(valTest.IsSuccess, string.Format("Setting Low Flow Cutoff Hysteresis {0}˚ shall be successfull (valid value).", val));        //setting paameters shall be successfull.

                val = 20;

                OperationResult val3 = await mCurrentOutput.SetParam(terminal.Id, pidLowFlow, val.ToString());
                valTest = val3;
                BlackBoxAssert.True(valTest.IsSuccess, string.Format("Setting Low Flow Cutoff Hysteresis {0}˚ shall be successfull (valid value).", val));        //setting paameters shall be successfull.

                // A deliberately large value that the service is expected to reject as invalid.
                val = 1000000;
                OperationResult val2 = await mCurrentOutput.SetParam(terminal.Id, pidLowFlow, val.ToString());
                valTest = val2;
                BlackBoxAssert.False(valTest.IsSuccess, string.Format("setting Low Flow Cutoff Hysteresis {0}˚ shall not be successfull (invalid value).", val));

            }

        }
    }
}
