/*
 * Runs one configured verification. RunAsync reports each completed test through the callback and
 * takes a cancellation token. It returns whether the run succeeded, failed or was canceled,
 * together with its verification result.
 */
using OpticheckDiagnosis.TestFramework;
using System.Collections.Generic;
using System;
using System.Threading.Tasks;
using System.Threading;

namespace OpticheckDiagnosis.Runtime
{
    public enum TestRunResult
    {
        Success,
        Failure,
        Canceled,
    }

    public interface ITestRunner
    {
        DeviceParams DeviceParams { get; }
        TestLevel Level { get; }
        int TestCoveragePercent { get; }
        IEnumerable<ISelection> TestCategories { get; }
        IEnumerable<ISelection> AdditionalTests { get; }
        Task<(TestRunResult RunResult, IVerificationResult Result)> RunAsync(Action<ProgressEventArgs> onTestCompleted, CancellationToken cancellationToken);
    }
}
