using HMI.Core;
using HMI.Core.DeviceAccess;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Prism.Events;
using LogLibrary;
using BlackBoxTestsPlugin.Business.Interfaces;
using BlackBoxTestsPlugin.Business.TestAssembly;

namespace BlackBoxTestsPlugin.Business
{
    /// <summary>
    /// Communication test to check communication works fine with devices
    /// </summary>
    internal class DeviceReadTest : TestBase
    {
        #region private member
        /// <summary>
        /// The access to the device driver to communicate with the device
        /// </summary>
        private IDeviceAccess access;

        /// <summary>
        /// the timeout in milliseconds to wait for an arguments to become valid
        /// default is 10 seconds timeout
        /// </summary>
        private const int ReadTimeoutMs = 10000;

        /// <summary>
        /// the argument to read
        /// </summary>
        private IArgument[] arguments = new IArgument[1];

        /// <summary>
        /// used to wait for async device read operation to finish
        /// </summary>
        private AutoResetEvent resultReceived = new AutoResetEvent(false);

        /// <summary>
        /// Did this test passed, did we receive valid argument from device
        /// </summary>
        private bool result = false;

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="argument">The argument to read</param>
        /// <param name="access">The access to device driver</param>
        /// <param name="category">Category of this test</param>
        /// <param name="logger">ILogger</param>
        /// <param name="eventAggregator">EventAggregator</param>
        public DeviceReadTest(IArgument argument, IDeviceAccess access, string category, ILogger logger, IEventAggregator eventAggregator)
            : base(null, null, null, logger, eventAggregator)
        {
            this.access = access;
            arguments[0] = argument;
            Category = category;
        }

        /// <summary>
        /// Name of this test, returns the argument CommuncationId from meta data
        /// if argument doesn't have communication id, return the argument's label
        /// </summary>
        public override string Name
        {
            get
            {
                // The communication id is preferred, then the label, then the raw value. An empty
                // string counts the same as null here.
                if (!string.IsNullOrEmpty(arguments[0].CommunicationId))
                {
                    return arguments[0].CommunicationId;
                }

                if (!string.IsNullOrEmpty(arguments[0].Label.Value))
                {
                    return arguments[0].Label.Value;
                }

                return arguments[0].Value;
            }
        }
        #endregion

        #region public methods

        /// <summary>
        /// The test will first try to connect to device driver and check connect state
        /// Then it will send a read command to device for the argument
        /// Waits for the argument to become valid or timeout happens
        /// If the argument becomes valid then test passed, otherwise, test failed
        /// </summary>
        /// <returns>did this test passed</returns>
        protected override Task<bool> RunInternal()
        {
            // The read runs synchronously and blocks for up to the read timeout before the
            // completed task is returned.
            return Task.FromResult(RunCommunicationTest());
        }
        #endregion

        /// <summary>
        /// Runs device communication request and waits for the value to be valid
        /// </summary>
        /// <returns>result of communication</returns>
        private bool RunCommunicationTest()
        {
            // An offline device fails at once with the generic reason, without waiting for the
            // timeout.
            if (!access.ConnectionState.Online)
            {
                FailureReason = Resources.StidFailureReasonGeneric;
                return false;
            }

            // Clear any signal left over from an earlier run, so the wait below only ends on this
            // run's own callback.
            this.resultReceived.Reset();
            // Start from failed, so a callback that never arrives cannot leave a pass from a
            // previous run.
            this.result = false;
            // The array always holds exactly one argument, so each test reads a single value. The
            // callback is expected to arrive later on another thread, and the wait below ends when
            // it signals.
            access.DeviceCommunication.ReadAsync(this.arguments, this.OnReadCompleted, -1, null, false);
            // Blocks this thread for at most ten seconds (10000 ms). On timeout FailureReason is
            // not set here, so it keeps whatever value it already had.
            if (!this.resultReceived.WaitOne(ReadTimeoutMs))
            {
                return false;
            }

            // This is only reached after OnReadCompleted signalled, so result holds that
            // callback's outcome.
            return result;
        }

        /// <summary>
        /// Gets called when async read operation gets completed.
        /// Analyzes the result to see if the argument is valid and it is
        /// then test passed
        /// </summary>
        /// <param name="readResults">result of read operation</param>
        /// <param name="requestStatus">Status of read operation</param>
        private void OnReadCompleted(IEnumerable<ArgumentResult> readResults, RequestStatus requestStatus)
        {
            // The failure reason is only written for a non-success status, and a success leaves
            // the existing reason untouched.
            if (requestStatus != RequestStatus.Success)
            {
                FailureReason = GenerateFailureReason(readResults);
            }

            // Only the request status decides the outcome. Per-argument validity inside
            // readResults is not checked when the status is Success.
            this.result = requestStatus == RequestStatus.Success;
            // This must come after result is assigned, or the waiting thread could read a stale
            // value.
            this.resultReceived.Set();
        }

        /// <summary>
        /// Generates the failure reason for failed communication test
        /// This information will be shown to user at the end of test run
        /// </summary>
        /// <param name="readResults">Result of read operation to analyze</param>
        /// <returns>failure reason string</returns>
        private string GenerateFailureReason(IEnumerable<ArgumentResult> readResults)
        {
            // A failed request may come back without per-argument results, so it falls back to the
            // generic reason.
            if (readResults == null)
            {
                return Resources.StidFailureReasonGeneric;
            }

            var failureBuilder = new StringBuilder();
            foreach (ArgumentResult result in readResults)
            {
                if (!result.IsValid)
                {
                    // The messages are joined with no separator. If no result is invalid, the
                    // reason is an empty string.
                    failureBuilder.Append(result.ErrorMessage);
                }
            }

            return failureBuilder.ToString();
        }
    }
}
