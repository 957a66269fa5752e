/*
 * Outcome of a verification run: level, coverage, overall status and pass flag, all results
 * grouped by category as tuples, group results alone per category, required actions, additional
 * test choices, SIL text, and a JSON form.
 */
using System.Collections.Generic;
using OpticheckDiagnosis.TestFramework;
using TextResources;

namespace OpticheckDiagnosis.Runtime
{
    public interface IVerificationResult
    {
        TestLevel Level { get; }
        ITextResource LevelText { get; }
        int TestCoveragePercent { get; }
        TestStatus OverallStatus { get; }
        ITextResource OverallStatusText { get; }
        bool VerificationPassed { get; }
        IEnumerable<(ITextResource Category, IEnumerable<IResult> Results)> TestResults { get; }
        IEnumerable<(ITextResource Category, IEnumerable<IGroupResult> Results)> GroupResults { get; }
        IEnumerable<ITextResource> RequiredActions {get;}
        IEnumerable<ITestSelection> AdditionalTestsSelection { get; }
        ITextResource SILCertificationText { get; }

        string ToJson();
    }
}
