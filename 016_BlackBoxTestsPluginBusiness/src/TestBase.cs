using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BlackBoxTestsPlugin.Business.Interfaces;
using BlackBoxTestsPlugin.Business.TestAssembly;
using HMI.Core.BlackBoxTests;
using LogLibrary;
using Prism.Events;

namespace BlackBoxTestsPlugin.Business
{
    /// <summary>
    /// Base class for black box tests
    /// </summary>
    internal abstract class TestBase : ITest
    {
        /// <summary>
        /// This method is executed as the test itself
        /// </summary>
        protected ITestMethod RunAction;

        /// <summary>
        /// This method will be called before the test
        /// </summary>
        protected ITestMethod SetUpAction;

        /// <summary>
        /// This method will be called after the test
        /// </summary>
        protected ITestMethod TearDownAction;

        protected readonly IEventAggregator EventAggregator;
        private readonly ILogger _logger;
        private string _category;
        private TimeSpan _duration;
        private TimeSpan _setupDuration;
        private TimeSpan _tearDownDuration;
        private string _failureReason;
        protected TestStatus CurrentStatus;

        /// <summary>
        /// A test can consist of other tests 
        /// </summary>
        protected List<ITest> ChildTests = new List<ITest>();


        #region Constructor

        protected TestBase(ITestMethod runAction, ITestMethod setUpAction, ITestMethod tearDownAction, ILogger logger, IEventAggregator eventAggregator)
        {
            RunAction = runAction;
            SetUpAction = setUpAction;
            EventAggregator = eventAggregator;
            _logger = logger;
            TearDownAction = tearDownAction;
        }

        protected TestBase(IEventAggregator eventAggregator)
        {
            EventAggregator = eventAggregator;
        }

        #endregion

        #region Properties

        protected ILogger Logger
        {
            get { return _logger; }
        }

        /// <summary>
        /// The category of the test
        /// </summary>
        public string Category
        {
            get { return _category; }
            protected set { _category = value; }
        }

        /// <summary>
        /// The name of the test
        /// </summary>
        public abstract string Name { get; }

        /// <summary>
        /// The time the test takes to execute
        /// </summary>
        public TimeSpan Duration
        {
            get { return _duration; }
            protected set { _duration = value; }
        }

        /// <summary>
        /// The time the setup takes for the test
        /// </summary>
        public TimeSpan SetUpDuration
        {
            get { return _setupDuration; }
            protected set { _setupDuration = value; }
        }

        /// <summary>
        /// The time TearDown takes for the test
        /// </summary>
        public TimeSpan TearDownDuration
        {
            get { return _tearDownDuration; }
            protected set { _tearDownDuration = value; }
        }

        /// <summary>
        /// When a test fails there a reason for its failure
        /// </summary>
        public string FailureReason
        {
            get { return _failureReason; }
            protected set { _failureReason = value; }
        }

        /// <summary>
        /// A test can have status to indicate progress
        /// </summary>
        public TestStatus Status
        {
            get { return CurrentStatus; }
            set
            {
                // Only the reset value and Running can be set from outside; Passed and Failed are
                // assigned only by Run through CurrentStatus, so callers cannot force a result.
                if (value == default(TestStatus) || value == TestStatus.Running)
                {
                    CurrentStatus = value;
                }
            }
        }

        public IEnumerable<ITest> Tests => ChildTests;

        #endregion

