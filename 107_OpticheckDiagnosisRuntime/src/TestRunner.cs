/*
 * Runs one verification pass of a device against the environment's test catalogue, filtered to a
 * single test level. The constructor builds category and additional-test selections once. RunAsync
 * then resets the communicator, identifies the converter and logs in, and walks categories, groups
 * and tests in order, adding each result to one VerificationResult and raising progress as it
 * goes. For each test, the runner first runs the test's dependency chain and then the test itself;
 * RunSingleTest caches collectors by test id for the run, so shared dependencies execute once. An
 * aborted collector ends its group and is copied into every later selected category.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using LogLibrary;
using OpticheckDiagnosis.Runtime.Model;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Communication;
using OpticheckDiagnosis.Runtime.TestFramework;
using TextResources;

namespace OpticheckDiagnosis.Runtime
{
    internal class TestRunner : ITestRunner
    {
        private readonly TestEnvironment environment;
        /// <summary>
        /// Only categories with at least one test at the run's level are listed here, in catalogue
        /// order; RunAsync walks this list and nothing else.
        /// </summary>
        private readonly List<Selection<TestCategory>> categorySelections = new List<Selection<TestCategory>>();
        /// <summary>
        /// Keyed by test id. RunTestGroup looks up each test here; a test that is not in this map
        /// is always run when its level matches.
        /// </summary>
        private readonly Dictionary<string, Selection<Test>> additionalTests = new Dictionary<string, Selection<Test>>();
        /// <summary>
        /// Holds one collector per test id for the current run. Within a run, a test reached both
        /// as a dependency and on its own executes only once.
        /// </summary>
        private readonly Dictionary<string, ResultCollector> cachedResults = new Dictionary<string, ResultCollector>();
        private readonly IDeviceCommunicator deviceCommunicator;
        public DeviceParams DeviceParams { get; }
        public TestLevel Level { get; private set; }
        public int TestCoveragePercent { get; private set; }

        public IEnumerable<ISelection> TestCategories
        {
            get { return categorySelections; }
        }

        public IEnumerable<ISelection> AdditionalTests => additionalTests.Values;
        private ILogger Logger { get; }

        /// <summary>
        /// All three references are checked before LoadTests runs. Level is set only here, so the
        /// selections built below always match it.
        /// </summary>
        public TestRunner(TestEnvironment environment, DeviceParams deviceParams, IDeviceCommunicator deviceCommunicator, TestLevel testLevel, IEnumerable<string> additionalTestOptionIds)
        {
            this.deviceCommunicator = deviceCommunicator ?? throw new ArgumentNullException(nameof(deviceCommunicator));
            this.environment = environment ?? throw new ArgumentNullException(nameof(environment));
            this.DeviceParams = deviceParams ?? throw new ArgumentNullException(nameof(deviceParams));
            Logger = environment.Logger;
            Level = testLevel;
            LoadTests(this.Level, additionalTestOptionIds);
        }

        /// <summary>
        /// The parameter named Level shadows the property, so inside this method it refers to the
        /// argument.
        /// </summary>
        private void LoadTests(TestLevel Level, IEnumerable<string> additionalTestOptionIds)
        {
            foreach (var category in environment.Categories)
            {
                var allTestsInCategory = category.Groups.SelectMany(group => group.Tests);
                // HasFlag keeps a test only when every flag in Level is also set on the test. For
                // example, a test marked with two levels is kept when the run uses either level
                // alone.
                var testsInCategoryForLevel = allTestsInCategory.Where(t => t.Attribute.Level.HasFlag(Level));
                if (testsInCategoryForLevel.Any())
                {
                    // A category with no test at this level gets no selection, so RunAsync never
                    // visits it.
                    var catSel = new Selection<TestCategory>(category, category.Attribute.NameKey, category.Name, true, false, false);
                    categorySelections.Add(catSel);
                    var additionalTestsInCategoryForLevel = testsInCategoryForLevel.Where(t => t.Attribute.IsAdditional);
                    foreach (var additionalTest in additionalTestsInCategoryForLevel)
                    {
                        var testSel = new Selection<Test>(additionalTest, additionalTest.Attribute.Id, additionalTest.Name, false, true, additionalTest.Attribute.IsAdditionalSelectionReversed);
                        // Dictionary.Add throws ArgumentException if two additional tests share an
                        // id, which makes the constructor fail. The attribute's default is applied
                        // to IsSet after the selection is built.
                        additionalTests.Add(additionalTest.Attribute.Id, testSel);
                        testSel.IsSet = additionalTest.Attribute.IsAdditionalSelectedByDefault;
                    }
                }
            }
        }


        /// <summary>
        /// Every early return still hands back the VerificationResult created first, so callers
        /// always get a result object. Identification or login failure yields Failure, and
        /// cancellation before the category loop yields Canceled. Once the loop starts,
        /// cancellation only turns into aborted collectors, and the method still ends with Success.
        /// </summary>
        public async Task<(TestRunResult, IVerificationResult)> RunAsync(Action<ProgressEventArgs> onTestCompleted, CancellationToken cancellationToken)
        {
            var verificationResult = new VerificationResult(environment.Categories, Level, environment.GetLevelText(Level), environment.Converter.TestCoveragePercent, Logger);

            if (cancellationToken.IsCancellationRequested)
            {
                Logger.Warn("Verification cancelled.");
                return (TestRunResult.Canceled, verificationResult);
            }

            // reset communication to forget buffered amount of online data
            deviceCommunicator.Reset();

            // Clearing the cache makes a second call run every test again instead of reusing
            // collectors from an earlier run.
            cachedResults.Clear();

            // The verification parameters from identification are held until the end, where their
            // SIL certification text is copied into the result.
            var converter = environment.Converter;
            (bool converterIdentificationResult, IVerificationParams verificationParams) = await converter.Identify(deviceCommunicator, DeviceParams);

            if (!converterIdentificationResult)
            {
                Logger.Error("Failed to run converter identification.");
                return (TestRunResult.Failure, verificationResult);
            }

            if (cancellationToken.IsCancellationRequested)
            {
                Logger.Warn("Verification cancelled.");
                return (TestRunResult.Canceled, verificationResult);
            }

            var loginResult = await converter.Login(deviceCommunicator);
            if (!loginResult)
            {
                Logger.Error("Failed to overcome required login!");
                return (TestRunResult.Failure, verificationResult);
            }

            if (cancellationToken.IsCancellationRequested)
            {
                Logger.Warn("Verification cancelled.");
                return (TestRunResult.Canceled, verificationResult);
            }

            // Stays null until a group reports an abort. From then on, each later selected
            // category copies this collector's results instead of running its own groups.
            ResultCollector verificationAbortedCollector = null;
            foreach (var catSel in categorySelections)
            {
                // This only aborts a collector that is already stored. If none is stored yet, the
                // category still runs and RunTestGroup's per-test cancellation checks take over.
                if (cancellationToken.IsCancellationRequested)
                {
                    verificationAbortedCollector?.AbortVerification();
                }

                var cat = catSel.Data;
                // This check comes before the aborted branch, so a deselected category is still
                // reported as a skipped entry plus skipped details after an abort.
                if (!catSel.IsSelectedForExecution())
                {
                    var entryText = environment.Translate(cat.Attribute.SkippedEntryKey);
                    var detailsText = environment.Translate(cat.Attribute.SkippedDetaisKey);
                    var skippedResults = new Result[]
                    {
                        new GroupResult(environment, entryText, value: null, status: TestStatus.Skipped),
                        new Result(environment, detailsText, value: null, status: TestStatus.Skipped)
                    };
                    verificationResult.AddTestResults(cat.Attribute.NameKey, skippedResults, TestStatus.Skipped, environment);
                    onTestCompleted?.Invoke(new ProgressEventArgs(verificationResult));
                }
                else if (verificationAbortedCollector != null && verificationAbortedCollector.VerificationAborted)
                {
                    // If the aborted collector holds no group result, its first result is copied
                    // as a group header and then all results are appended, so that entry appears
                    // twice: once as header and once as a plain result. An empty collector gives
                    // an empty list.
                    var resultsToAdd = new List<IResult>();
                    if (!verificationAbortedCollector.Results.OfType<IGroupResult>().Any())
                    {
                        var firstResultToAdd = verificationAbortedCollector.Results.FirstOrDefault();
                        if (firstResultToAdd != null)
                        {
                            var groupResultToAdd = new GroupResult(environment, firstResultToAdd.Description, firstResultToAdd.Value, firstResultToAdd.Status);
                            resultsToAdd.Add(groupResultToAdd);
                        }
                    }
                    resultsToAdd.AddRange(verificationAbortedCollector.Results);
                    verificationResult.AddTestResults(cat.Attribute.NameKey, resultsToAdd, verificationAbortedCollector.OverallStatus, environment);
                    onTestCompleted?.Invoke(new ProgressEventArgs(verificationResult));
                }
                else
                {
                    foreach (var group in cat.Groups)
                    {
                        // Groups run one after another, and progress is raised after each group
                        // rather than once per category.
                        var groupCollector = await RunTestGroup(group, deviceCommunicator, cancellationToken);

                        verificationResult.AddTestResults(cat.Attribute.NameKey, groupCollector.Results, groupCollector.OverallStatus, environment);
                        onTestCompleted?.Invoke(new ProgressEventArgs(verificationResult));

                        // Only the aborting group's inner collector is kept. The remaining groups
                        // of this category are neither run nor reported.
                        if (groupCollector.VerificationAborted)
                        {
                            verificationAbortedCollector = groupCollector.VerificationAbortedCollector;
                            break;
                        }
                    }
                }
            }

            // Lists every additional-test selection, whether or not its category ran.
            verificationResult.AdditionalTestsSelection = AdditionalTests.Select(sel => new TestSelection()
            {
                Name = sel.Name.Value,
                Selected = sel.IsSet
            });
            verificationResult.SILCertificationText = verificationParams.SILCertification;

            Logger.Debug(verificationResult.ToString());
            return (TestRunResult.Success, verificationResult);
        }

        /// <summary>
        /// Builds one collector for a group: an optional header entry, then each test at the run's
        /// level. Each test is either skipped as an unselected additional test or run through
        /// RunTest, and the loop stops after the first test that leaves the collector aborted.
        /// </summary>
        private async Task<ResultCollector> RunTestGroup(TestGroup group, IDeviceCommunicator gdcCommunicator, CancellationToken cancellationToken)
        {
            group.ThrowIfNull(nameof(group));
            gdcCommunicator.ThrowIfNull(nameof(gdcCommunicator));

            var groupCollector = new ResultCollector(environment);

            if (group.Attribute.AddReportEntry)
            {
                var nameText = environment.Translate(group.Attribute.NameKey);

                // When a header is requested but no test matches the level, the group is reported
                // as skipped and no test is visited. Without a header, the same case produces an
                // empty collector from the loop below.
                if (!group.HasTestsFor(Level))
                {
                    groupCollector.AddResultGroup(nameText, TestStatus.Skipped);
                    groupCollector.OverallStatus = TestStatus.Skipped;
                    return groupCollector;
                }
                else
                {
                    groupCollector.AddResultGroup(nameText);
                }
            }

            foreach (var test in group.Tests)
            {
                if (test.Attribute.Level.HasFlag(Level))
                {
                    // Cancellation marks the collector aborted, but the current test still goes
                    // through the branch below; the break check after it then ends the group.
                    if (cancellationToken.IsCancellationRequested)
                    {
                        groupCollector.AbortVerification();
                    }

                    // An unselected additional test gets a skipped sub-result and a
                    // required-action line from its skipped-details text, and neither it nor its
                    // dependencies run.
                    if (additionalTests.TryGetValue(test.Attribute.Id, out var testSel) && testSel != null && !testSel.IsSelectedForExecution())
                    {
                        groupCollector.AddSubResult(environment.Translate(testSel.Data.Attribute.SkippedEntryKey), TestStatus.Skipped)
                            .AddRequiredAction(environment.Translate(testSel.Data.Attribute.SkippedDetaisKey));
                    }
                    else
                    {
                        await RunTest(test, gdcCommunicator, groupCollector, cancellationToken);
                    }
                    if (groupCollector.VerificationAborted)
                    {
                        break;
                    }
                }
            }
            groupCollector.SynchronizeOverallStatus();
            return groupCollector;
        }

        private async Task RunTest(Test test, IDeviceCommunicator gdcCommunicator, ResultCollector groupCollector, CancellationToken cancellationToken)
        {
            // The dependency collectors are added before the test's own collector, so the report
            // lists them first. Failed collectors are always added, and passing ones only when the
            // attribute asks for them.
            var (dependenciesPassed, dependentResultCollectors) = await RunTestDependencies(test, gdcCommunicator, cancellationToken);

            foreach (var depResultCollector in dependentResultCollectors)
            {
                if (!depResultCollector.IsPassed || test.Attribute.ReportSuccessfulDependentTestResults)
                {
                    groupCollector.AddCollector(depResultCollector);
                }
            }

            // If a dependency failed or cancellation stopped the chain, the test itself does not
            // run and adds no entry of its own.
            if (dependenciesPassed)
            {
                var resultCollector = await RunSingleTest(test, gdcCommunicator);
                // The cached collector is the one being aborted, so any later lookup of this test
                // id in the same run returns an aborted collector.
                if (cancellationToken.IsCancellationRequested)
                {
                    resultCollector.AbortVerification();
                }

                if (resultCollector.VerificationAborted)
                {
                    // Storing this collector lets RunAsync copy its results into later categories
                    // after the group breaks off.
                    groupCollector.VerificationAbortedCollector = resultCollector;
                    groupCollector.OverallStatus = resultCollector.OverallStatus;
                    if (!resultCollector.IsPassed || test.Attribute.ReportSuccessfulResult)
                    {
                        groupCollector.AddCollector(resultCollector);
                    }
                    groupCollector.AbortVerification();
                }
                else if (!resultCollector.IsPassed || test.Attribute.ReportSuccessfulResult)
                {
                    groupCollector.AddCollector(resultCollector);
                }
            }
        }

        /// <summary>
        /// Runs the full transitive chain in order and stops at the first failure or cancellation,
        /// but returns collectors only for direct dependencies, at most one per id. For example, if
        /// A depends on B and B on C, the chain is C then B. If C fails, the loop stops before B,
        /// the list is empty and dependenciesPassed is false, so A is not run.
        /// </summary>
        private async Task<(bool DependenciesPassed, IEnumerable<ResultCollector> ResultCollectors)> RunTestDependencies(Test test, IDeviceCommunicator gdcCommunicator, CancellationToken cancellationToken)
        {
            var dependenciesPassed = true;
            var allDependentTests = BuildDependencyList(test);
            // The lazy sequence is enumerated here and again by the loop below; each enumeration
            // starts with a fresh id set, so both passes see the same order. A dependency path
            // back to the test itself throws, and the exception propagates out of RunAsync.
            if (allDependentTests.Any(dt => dt.Attribute.Id == test.Attribute.Id))
            {
                throw new InvalidOperationException("Cyclic test dependency");
            }

            var list = new List<(string CollectorId, ResultCollector ResultCollector)>();

            foreach (var depTest in allDependentTests)
            {
                if (depTest == null)
                {
                    break;
                }

                if (cancellationToken.IsCancellationRequested)
                {
                    dependenciesPassed = false;
                    break;
                }
                var depResultCollector = await RunSingleTest(depTest, gdcCommunicator);
                if (test.Attribute.DependentTests.Contains(depTest.Attribute.Id)
                    && !list.Any(entry => entry.CollectorId == depTest.Attribute.Id))
                {
                    list.Add((depTest.Attribute.Id, depResultCollector));
                }

                if (!depResultCollector.IsPassed)
                {
                    dependenciesPassed = false;
                    break;
                }
            }

            return (dependenciesPassed, list.Select(entry => entry.ResultCollector));
        }

        /// <summary>
        /// Every outcome is cached, including a failed HMI login, so a test is attempted at most
        /// once per run and every caller shares its collector. A test that requires login triggers
        /// its own LoginAsHmi call, separate from the single Login that RunAsync performs.
        /// </summary>
        private async Task<ResultCollector> RunSingleTest(Test test, IDeviceCommunicator gdcCommunicator)
        {
            if (!cachedResults.TryGetValue(test.Attribute.Id, out var resultCollector))
            {
                resultCollector = new ResultCollector(environment);
                if (test.Attribute.RequiresLogin)
                {
                    var loginResult = await environment.Converter.LoginAsHmi(gdcCommunicator);
                    if (loginResult)
                    {
                        await test.Run(environment.Converter.Instance, gdcCommunicator, resultCollector);
                    }
                    else
                    {
                        resultCollector.AddSubResult(environment.Translations.UnableToLoginAsHmi, TestStatus.Failed);
                    }
                }
                else
                {
                    await test.Run(environment.Converter.Instance, gdcCommunicator, resultCollector);
                }
                cachedResults[test.Attribute.Id] = resultCollector;
            }
            return resultCollector;
        }

        /// <summary>
        /// Depth-first order: each dependency is preceded by its own dependencies, and the shared
        /// set removes duplicates. For example, A depends on B and C, and B depends on C, giving C
        /// then B. A test already reached is not expanded again, so a cycle ends there, and a
        /// cycle through the subject yields the subject itself.
        /// </summary>
        private IEnumerable<Test> BuildDependencyList(Test subject, HashSet<string> addedIds = null)
        {
            if (addedIds == null)
            {
                addedIds = new HashSet<string>();
            }

            foreach (var testId in subject.Attribute.DependentTests)
            {
                var test = environment.GetTest(testId);
                // Recorded before recursing so a test reached again through a cycle is skipped.
                if (!addedIds.Add(test.Attribute.Id))
                {
                    continue;
                }
                var dependencies = BuildDependencyList(test, addedIds);
                foreach (var dep in dependencies)
                {
                    yield return dep;
                }
                yield return test;
            }
        }
    }
}
