/*
 * Picks the tests for one group from a supplied list, in the order of the ids in the group
 * attribute's TestRun.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.TestFramework.Attributes;
using TextResources;
using TextResources.ResourceManager;

namespace OpticheckDiagnosis.Runtime.TestFramework
{
    internal class TestGroup
    {
        public TestGroupAttribute Attribute { get; private set; }
        public IReadOnlyList<Test> Tests { get; private set; }

        public TestGroup(TestGroupAttribute attribute, IList<Test> tests)
        {
            Attribute = attribute;
            List<Test> testsForGroup = new List<Test>();
            foreach (var testId in Attribute.TestRun)
            {
                // Ids without a matching test are skipped, a repeated id adds the same test again,
                // and among tests sharing an id the first one wins.
                var test = tests.FirstOrDefault(t => t.Attribute.Id == testId);
                if (test != null)
                {
                    testsForGroup.Add(test);
                }
            }
            Tests = testsForGroup;
        }

        internal bool HasTestsFor(TestLevel testLevel)
        {
            // HasFlag is true when a test's Level contains every bit set in testLevel.
            return Tests.Any(t => t.Attribute.Level.HasFlag(testLevel));
        }
    }
}
