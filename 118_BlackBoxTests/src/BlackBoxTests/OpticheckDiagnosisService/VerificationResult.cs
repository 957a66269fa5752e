/*
 * Holds a verification outcome in settable properties, with results kept per group key in
 * ResultsByGroup and each key's display text in GroupTexts; the computed views join both maps, so
 * every ResultsByGroup key needs a GroupTexts entry.
 */
using System.Collections.Generic;
using System.Linq;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosis.Runtime;
using TextResources;

namespace BlackBoxTests.OpticheckDiagnosisService
{
    internal class VerificationResult : IVerificationResult
    {
        public Dictionary<string, List<IResult>> ResultsByGroup { get; set; } = new Dictionary<string, List<IResult>>();
        public Dictionary<string, ITextResource> GroupTexts { get; set; } = new Dictionary<string, ITextResource>();
        public TestLevel Level { get; set; }
        public ITextResource LevelText { get; set; }
        public int TestCoveragePercent { get; set; }
        public TestStatus OverallStatus { get; set; }
        public ITextResource OverallStatusText { get; set; }
        public bool VerificationPassed { get; set; }
        /// <summary>
        /// Builds a new array on each read, so later edits to the dictionaries don't change an
        /// already returned snapshot.
        /// </summary>
        public IEnumerable<(ITextResource Category, IEnumerable<IResult> Results)> TestResults => ResultsByGroup.Select(x => (GroupTexts[x.Key], x.Value.AsEnumerable())).ToArray();
        public IEnumerable<(ITextResource Category, IEnumerable<IGroupResult> Results)> GroupResults => ResultsByGroup.Select(x => (GroupTexts[x.Key], x.Value.OfType<IGroupResult>())).ToArray();
        /// <summary>
        /// Flattens all groups, keeps only IGroupResult items and drops duplicate actions by
        /// default equality.
        /// </summary>
        public IEnumerable<ITextResource> RequiredActions => ResultsByGroup.SelectMany(x => x.Value).OfType<IGroupResult>().SelectMany(x => x.RequiredActions).Distinct().ToArray();

        public IEnumerable<ITestSelection> AdditionalTestsSelection { get; set; }
        public ITextResource SILCertificationText { get; set; }

        public string ToJson()
        {
            // Returns the resource string for ID 18200; no property values are read.
            return StringResources.GetString(18200);
        }
    }
}
