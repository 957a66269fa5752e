/*
 * Read-only outcome of a verification run, giving level, coverage, overall status, pass flag,
 * required actions and selections, with ToJson for serialization.
 */
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosisService.Contract.ServiceModel;
using System.Collections.Generic;
using TextResources;

namespace OpticheckDiagnosisService.Contract.TestFramework
{
    public interface IVerificationResult
    {
        TestLevel Level { get; }

        ITextResource LevelText { get; }

        int TestCoveragePercent { get; }

        TestStatus OverallStatus { get; }

        ITextResource OverallStatusText { get; }

        bool VerificationPassed { get; }

        /// <summary>
        /// Each tuple pairs a text resource with the results listed under it.
        /// </summary>
        IEnumerable<(ITextResource, IEnumerable<IResult>)> TestResults { get; }

        IEnumerable<(ITextResource, IEnumerable<IGroupResult>)> GroupResults { get; }

        IEnumerable<ITextResource> RequiredActions { get; }

        IEnumerable<ITestSelection> AdditionalTestsSelection { get; }

        ITextResource SILCertificationText { get; }

        string ToJson();
    }
}
