/*
 * Black-box tests exercise the event log service taken from the service manager: they read the log
 * flat and grouped, cancel a read, and clear the log. Each test borrows a service reference,
 * disposes it in a finally block, and turns a ServiceManagerException into a failed assertion.
 * Clearing the log is done under ManufacturerService. Before logging in as that role, the clear
 * test stores the current role from the write lock service in a shared field. TearDown reads that
 * field and logs back in with the stored role, and does nothing when no role was stored.
 */
namespace BlackBoxTests.EventLogService
{
    using System;
    using System.Threading;
    using System.Linq;
    using System.Threading.Tasks;
    using HMI.Core.BlackBoxTests;
    using HMI.Core.Services;
    using HMI.Core.Utils;
    using HMI.Core.DeviceAccess;
    using global::EventLogService.Contract.ServiceModel;
    using HMI.Core.Services.WriteLockService.ServiceModel;
    using HMI.Core.Services.WriteLockService.ServiceModel.Common;

    /// <summary>
    /// The attribute ties this test class to the IEventLogService contract that every test here
    /// obtains through the service manager.
    /// </summary>
    [HMI.Core.BlackBoxTests.BlackBoxTestClass(typeof(global::EventLogService.Contract.ServiceModel.IEventLogService))]
    public class EventLogServiceBlackBoxTests : ServiceBlackBoxTests.Test
    {
        /// <summary>
        /// SaveAccessRole sets this only when reading the current role succeeds. While it is null,
        /// EnsureAccessRole returns at once and TearDown restores nothing.
        /// </summary>
        private IAccessRoleDetails initialAccessRole;

        /// <summary>
        /// This is registered as the one-time setup hook but does no work, and the context argument
        /// is not used.
        /// </summary>
        [HMI.Core.BlackBoxTests.BlackBoxTestOneTimeSetUp]
        public void OneTimeSetUp(IServiceTestContext context)
        {
        }

        [HMI.Core.BlackBoxTests.BlackBoxTestTearDown]
        public async System.Threading.Tasks.Task TearDown()
        {
            // An exception thrown while restoring the role is logged and not propagated out of
            // TearDown.
            try
            {
                await this.EnsureAccessRole(this.initialAccessRole);
            }
            catch (Exception exception)
            {
                logger.Error(StringResources.GetString(18726), exception, StringResources.GetString(18793), 37);
            }
        }

        [HMI.Core.BlackBoxTests.BlackBoxTest()]
        public async System.Threading.Tasks.Task ReadEventLogTest()
        {
            try
            {
                this.CheckCancellationToken();
                // Get hands the service back through the out parameter and returns a reference,
                // which the finally block disposes. If Get throws ServiceManagerException, the
                // outer catch fails the test.
                var reference = this.serviceManager.Get<IEventLogService>(out var service);
                try
                {
                    OperationResult result;
                    System.Collections.Generic.IEnumerable<ILogEntry> entries;
                    {
                        // The first tuple item carries the request status and the second carries
                        // the entries. Both are kept for the check below.
                        var readResult = await service.ReadLog(this.cancellationToken, int.MaxValue);
                        result = readResult.Item1;
                        entries = readResult.Item2;
                    }

                    this.CheckCancellationToken();
                    // Success is asserted only when entries came back, so an empty result passes
                    // without its status being checked. Count() enumerates the whole sequence.
                    if (entries.Count() > 0)
                    {
                        BlackBoxAssert.True(result.IsSuccess, StringResources.GetString(18506));
                    }
                }
                finally
                {
                    reference?.Dispose();
                }
            }
            catch (ServiceManagerException)
            {
                // The catch covers the whole try, so any ServiceManagerException lands here, not
                // only one from Get. The forced false assertion marks the test as failed.
                BlackBoxAssert.True(false, StringResources.GetString(18874));
            }
        }

