/*
 * Runs tests at a fixed level and exposes test categories and additional tests as selections.
 */
using HMI.Core.Utils;
using OpticheckDiagnosis.TestFramework;
using OpticheckDiagnosisService.Contract.TestFramework;
using OpticheckDiagnosisService.Contract.Utils;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;

namespace OpticheckDiagnosisService.Contract.ServiceModel
{
    public interface ITestRunner
    {
        TestLevel Level { get; }

        int TestCoveragePercent { get; }

        IEnumerable<ISelection> TestCategories { get; }

        IEnumerable<ISelection> AdditionalTests { get; }

        /// <summary>
        /// Takes a progress callback and a cancellation token, and returns an operation result
        /// paired with a verification result.
        /// </summary>
        Task<(OperationResult, IVerificationResult)> RunAsync(Action<ProgressEventArgs> onTestCompleted, CancellationToken cancellationToken);
    }
}
