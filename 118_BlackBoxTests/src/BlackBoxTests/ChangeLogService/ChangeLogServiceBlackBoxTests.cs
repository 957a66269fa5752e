/*
 * Service-level tests that call IChangeLogService.ReadLog directly, using a service obtained from
 * the inherited serviceManager. One test checks that a non-empty log comes back with a successful
 * result. The other cancels the read after 100 ms and expects a Cancelled status. Both turn a
 * ServiceManagerException from getting the service into a failed assertion, and the using block
 * releases the service reference after each call.
 */
using System; // Exception
using System.Collections.Generic; // IEnumerable
using System.Linq; // Enumerable.Count

using System.Threading.Tasks; // Task
using HMI.Core.Services;
using HMI.Core.BlackBoxTests;
using System.Threading; // CancellationTokenSource


using HMI.Core.Utils; // using errors as result pattern ==> OperationStatus
using HMI.Core.DeviceAccess;


// BlackBoxTests -- greybox
// Tests -- Service Level Tests
// Blackbox -- direct access services
namespace BlackBoxTests.ChangeLogService // server side ServiceName + BlackBoxTests
{
    using global::ChangeLogService.Contract.ServiceModel;  // serviceinterface: IChangeLogService

    [BlackBoxTestClass(typeof(IChangeLogService))]  // HMI.Core.BlackBoxTests.BlackBoxTestClass
    public class ChangeLogServiceBlackBoxTests : ServiceBlackBoxTests.Test  // servicemanager for direct access + cancellation tokensource + token
    {


        #region ***** Tests ***************************************************


        [BlackBoxTest]
        public async Task ReadChangeLogTest()
        {
            try
            {
                CheckCancellationToken();


                // call service .......

                using (ServiceReference<IChangeLogService> changeLogService = serviceManager.Get<IChangeLogService>(out IChangeLogService service))
                {
                    Task<(OperationResult result, IEnumerable<IChangeLogEntry> changeLog)> readTask = service.ReadLog(cancellationToken);
                    (OperationResult result, IEnumerable<IChangeLogEntry> changeLog) = await readTask;

                    CheckCancellationToken();

                    // Only a non-empty log is checked: 3 entries with IsSuccess false fail the
                    // test, while 0 entries pass whatever the result.
                    if (changeLog.Count() > 0)
                    {
                        BlackBoxAssert.True(result.IsSuccess, "!!! could not read ChangeLog !!!");
                    }
                }
            }
            catch (ServiceManagerException)
            {
                // Asserting false reports an unavailable service as a test failure instead of
                // letting the exception escape.
                BlackBoxAssert.True(false, "!!! ChangeLogService not available !!!");
            }
        }


        [BlackBoxTest]
        public async Task CancelReadChangeLogTest()
        {
            try
            {
                CheckCancellationToken();


                // call service .......

                using (ServiceReference<IChangeLogService> changeLogService = serviceManager.Get<IChangeLogService>(out IChangeLogService service))
                {
                    // A separate source, not the inherited token, so that only this read is
                    // cancelled.
                    CancellationTokenSource tokenSource = new CancellationTokenSource();
                    Task<(OperationResult result, IEnumerable<IChangeLogEntry> changeLog)> readTask = service.ReadLog(tokenSource.Token);
                    // The read is already running when CancelAfter is set, so the test expects
                    // ReadLog to still be busy 100 ms later; a read that completes sooner is
                    // judged only by the status it already returned.
                    tokenSource.CancelAfter(100);
                    (OperationResult result, IEnumerable<IChangeLogEntry> changeLog) = await readTask;

                    BlackBoxAssert.True(result.Status.Equals(RequestStatus.Cancelled), "!!! ReadLog not cancelled !!!");
                }
            }
            catch (ServiceManagerException)
            {
                BlackBoxAssert.True(false, "!!! ChangeLogService not available !!!");
            }
        }


        #endregion


    }
}