        #region Methods
        /// <summary>
        /// The ability to run a test and return its result
        /// </summary>
        /// <returns></returns>
        public async Task<bool> Run(CancellationToken cancellationToken)
        {
            List<Exception> exceptions = new List<Exception>();
            var stopwatch = new Stopwatch();
            var setupWatch = new Stopwatch();
            var tearDownWatch = new Stopwatch();

            bool tmpResult = false,
             setUp = false;

            FailureReason = "";

            Log_TestStarted();
            try
            {

                //Run Setup
                setupWatch.Start();
                setUp = await SetUp(cancellationToken);
                // Elapsed is read before Stop, so the setup time is captured even if the
                // measurement order changes; if SetUp throws, SetUpDuration keeps its previous
                // value.
                SetUpDuration = setupWatch.Elapsed;
                setupWatch.Stop();

                // A setup returning false skips the test, leaves tmpResult false and therefore
                // marks the test Failed with an empty FailureReason.
                if (setUp)
                {
                    // Do test 
                    stopwatch.Start();
                    tmpResult = await RunInternal();
                }

            }
            catch (AggregateException e)
            {
                // A single inner exception is unwrapped so the reason names the real cause;
                // several inner exceptions are flattened and logged one by one, but FailureReason
                // stays empty.
                if (e.InnerExceptions.Count == 1)
                {
                    var exception = e.InnerExceptions.First();
                    exceptions.Add(exception);

                    // Assertion failures keep the full ToString text, including the stack trace,
                    // while other exceptions keep only their message.
                    if (exception is BlackBoxAssertionException)
                    {
                        FailureReason = exception.ToString();
                    }
                    else
                    {
                        FailureReason = exception.Message;
                    }
                }
                else
                {
                    var flatten = e.Flatten();

                    foreach (Exception f in flatten.InnerExceptions)
                    {
                        exceptions.Add(f);
                    }
                }
            }
            catch (BlackBoxAssertionException a)
            {
                exceptions.Add(a);
                FailureReason = a.ToString();
            }
            catch (Exception exception)
            {
                exceptions.Add(exception);
                FailureReason = exception.Message;
            }


            // Test done

            stopwatch.Stop();

            //Run tear down only when setup executed
            if (setUp)
            {
                tearDownWatch.Start();
                // Tear down errors are only logged, so they never change the test result or
                // FailureReason.
                await TearDownSafely();
                tearDownWatch.Stop();
            }


            // Duration covers only the test action, not setup or tear down, because it is read
            // from the watch started after setup.
            Duration = stopwatch.Elapsed;
            TearDownDuration = tearDownWatch.Elapsed;

            // Report the result
            CurrentStatus = tmpResult ? TestStatus.Passed : TestStatus.Failed;
            Log_TestResult(exceptions);

            return tmpResult;
        }
        #endregion

        #region Helper

        /// <summary>
        /// Runs the tear down and logs any problem with it
        /// </summary>
        private async Task TearDownSafely()
        {
            try
            {
                await TearDown();
            }
            catch (Exception exception)
            {
                // Name follows "Test" with no separator, so the log reads for example "Problem
                // with Assembly TestMyTest".
                _logger?.Error($"Problem with Assembly Test{Name}", exception);
            }
        }

        /// <summary>
        /// Executes the test action
        /// </summary>
        /// <returns></returns>
        protected virtual async Task<bool> RunInternal()
        {
            // With a null RunAction the null-conditional yields a null task and awaiting it throws
            // NullReferenceException, which Run records as a failure.
            await RunAction?.Invoke(null);
            // The base treats any completed action as passed; failures are expected to surface as
            // exceptions.
            return true;
        }


        /// <summary>
        /// Runs the set up action if present
        /// Returning true will execute the test
        /// </summary>
        /// <returns></returns>
        protected virtual async Task<bool> SetUp(CancellationToken cancellationToken)
        {
            if (SetUpAction != null)
            {
                await SetUpAction.Invoke(null);
            }
            return true;
        }

        /// <summary>
        /// Runs the tear down action if present
        /// </summary>
        protected virtual async Task TearDown()
        {
            if (TearDownAction != null)
            {
                await TearDownAction.Invoke(null);
            }
        }

        /// <summary>
        /// Logger is null when the event-aggregator-only constructor is used, so logging is then
        /// skipped; derived classes using that constructor cannot rely on this
        /// logging.
        /// </summary>
        private void Log_TestStarted()
        {
            Logger?.Info("RUNNING TEST: " + Category + "." + Name, "Log_TestStarted", 176);
        }

        private void Log_TestResult(List<Exception> exceptions)
        {
            switch (CurrentStatus)
            {
                case TestStatus.Passed:
                    {
                        Logger?.Info(
                        $"PASSED: {Category}.{Name} in {Duration}", "Log_TestResult", 183);
                        return;
                    }

                default:
                    {
                        // A single exception is logged with the formatted failure line; with
                        // several, only their messages are logged. A failed setup with no
                        // exception falls into the loop and logs nothing.
                        if (exceptions.Count == 1)
                        {
                            Logger?.Error(
                                    string.Format("FAILED: {0}.{1} in {3} with {2}", Category, Name, FailureReason, Duration),
                                    exceptions[0], "Log_TestResult", 189);
                        }
                        else
                        {
                            foreach (var exception in exceptions)
                            {
                                Logger?.Error(exception.Message, null, "Log_TestResult", 195);
                            }
                        }
                        break;
                    }
            }
        }
        #endregion  
    }
}