        [HMI.Core.BlackBoxTests.BlackBoxTest()]
        public async System.Threading.Tasks.Task ReadEventLogGroupedTest()
        {
            try
            {
                this.CheckCancellationToken();
                var reference = this.serviceManager.Get<IEventLogService>(out var service);
                try
                {
                    OperationResult result;
                    System.Collections.Generic.IEnumerable<System.ValueTuple<ILogEntry, ILogEntry>> groupedEntries;
                    {
                        // The grouped read returns pairs of log entries along with the status, in
                        // the same tuple layout as ReadLog.
                        var readResult = await service.ReadLogGrouped(this.cancellationToken, int.MaxValue);
                        result = readResult.Item1;
                        groupedEntries = readResult.Item2;
                    }

                    this.CheckCancellationToken();
                    // The rule is the same as for the flat read: with zero pairs, the test passes
                    // whatever the status says.
                    if (groupedEntries.Count() > 0)
                    {
                        BlackBoxAssert.True(result.IsSuccess, StringResources.GetString(18435));
                    }
                }
                finally
                {
                    reference?.Dispose();
                }
            }
            catch (ServiceManagerException)
            {
                BlackBoxAssert.True(false, StringResources.GetString(18539));
            }
        }

        [HMI.Core.BlackBoxTests.BlackBoxTest()]
        public async System.Threading.Tasks.Task CancelReadEventLogTest()
        {
            try
            {
                this.CheckCancellationToken();
                var reference = this.serviceManager.Get<IEventLogService>(out var service);
                try
                {
                    // This token source is separate from the test's own token, so cancelling it
                    // affects only this one read.
                    var tokenSource = new System.Threading.CancellationTokenSource();
                    // Cancellation fires 10 milliseconds after this call. The assertion below
                    // expects the read to report Cancelled, so the test relies on the read still
                    // running after this delay.
                    tokenSource.CancelAfter(10);
                    var readResult = await service.ReadLog(tokenSource.Token, int.MaxValue);
                    BlackBoxAssert.True(readResult.Item1.Status.Equals(RequestStatus.Cancelled), StringResources.GetString(19305));
                }
                finally
                {
                    reference?.Dispose();
                }
            }
            catch (ServiceManagerException)
            {
                BlackBoxAssert.True(false, StringResources.GetString(19274));
            }
        }

        [HMI.Core.BlackBoxTests.BlackBoxTest()]
        public async System.Threading.Tasks.Task ClearEventLogTest()
        {
            try
            {
                this.CheckCancellationToken();
                var reference = this.serviceManager.Get<IEventLogService>(out var service);
                try
                {
                    System.Collections.Generic.IEnumerable<ILogEntry> entries;
                    {
                        // Only the entries matter here. The status of this preliminary read is not
                        // checked.
                        var readResult = await service.ReadLog(this.cancellationToken, int.MaxValue);
                        entries = readResult.Item2;
                    }

                    // The clear path runs only on a non-empty log. An empty log leaves the role
                    // untouched, and TearDown then has nothing to restore.
                    if (entries.Count() > 0)
                    {
                        {
                            this.CheckCancellationToken();
                            // The role must be stored before LogIn, because LogIn replaces the
                            // current role with ManufacturerService.
                            await this.SaveAccessRole();
                        }

                        {
                            this.CheckCancellationToken();
                            await this.LogIn();
                        }

                        {
                            this.CheckCancellationToken();
                            // The clear itself is the operation under test, and its status must
                            // report success.
                            var clearResult = await service.ClearLog();
                            BlackBoxAssert.True(clearResult.IsSuccess, StringResources.GetString(18601));
                        }
                    }
                }
                finally
                {
                    reference?.Dispose();
                }
            }
            catch (ServiceManagerException)
            {
                BlackBoxAssert.True(false, StringResources.GetString(18586));
            }
        }

