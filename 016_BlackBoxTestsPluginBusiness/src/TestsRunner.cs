/*
 * Runs a queue of tests one at a time and reports progress to registered observers, grouping tests
 * by category so that each category's setup runs before its first test and its teardown runs after
 * its last. Start resets the counters, fills the queue and the category counts, then awaits
 * RunAllAsync. RunAllAsync pops tests in order: ExecuteTestAsync runs the category setup through
 * entryCache.LoadAsync, the test runs, and ReportResultAsync updates the counters and releases the
 * category, which can trigger entryCache.PrefetchAsync as teardown. All state, including the
 * observer list, is guarded by syncRoot, and observer callbacks are invoked while that lock is
 * held. Stop cancels the shared token, and the loop ends after the current test.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BlackBoxTestsPlugin.Business.Interfaces;

namespace BlackBoxTestsPlugin.Business
{
    internal class TestsRunner : ITestsRunner
    {
        #region Fields

        /// <summary>
        /// Single lock for the queue, counters, categories and observers; because C# locks are
        /// reentrant, an observer called back inside it may read this runner's properties on the
        /// same thread.
        /// </summary>
        private readonly object syncRoot = new object();
        // observers
        private List<ITestsRunnerObserver> observers = new List<ITestsRunnerObserver>();

        // tests infos
        private EntryCache entryCache;
        /// <summary>
        /// Pending queue: GetNextTest removes each test as it starts, so this list only ever holds
        /// tests not yet run. Categories, keyed by name, track through Level how many registered
        /// tests are not yet reported and through Enabled whether setup has still to run.
        /// </summary>
        private List<ITest> tests = new List<ITest>();

        // categories testInfos categories count
        private SortedDictionary<string, ToggleState> categories = new SortedDictionary<string, ToggleState>();

        // status summary
        private TestsRunnerStatus status;
        /// <summary>
        /// Reset checks this task so a new run cannot start while the previous one is still
        /// finishing its cleanup.
        /// </summary>
        private Task runTask;

        /// <summary>
        /// Sums category setup and teardown times measured here plus each test's own Duration,
        /// SetUpDuration and TearDownDuration.
        /// </summary>
        private TimeSpan totalDuration;
        private int count;
        private int totalRun;
        private int failuresCount;

        /// <summary>
        /// Created by Reset, cancelled by Stop, and disposed and nulled when a run completes.
        /// </summary>
        private CancellationTokenSource cancellationTokenSource;

        #endregion // Fields

        #region public Properties

        public TestsRunnerStatus Status
        {
            get
            {
                lock (syncRoot)
                {
                    return status;
                }
            }
        }

        public int Count
        {
            get
            {
                lock (syncRoot)
                {
                    return count;
                }
            }
        }

        public int TotalRun
        {
            get
            {
                lock (syncRoot)
                {
                    return totalRun;
                }
            }
        }

        public int FailuresCount
        {
            get
            {
                lock (syncRoot)
                {
                    return failuresCount;
                }
            }
        }

        public TimeSpan TotalDuration
        {
            get
            {
                lock (syncRoot)
                {
                    return totalDuration;
                }
            }
        }

        #endregion // public Properties

        #region meta methods

        /// <summary>
        /// The entry cache carries the per-category setup (LoadAsync) and teardown (PrefetchAsync)
        /// work.
        /// </summary>
        public TestsRunner(EntryCache testMetaInfos)
        {
            entryCache = testMetaInfos;
        }

        #endregion // meta methods

        #region public IRunner methods

        public void AddObserver(ITestsRunnerObserver observer)
        {
            lock (syncRoot)
            {
                // Removing first keeps each observer registered once; re-adding an existing
                // observer moves it to the end of the notification order.
                observers.Remove(observer);
                observers.Add(observer);
            }

        }

        public void RemoveObserver(ITestsRunnerObserver observer)
        {
            lock (syncRoot)
            {
                observers.Remove(observer);
            }
        }

        /// <summary>
        /// Returns false for a test that is already queued; duplicates are checked only against
        /// tests still pending, not ones already run.
        /// </summary>
        public bool AddTest(ITest testInfo)
        {
            lock (syncRoot)
            {
                if (tests.Contains(testInfo))
                    return false;

                tests.Add(testInfo);
                // Raises the category's Level so its teardown waits for this test too, which also
                // means a test added while a run is active joins the queue.
                AddCategory(testInfo);
                count = count + 1;
                RaiseTotalCountChanged(count);
            }

            return true;
        }

        public bool RemoveTest(ITest testInfo)
        {
            var removed = false;
            lock (syncRoot)
            {
                // Only pending tests can be removed; the category's Level drops, and a category
                // that reaches zero is dropped by the next ClearCategoriesAsync pass.
                if (!tests.Remove(testInfo))
                    return removed;

                RemoveCategory(testInfo);
                count = count - 1;
                RaiseTotalCountChanged(count);
                removed = true;
            }

            return removed;
        }

        /// <summary>
        /// Completes only after the whole run, including cleanup, has finished; it returns false
        /// without running when Reset refuses because a run is active.
        /// </summary>
        public async Task<bool> Start(IEnumerable<ITest> testInfos)
        {
            if (!Reset())
                return false;

            // Replaces the queue with a copy of the input; unlike AddTest, duplicates are not
            // filtered, and each occurrence raises its category's Level.
            tests = testInfos.ToList();
            tests.ForEach(RegisterTest);
            count = tests.Count;
            RaiseTotalCountChanged(count);

            // The token is captured here, so the Stop that cancels this source reaches every test
            // and setup of this run.
            runTask = RunAllAsync(cancellationTokenSource.Token);
            await runTask;

            return true;
        }

        public bool Stop()
        {
            // Always returns true; if no run is active the source may already be null, and only
            // the status changes to PendingStop.
            SetStatus(TestsRunnerStatus.PendingStop);
            lock (syncRoot)
            {
                if (cancellationTokenSource != null)
                    cancellationTokenSource.Cancel();
            }

            return true;
        }

        public bool Reset()
        {
            lock (syncRoot)
            {
                // A run in progress or a task still completing blocks the reset, leaving every
                // counter and the queue untouched.
                if (status == TestsRunnerStatus.Running || (runTask != null && !runTask.IsCompleted))
                    return false;
                tests.Clear();
                status = TestsRunnerStatus.SettingUp;
                count = 0;
                totalRun = 0;
                failuresCount = 0;
                totalDuration = new TimeSpan();
                // The previous run's source is normally already disposed and nulled on completion;
                // this covers a source created by an earlier Reset but never used.
                cancellationTokenSource?.Dispose();
                cancellationTokenSource = new CancellationTokenSource();
                RaiseStatusChanged(status);
                RaiseTotalCountChanged(count);
                RaiseTotalRunChanged(totalRun);
                RaiseFailuresChanged(failuresCount);
                RaiseDurationChanged(totalDuration);
            }

            return true;
        }

        #endregion

        #region Internals

        /// <summary>
        /// get the next test to be executed
        /// (managed synchronously to avoid multi threading issues)</summary>
        /// <returns></returns>
        private ITest GetNextTest()
        {
            // Takes tests in FIFO order under the lock, returning null once the queue is empty,
            // which ends the run loop.
            ITest result=null;
            lock (syncRoot)
            {
                if (tests.Count > 0)
                {
                    result = tests.First();
                    tests.Remove(result);
                }
            }
            return result;
        }
        
        private void RegisterTest(ITest currentTest)
        {
            AddCategory(currentTest);
        }
        
        #endregion //Internals
        
        #region Status Management

        /// <summary>
        /// Gets the current status.
        /// </summary>
        private TestsRunnerStatus CurrentStatus
        {
            get
            {
                lock (syncRoot)
                {
                    return status;
                }
            }
        }
        
        /// <summary>
        /// Set the current status.
        /// </summary>
        /// <param name="desiredStatus">The new status to set.</param>
        private void SetStatus(TestsRunnerStatus desiredStatus)
        {
            lock (syncRoot)
            {
                status = desiredStatus;
            }

            // Notification happens after the lock is released here, but RaiseStatusChanged takes
            // the lock again for the callbacks.
            RaiseStatusChanged(desiredStatus);
        }

        /// <summary>
        /// Raises the StatusChanged event.
        /// </summary>
        /// <param name="newStatus">The new Status</param>
        private void RaiseStatusChanged(TestsRunnerStatus newStatus)
        {

            lock (syncRoot)
            {
                // Callbacks run synchronously inside the lock, so a slow observer delays the
                // runner and any thread waiting on syncRoot.
                observers.ForEach(o => o.RunnerStatusChanged(newStatus));
            }
        }

        #endregion //Status Management

        #region TotalCounters Management

        /// <summary>
        /// update the structure used to count the categories
        /// adds a category or increments its count
        /// </summary>
        /// <param name="serviceInfo"></param>
        private void AddCategory(ITest serviceInfo)
        {
            // A known category gains one Level per test; a new one is created as ToggleState(true,
            // 1), and that true Enabled flag is what later makes ExecuteTestAsync run its setup.
            if (categories.TryGetValue(serviceInfo.Category, out var testCategory))
            {
                testCategory.Level = testCategory.Level + 1;
            }
            else
            {
                testCategory = new ToggleState(true, 1);
                categories.Add(serviceInfo.Category, testCategory);
            }
        }

        private void RemoveCategory(ITest serviceInfo)
        {
            // An unknown category is ignored; the entry is not removed here even when Level
            // reaches zero.
            if (categories.TryGetValue(serviceInfo.Category, out var testCategory))
            {
                testCategory.Level = testCategory.Level - 1;
            }
        }

        /// <summary>
        /// raises the total count of test updates
        /// </summary>
        private void RaiseTotalCountChanged(int newTotalCount)
        {
            lock (syncRoot)
            {
                observers.ForEach(o => o.TotalCountChanged(newTotalCount));
            }
        }

        /// <summary>
        /// raises the internal counter of run tests event
        /// </summary>
        private void RaiseTotalRunChanged(int newTotalRun)
        {
            lock (syncRoot)
            {
                observers.ForEach(o => o.TotalRunChanged(newTotalRun));
            }
        }

        #endregion //TotalCounters Management

        #region Duration Management

        /// <summary>
        /// Raises the Duration changed event
        /// </summary>
        private void RaiseDurationChanged(TimeSpan newDuration)
        {
            lock (syncRoot)
            {
                observers.ForEach(o => o.TotalDurationChanged(newDuration));
            }
        }
        
        #endregion

        #region Failure Management

        /// <summary>
        /// Raises the Failure changed event
        /// </summary>
        private void RaiseFailuresChanged(int newFailures)
        {
            lock (syncRoot)
            {
                observers.ForEach(o => o.TotalFailuresChanged(newFailures));
            }
        }

        #endregion

        #region TestResults Management

        /// <summary>
        /// raises the current test info status update event
        /// </summary>
        /// <param name="currentTest">the test whose status changed</param>
        private void RaiseTestStatusChanged(ITest currentTest)
        {
            lock (syncRoot)
            {
                observers.ForEach(o => o.TestStatusChanged(currentTest));
            }
        }

        #endregion //TestResults Management

        #region Async Management

        /// <summary>
        /// Runs all test check
        /// </summary>
        private async Task RunAllAsync(CancellationToken tempToken)
        {
            ITest currentTest;
            // Status moves to Running only inside the task, so Reset's check also relies on
            // runTask to refuse a second Start.
            SetStatus(TestsRunnerStatus.Running);
            try
            {
            do
            {
                currentTest = GetNextTest();
                if (currentTest != null)
                {
                    // wait for the category to be ready
                    await RunTestAsync(currentTest, tempToken);

                    // Run the dedicated matching test
                    await currentTest.Run(tempToken);

                    // update counters
                    await ReportResultAsync(currentTest);
                }

                // Drops categories whose Level reached zero through RemoveTest, tearing down any
                // whose setup already ran; ones released by ReleaseCategoryAsync are already gone.
                await ClearCategoriesAsync(false);
            }
            while (currentTest != null && !tempToken.IsCancellationRequested);
            }
            finally
            {
            // Runs even when a step throws or the run is cancelled, tearing down every category
            // whose setup ran and emptying the map before the status turns Completed.
            await ClearCategoriesAsync(true);

            SetStatus(TestsRunnerStatus.Completed);
            DisposeCancellationTokenSource();
            }
        }

        private async Task RunTestAsync(ITest currentTest, CancellationToken tempToken)
        {
            await ExecuteTestAsync(currentTest, tempToken);
            // The test is marked Running only after its category setup finishes, so observers
            // never see it running during the setup.
            currentTest.Status = TestStatus.Running;
            RaiseTestStatusChanged(currentTest);
        }

        private async Task ExecuteTestAsync(ITest currentTest, CancellationToken tempToken)
        {
            bool setUpRequired = false;
            lock (syncRoot)
            {
                // Reading and clearing Enabled in one locked step means only the first test of a
                // category triggers setup; later tests find Enabled false and skip it.
                if (categories.TryGetValue(currentTest.Category, out var testCategory))
                {
                    // the first test of a category runs its setup
                    setUpRequired = testCategory.Enabled;
                    testCategory.Enabled = false;
                }
            }

            // A category missing from the map also skips setup, for example when it was cleared
            // after reaching Level zero.
            if (!setUpRequired)
                return;

            // run setup
            Stopwatch currentTestStepWatch = new Stopwatch();
            currentTestStepWatch.Start();
            // The await sits outside the lock because C# does not allow await inside a lock body.
            await entryCache.LoadAsync(currentTest.Category, tempToken);
            currentTestStepWatch.Stop();
            // Setup time counts toward the total but not toward any single test's Duration.
            totalDuration = totalDuration + currentTestStepWatch.Elapsed;
            RaiseDurationChanged(totalDuration);
        }

        private async Task ReportResultAsync(ITest currentTest)
        {
            lock (syncRoot)
            {
                // Only the Failed status counts as a failure; every reported test raises TotalRun
                // by one whatever its outcome.
                if (currentTest.Status == TestStatus.Failed)
                {
                    failuresCount = failuresCount + 1;
                    RaiseFailuresChanged(failuresCount);
                }

                RaiseTestStatusChanged(currentTest);

                // Example: a test with Duration 1s, SetUpDuration 0.5s and TearDownDuration 0.5s
                // adds 2s, on top of any category setup time added earlier.
                totalDuration = totalDuration + (currentTest.Duration + currentTest.SetUpDuration + currentTest.TearDownDuration);
                RaiseDurationChanged(totalDuration);
                totalRun = totalRun + 1;
                RaiseTotalRunChanged(totalRun);
            }

            // clean things up.
            await ReleaseCategoryAsync(currentTest);
        }

        /// <summary>
        /// releases the category of the test and runs its teardown once the last test of it is done
        /// </summary>
        /// <param name="currentTest"></param>
        private async Task ReleaseCategoryAsync(ITest currentTest)
        {
            bool tearDownRequired = false;
            lock (syncRoot)
            {
                if (categories.TryGetValue(currentTest.Category, out var testCategory))
                {
                    testCategory.Level = testCategory.Level - 1;
                    // Example: with Level 2, the first report leaves 1 and the second reaches 0,
                    // which removes the entry and runs teardown once. Removing the entry under the
                    // lock stops ClearCategoriesAsync from tearing it down a second time.
                    if (testCategory.Level <= 0)
                    {
                        categories.Remove(currentTest.Category);
                        tearDownRequired = true;
                    }
                }
            }

            if (!tearDownRequired)
                return;

            Stopwatch currentTestStepWatch = new Stopwatch();
            currentTestStepWatch.Start();
            // Teardown runs even if the category's setup was skipped, because it does not check
            // Enabled.
            await entryCache.PrefetchAsync(currentTest.Category);
            currentTestStepWatch.Stop();
            totalDuration = totalDuration + currentTestStepWatch.Elapsed;
            RaiseDurationChanged(totalDuration);
        }

        private async Task ClearCategoriesAsync(bool includeAll = false)
        {
            KeyValuePair<string, ToggleState>[] reporters;
            lock (syncRoot)
            {
                // A snapshot is taken under the lock so the awaits below can run without holding
                // it.
                reporters = categories.Where(o => includeAll || o.Value.Level <= 0).ToArray();
            }

            foreach (var reporter in reporters)
            {
                // Enabled still true means setup never ran, so no teardown is needed and the entry
                // is only removed.
                if (!reporter.Value.Enabled)
                {
                    await entryCache.PrefetchAsync(reporter.Key);
                }
                lock (syncRoot)
                {
                    categories.Remove(reporter.Key);
                }
            }
        }
        
        #endregion //Async Management
        #region Setters

        /// <summary>
        /// Disposes the CancelTokenSource instance if any
        /// </summary>
        private void DisposeCancellationTokenSource()
        {
            // Called from the run's finally block, so a later Stop finds no source and only sets
            // PendingStop.
            lock (syncRoot)
            {
                if (cancellationTokenSource != null)
                {
                    cancellationTokenSource.Dispose();
                    cancellationTokenSource = null;
                }
            }
        }

        #endregion //Setters

    }
}
