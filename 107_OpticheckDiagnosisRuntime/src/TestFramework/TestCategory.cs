/*
 * Holds a category attribute, its display name and the test groups added to it. Groups yields them
 * sorted by each group attribute's Index.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using OpticheckDiagnosis.TestFramework.Attributes;
using TextResources;

namespace OpticheckDiagnosis.Runtime.TestFramework
{
    internal class TestCategory
    {
        public CategoryAttribute Attribute { get; private set; }
        public ITextResource Name { get; }

        /// <summary>
        /// Sorted again on every enumeration. OrderBy is stable, so groups with equal Index keep
        /// their insertion order.
        /// </summary>
        public IEnumerable<TestGroup> Groups => testGroups.OrderBy(t => t.Attribute.Index);

        private readonly List<TestGroup> testGroups = new List<TestGroup>();

        public TestCategory(CategoryAttribute attribute, ITextResource name)
        {
            Attribute = attribute;
            Name = name;
        }

        public void AddTestGroup(TestGroup test)
        {
            testGroups.Add(test);
        }
    }
}