        /// <summary>
        /// This switches the session to ManufacturerService through the write lock service, passing
        /// a resource string as the credential. Only the status item of the login result is
        /// checked.
        /// </summary>
        private async System.Threading.Tasks.Task LogIn()
        {
            try
            {
                var reference = this.serviceManager.Get<IWriteLockService>(out var writeLockService);
                try
                {
                    var loginResult = await writeLockService.LogIn(HMI.Core.AccessRole.ManufacturerService, StringResources.GetString(18681));
                    OperationResult result = loginResult.Item1;
                    BlackBoxAssert.True(result.IsSuccess, StringResources.GetString(18686));
                }
                finally
                {
                    reference?.Dispose();
                }
            }
            catch (ServiceManagerException)
            {
                BlackBoxAssert.True(false, StringResources.GetString(18659));
            }
        }

        /// <summary>
        /// This reads the current role and keeps it only on success. A failed read leaves the field
        /// as it was and still fails the assertion below.
        /// </summary>
        private async System.Threading.Tasks.Task SaveAccessRole()
        {
            try
            {
                var reference = this.serviceManager.Get<IWriteLockService>(out var writeLockService);
                try
                {
                    var roleResult = await writeLockService.GetCurrentAccessRole();
                    OperationResult result = roleResult.Item1;
                    IAccessRoleDetails currentRole = roleResult.Item2;
                    if (result.IsSuccess)
                    {
                        this.initialAccessRole = currentRole;
                    }

                    BlackBoxAssert.True(result.IsSuccess, StringResources.GetString(18627));
                }
                finally
                {
                    reference?.Dispose();
                }
            }
            catch (ServiceManagerException)
            {
                BlackBoxAssert.True(false, StringResources.GetString(18467));
            }
        }

        /// <summary>
        /// This logs back in with the stored role. Operator reuses the password held on the role
        /// details, and ServiceTechnician uses a resource string.
        /// </summary>
        private async System.Threading.Tasks.Task EnsureAccessRole(IAccessRoleDetails accessRole)
        {
            // Null means SaveAccessRole never stored a role, so there is nothing to restore.
            if (accessRole == null)
            {
                return;
            }

            try
            {
                var reference = this.serviceManager.Get<IWriteLockService>(out var writeLockService);
                try
                {
                    switch (accessRole.Role)
                    {
                        case HMI.Core.AccessRole.Operator:
                            {
                                // The Operator login takes its password from the stored role
                                // details rather than from a resource string.
                                var loginResult = await writeLockService.LogIn(HMI.Core.AccessRole.Operator, accessRole.OperatorPassword);
                                OperationResult result = loginResult.Item1;
                                BlackBoxAssert.True(result.IsSuccess, StringResources.GetString(18841));
                            }

                            break;

                        case HMI.Core.AccessRole.ServiceTechnician:
                            {
                                var loginResult = await writeLockService.LogIn(HMI.Core.AccessRole.ServiceTechnician, StringResources.GetString(18831));
                                OperationResult result = loginResult.Item1;
                                BlackBoxAssert.True(result.IsSuccess, StringResources.GetString(18820));
                            }

                            break;

                        case HMI.Core.AccessRole.ManufacturerService:
                            if (!accessRole.Role.Equals(HMI.Core.AccessRole.ManufacturerService))
                            {
                                var loginResult = await writeLockService.LogIn(HMI.Core.AccessRole.ManufacturerService, StringResources.GetString(18920));
                                OperationResult result = loginResult.Item1;
                                BlackBoxAssert.True(result.IsSuccess, StringResources.GetString(18925));
                            }

                            break;

                        // Any role not matched by the cases above is restored by logging in as
                        // Invalid with a resource-string credential, and that login must report
                        // success.
                        default:
                            {
                                var loginResult = await writeLockService.LogIn(HMI.Core.AccessRole.Invalid, StringResources.GetString(18898));
                                OperationResult result = loginResult.Item1;
                                BlackBoxAssert.True(result.IsSuccess, StringResources.GetString(18900));
                            }

                            break;
                    }
                }
                finally
                {
                    reference?.Dispose();
                }
            }
            catch (ServiceManagerException)
            {
                // As in the tests, a ServiceManagerException from getting the write lock service
                // or from the login becomes a failed assertion. When EnsureAccessRole is called
                // from TearDown, that failure is then caught and logged there.
                BlackBoxAssert.True(false, StringResources.GetString(18886));
            }
        }
    }
}
