namespace BlackBoxTestsPlugin.Business
{
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    

    class EntryCache
    {
        /// <summary>
        /// SortedList keeps tests ordered by display name, so Items enumerates in that order.
        /// </summary>
        SortedList<string, TestRunner> blackBoxTests = new SortedList<string, TestRunner>();

        /// <summary>
        /// Returns all executable black box tests.
        /// </summary>
        public IEnumerable<TestRunner> Items
        {
            get { return blackBoxTests.Values; }
        }

        /// <summary>
        /// Adds the specified black box tests to the list of executable tests.
        /// </summary>
        public void AddRange(IEnumerable<TestRunner> blackBoxTests)
        {
            // Duplicates are skipped silently because TryAdd's result is ignored.
            foreach (TestRunner blackBoxTest in blackBoxTests)
                TryAdd(blackBoxTest);
        }

        /// <summary>
        /// Adds the specified black box test to the list of executable tests.
        /// </summary>
        public bool TryAdd(TestRunner blackBoxTest)
        {
            // Keys are display names, so a second test with the same display name is rejected and
            // the first one kept.
            if (!blackBoxTests.ContainsKey(blackBoxTest.DisplayName))
            {
                blackBoxTests.Add(blackBoxTest.DisplayName, blackBoxTest);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Calls the RunAllAsync method of the black box test.
        /// </summary>
        /// <param name="testId">Unique id of a black box test.</param>
        public async Task LoadAsync(string testId, CancellationToken cancellationToken)
        {
            // The id is looked up as a display name, the key used by TryAdd; an unknown id
            // completes without running anything or throwing.
            if (blackBoxTests.TryGetValue(testId, out TestRunner executableTest))
                await executableTest.RunAllAsync(cancellationToken);
        }

        /// <summary>
        /// Calls the RunServiceStepAsync method of the black box test.
        /// </summary>
        /// <param name="testId">Unique id of a black box test.</param>
        public async Task PrefetchAsync(string testId)
        {
            // Unknown ids are ignored here too.
            if (blackBoxTests.TryGetValue(testId, out TestRunner executableTest))
                await executableTest.RunServiceStepAsync();
        }
    }
}
