/*
 * Runs black-box tests against a simulation service that it reaches through a service manager.
 * Once per run it records the current access role, logs in with the Service role, and at the end
 * logs back in according to the recorded role. Before each test it fetches the simulation list
 * into a shared field. The tests index that list by position to set values and read them back, to
 * switch simulations on, and to start and stop pulse counting. After each test every simulation
 * reported as on is switched off again, so state does not carry over between tests.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using HMI.Core;
using HMI.Core.BlackBoxTests;
using HMI.Core.Services;
using HMI.Core.Services.WriteLockService.ServiceModel;
using HMI.Core.Services.WriteLockService.ServiceModel.Common;
using HMI.Core.Utils;
using ServiceBlackBoxTests;
using SimulationService.Contract.ServiceModel;

namespace BlackBoxTests.Simulation
{
    /// <summary>
    /// Black-box tests for the <see cref="ISimulationService"/>
    /// </summary>
    [BlackBoxTestClass(typeof(ISimulationService))]
    public class SimulationServiceBlackBoxTests : Test
    {
        /// <summary>
        /// Allowed difference when a value read back as float is compared with the value written,
        /// for example 500 written and 500 read.
        /// </summary>
        private const float Tolerance = 1e-05f;
        /// <summary>
        /// Replaced on each successful SetUp fetch. If a fetch fails, the field keeps its previous
        /// value, which is null before the first success. The tests pick entries by position, so
        /// they depend on the order and count the service returns.
        /// </summary>
        private IEnumerable<ISimulation> simulations;
        /// <summary>
        /// Assigned only when reading the current role succeeds. If it stays null,
        /// OneTimeTearDown's restore call returns without logging in.
        /// </summary>
        private IAccessRoleDetails originalAccessRole;

        /// <summary>
        /// Executed once.
        /// </summary>
        [BlackBoxTestOneTimeSetUp]
        public async Task OneTimeSetUp(IServiceTestContext context)
        {
            // Set the test context properties as member variables
            serviceManager = context.ServiceManager;
            logger = context.Logger;
            cancellationToken = context.CancellationToken;

            // The current role is read before switching to Service; in the reverse order the
            // recorded role would be Service. Exceptions here are logged rather than rethrown, so
            // the tests still run.
            try
            {
                // Make sure we are logged in with adequate access rights.
                await LoadCurrentAccessRole();
                await LogInWithWriteLock();
            }
            catch (Exception ex)
            {
                logger.Error(text: StringResources.GetString(29712),
                    e: ex,
                    filePath: GetType().FullName,
                    40);
            }
        }


        /// <summary>
        /// Executed once.
        /// </summary>
        [BlackBoxTestOneTimeTearDown]
        public async Task OneTimeTearDown()
        {
            try
            {
                // Uses the role captured in OneTimeSetUp to put the session back after the run.
                await LogInWithAccessRoleDetails(originalAccessRole);
            }
            catch (Exception ex)
            {
                logger.Error(text: StringResources.GetString(30166),
                    e: ex,
                    filePath: GetType().FullName,
                    53);
            }
        }


        /// <summary>
        /// Executed before each test.
        /// </summary>
        [BlackBoxTestSetUp]
        public override async Task SetUp(IServiceTestContext context)
        {
            // Set the test context properties as member variables
            serviceManager = context.ServiceManager;
            logger = context.Logger;
            cancellationToken = context.CancellationToken;

            await base.SetUp(context);

            try
            {
                // The service obtained through the out parameter is used only inside the using
                // block that holds the reference returned by Get.
                using (var reference = serviceManager.Get<ISimulationService>(out var service))
                {
                    // Fetch all available simulations
                    var fetchResult = await service.GetSimulations();
                    // Item1 carries the call status and Item2 the payload. The list is stored only
                    // on success.
                    if (fetchResult.Item1.IsSuccess)
                    {
                        simulations = fetchResult.Item2;
                    }
                    else
                    {
                        logger.Error(text: StringResources.GetString(31599), e: null, filePath: GetType().FullName, 73);
                    }
                }
            }
            catch (ServiceManagerException)
            {
                // A failure to obtain the service is turned into a failed assertion instead of an
                // exception leaving SetUp.
                BlackBoxAssert.True(false, StringResources.GetString(30780));
            }
        }

        /// <summary>
        /// Executed after each test. 
        /// </summary>
        [BlackBoxTestTearDown]
        public async Task TearDown()
        {
            try
            {
                // Reset all simulations
                using (var reference = serviceManager.Get<ISimulationService>(out var service))
                {
                    try
                    {
                        // Get the state of all the simulations
                        var ids = new List<string>();
                        // Builds the id list from the cached simulations so one call returns the
                        // on/off state of all of them.
                        simulations.ToList().ForEach(x => ids.Add(x.Id));
                        var stateResult = await service.GetSimulationsState(ids.ToArray());

                        // only reset if service worked
                        if (stateResult.Item1.IsSuccess)
                        {
                            // An empty state result means there is nothing to switch off.
                            if (stateResult.Item2.Count() > 0)
                            {
                                // toggle off all simulations that are on.
                                foreach ((string tag, bool state) in stateResult.Item2)
                                {
                                    // Ignore simulations that are off
                                    if (!state)
                                    {
                                        continue;
                                    }

                                    // Switches the simulation off, undoing the
                                    // ToggleSimulation(true, ...) calls made by the tests.
                                    var opres = await service.ToggleSimulation(false, tag, 0);
                                }
                            }
                        }
                        else
                        {
                            logger.Error(text: StringResources.GetString(31127), e: null, filePath: GetType().FullName, 111);
                        }
                    }
                    catch (Exception exception)
                    {
                        // Errors while resetting are logged so teardown completes and the next
                        // test still runs.
                        logger.Error(text: StringResources.GetString(31076),
                            e: exception,
                            filePath: GetType().FullName,
                            116);
                    }
                }
            }
            catch (ServiceManagerException)
            {
                BlackBoxAssert.True(false, StringResources.GetString(32425));
            }
        }

        /// <summary>
        /// Verifies that a value can be set for the first simulation.
        /// </summary>
        [BlackBoxTest]
        public async Task FirstSimulationSetValueTest()
        {
            try
            {
                CheckCancellationToken();
                using (var reference = serviceManager.Get<ISimulationService>(out var service))
                {
                    // Takes the first cached simulation; the null-conditional only covers a null
                    // element, not an empty list.
                    var tag = simulations.First()?.Id;
                    var opres = await service.SetValue(tag, 500);
                    BlackBoxAssert.True(opres.Item1.IsSuccess,
                        StringResources.GetString(29868));
                    CheckCancellationToken();

                    // Fetch the simulation state
                    var fetchResult = await service.GetSimulations();
                    BlackBoxAssert.True(fetchResult.Item1.IsSuccess, StringResources.GetString(29836));
                    var simulation = fetchResult.Item2.FirstOrDefault(x => x.Id.Equals(tag));

                    // Value is cast to float and compared within Tolerance. A read-back of 500
                    // passes, while 500.1 fails because it is outside 1e-05.
                    BlackBoxAssert.True(((float)simulation.Value).IsEqual(500f, Tolerance), StringResources.GetString(29868));
                }
            }
            catch (ServiceManagerException)
            {
                BlackBoxAssert.True(false, StringResources.GetString(29941));
            }
        }

        /// <summary>
        /// Verifies that the first simulation can be switched on.
        /// </summary>
        [BlackBoxTest]
        public async Task SimulateFirstValueTest()
        {
            try
            {
                CheckCancellationToken();
                using (var reference = serviceManager.Get<ISimulationService>(out var service))
                {
                    // Targets the same first simulation whose value FirstSimulationSetValueTest
                    // writes.
                    var tag = simulations.First()?.Id;

                    // toggle simulation on
                    var resTog = await service.ToggleSimulation(true, tag, 1000);

                    BlackBoxAssert.True(resTog.Item1.IsSuccess,
                        StringResources.GetString(30749));
                }
            }
            catch (ServiceManagerException)
            {
                BlackBoxAssert.True(false, StringResources.GetString(30832));
            }
        }

        /// <summary>
        /// Verifies that a value can be set for the second simulation.
        /// </summary>
        [BlackBoxTest]
        public async Task SecondSimulationSetValueTest()
        {
            try
            {
                CheckCancellationToken();
                using (var reference = serviceManager.Get<ISimulationService>(out var service))
                {
                    // ElementAt(1) needs at least two simulations in the cached list.
                    var tag = simulations.ElementAt(1).Id;
                    var opres = await service.SetValue(tag, 500.0);
                    BlackBoxAssert.True(opres.Item1.IsSuccess,
                        StringResources.GetString(31683));
                    CheckCancellationToken();

                    // Fetch the simulation state - We now test this service internally here in order to ask for the 
                    // correct simulation (the state fetched when configuring is different)
                    var fetchResult = await service.GetSimulations();
                    BlackBoxAssert.True(fetchResult.Item1.IsSuccess, StringResources.GetString(31525));
                    var simulation = fetchResult.Item2.FirstOrDefault(x => x.Id.Equals(tag));

                    // Same read-back check as for the first simulation, applied to the second
                    // entry.
                    BlackBoxAssert.True(((float)simulation.Value).IsEqual(500f, Tolerance), StringResources.GetString(31683));
                }
            }
            catch (ServiceManagerException)
            {
                BlackBoxAssert.True(false, StringResources.GetString(31502));
            }
        }

        /// <summary>
        /// Verifies that the second simulation can be switched on.
        /// </summary>
        [BlackBoxTest]
        public async Task SimulateSecondValueTest()
        {
            try
            {
                CheckCancellationToken();
                using (var reference = serviceManager.Get<ISimulationService>(out var service))
                {
                    // Same second entry that SecondSimulationSetValueTest writes to.
                    var tag = simulations.ElementAt(1).Id;

                    // toggle simulation on
                    var resTog = await service.ToggleSimulation(true, tag, 1000);

                    BlackBoxAssert.True(resTog.Item1.IsSuccess,
                        StringResources.GetString(30801));
                }
            }
            catch (ServiceManagerException)
            {
                BlackBoxAssert.True(false, StringResources.GetString(31158));
            }
        }

        /// <summary>
        /// Verifies that pulse counting can be started and stopped.
        /// </summary>
        [BlackBoxTest]
        public async Task PulseCountingTest()
        {
            try
            {
                CheckCancellationToken();
                // Null here means no SetUp fetch has succeeded yet, so there is no simulation to
                // pick.
                if (simulations == null)
                {
                    BlackBoxAssert.True(false, StringResources.GetString(31375));
                    return;
                }

                using (var reference = serviceManager.Get<ISimulationService>(out var service))

                {
                    // Pulse counting is tried only on a simulation that is both an output and
                    // read-only. If none exists, the test ends without assertions.
                    var tag = simulations.FirstOrDefault(x => x.IsOutput && x.IsReadOnly)?.Id;

                    if (tag != null)
                    {
                        // Enable the simulation
                        var enable = await service.ToggleSimulation(true, tag, 0);
                        BlackBoxAssert.True(enable.Item1.IsSuccess,
                            StringResources.GetString(31459));

                        // Start the test
                        bool status = service.StartReadingPulseCount(tag, null);
                        BlackBoxAssert.True(status, StringResources.GetString(31429));
                        CheckCancellationToken();
                        // Lets counting run for one second before it is stopped. Cancellation is
                        // checked only before this wait.
                        await Task.Delay(1000);

                        // stop the test
                        await service.StopReadingPulseCount(tag);
                    }
                }
            }
            catch (ServiceManagerException)
            {
                BlackBoxAssert.True(false, StringResources.GetString(31269));
            }
        }

        /// <summary>
        /// Logs in again according to the recorded role. LocalEngineer reuses the stored
        /// OperatorPassword, while Engineer and Operator use resource passwords. Service needs no
        /// login because OneTimeSetUp already logged in as Service.
        /// </summary>
        private async Task LogInWithAccessRoleDetails(IAccessRoleDetails accessRoleDetails)
        {
            if (accessRoleDetails == null)
            {
                return;
            }

            try
            {
                using (var reference =
                    serviceManager.Get<IWriteLockService>(out var service))
                {
                    // log in to original role, as the test may have changed the accessrole
                    switch (accessRoleDetails.Role)
                    {
                        case AccessRole.LocalEngineer:
                            var loginresult =
                                await service.LogIn(AccessRole.LocalEngineer, accessRoleDetails.OperatorPassword);
                            BlackBoxAssert.True(loginresult.Item1.IsSuccess, StringResources.GetString(31302));
                            break;
                        case AccessRole.Engineer:
                            var lineresult = await service.LogIn(AccessRole.Engineer, 
                                StringResources.GetString(31660));
                            BlackBoxAssert.True(lineresult.Item1.IsSuccess, StringResources.GetString(31649));
                            break;
                        // The session is already in the Service role, so logging in again would
                        // change nothing.
                        case AccessRole.Service:
                            break;
                        // default is operator, we then want operator with his 
                        // default password
                        default:
                            // Any role not listed above, including Operator, ends with an Operator
                            // login.
                            var logbres = await service.LogIn(AccessRole.Operator, StringResources.GetString(31743));
                            // verify the login
                            BlackBoxAssert.True(logbres.Item1.IsSuccess, StringResources.GetString(31729));
                            break;
                    }
                }
            }
            catch (ServiceManagerException)
            {
                // A failure to obtain the write-lock service becomes a failed assertion.
                BlackBoxAssert.True(false, StringResources.GetString(31715));
            }
        }


        /// <summary>
        /// Reads the session's current role so OneTimeTearDown can restore it later.
        /// </summary>
        private async Task LoadCurrentAccessRole()
        {
            try
            {
                using (var reference = serviceManager.Get<IWriteLockService>(out var service))
                {
                    var loginresult = await service.GetCurrentAccessRole();
                    IAccessRoleDetails item = loginresult.Item2;

                    // The role is stored before the assertion, so a failed status leaves
                    // originalAccessRole unchanged.
                    if (loginresult.Item1.IsSuccess)
                    {
                        originalAccessRole = item;
                    }

                    BlackBoxAssert.True(loginresult.Item1.IsSuccess, StringResources.GetString(31238));
                }
            }
            catch (ServiceManagerException)
            {
                BlackBoxAssert.True(false, StringResources.GetString(31334));
            }
        }


        /// <summary>
        /// Raises the session to the Service role, which the tests need to write values and toggle
        /// simulations.
        /// </summary>
        private async Task LogInWithWriteLock()
        {
            try
            {
                using (var reference = serviceManager.Get<IWriteLockService>(out var service))
                {
                    var loginresult = await service.LogIn(AccessRole.Service, StringResources.GetString(29910));
                    // A rejected login is reported as a failed assertion. The caller in
                    // OneTimeSetUp also logs any exception.
                    BlackBoxAssert.True(loginresult.Item1.IsSuccess, StringResources.GetString(29899));
                }
            }
            catch (ServiceManagerException)
            {
                BlackBoxAssert.True(false, StringResources.GetString(29744));
            }
        }
    }
}
