/*
 * Runs two black-box tests against the device snapshot service, each getting a proxy from
 * serviceManager inside a using block and turning a ServiceManagerException into a failed
 * assertion. DoSnapshotTest requires CreateSnapshot to return a non-empty stream.
 * CancelDoSnapshotTest cancels the call after one second and passes on a TaskCanceledException or
 * on a null or empty stream. The int progress values passed to each callback are written to the
 * debug log.
 */
using System;
using System.Threading.Tasks;
using HMI.Core.BlackBoxTests;
using HMI.Core.Services;
using HMI.Core.Utils;
using DeviceSnapshotService.Contract.ServiceModel;
using System.Threading;
using System.IO;
using ServiceBlackBoxTests;

namespace BlackBoxTests.DeviceSnapshot
{
    [BlackBoxTestClass(typeof(IDeviceSnapshotService))]
    public class DeviceSnapshotServiceTest : Test
    {
        [BlackBoxTest]
        public async Task DoSnapshotTest()
        {
            // arrange
            try
            {
                CheckCancellationToken();

                using (ServiceReference<IDeviceSnapshotService> service = serviceManager.Get<IDeviceSnapshotService>(out IDeviceSnapshotService proxy))
                {
                    (OperationResult result, MemoryStream snapshot, bool encrypted) = await proxy.CreateSnapshot(ShowResult, cancellationToken);
                    CheckCancellationToken();
                    long length = 0;
                    // A null stream leaves length at 0, so the assertion below fails; a non-null
                    // stream is disposed once its length is read.
                    if (snapshot != null)
                        using (snapshot)
                            length = snapshot.Length;
                    BlackBoxAssert.True((length > 0), StringResources.GetString(20946));
                }
            }
            catch (ServiceManagerException)
            {
                // Failing to obtain the service counts as a test failure, not an error.
                BlackBoxAssert.True(false, StringResources.GetString(20776));
            }
        }

        private void ShowResult(int message)
        {
            logger.Debug(StringResources.GetString(21355) + message, StringResources.GetString(21340), 23, StringResources.GetString(20689));
        }

        [BlackBoxTest]
        public async Task CancelDoSnapshotTest()
        {
            // arrange
            try
            {
                CheckCancellationToken();

                using (ServiceReference<IDeviceSnapshotService> service = serviceManager.Get<IDeviceSnapshotService>(out IDeviceSnapshotService proxy))
                {
                    var cts = new CancellationTokenSource();
                    // Cancellation fires 1000 ms after this line, while CreateSnapshot may still
                    // be running.
                    cts.CancelAfter(1000);
                    Task<(OperationResult, MemoryStream, bool)> snapshotTask = proxy.CreateSnapshot(ShowReadSnapshotTestResult, cts.Token);
                    try
                    {
                        (OperationResult result, MemoryStream snapshot, bool encrypted) = await snapshotTask;
                        // If the call completes normally with a non-empty stream despite the
                        // token, this assertion fails.
                        BlackBoxAssert.True(snapshot == null || snapshot.Length.Equals(0), StringResources.GetString(20891));
                    }
                    catch (TaskCanceledException)
                    {
                        //Do nothing. It's okay.
                    }
                }
            }
            catch (ServiceManagerException)
            {
                BlackBoxAssert.True(false, StringResources.GetString(20989));
            }
        }

        /// <summary>
        /// Same as ShowResult but with its own log text, so the cancel test's progress is told
        /// apart in the log.
        /// </summary>
        private void ShowReadSnapshotTestResult(int message)
        {
            logger.Debug(StringResources.GetString(20672) + message, StringResources.GetString(20529), 54, StringResources.GetString(20918));
        }
    }
}
