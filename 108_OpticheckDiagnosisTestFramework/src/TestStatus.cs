namespace OpticheckDiagnosis.TestFramework
{
    /// <summary>
    /// The TestResult status to evaluate the result after test verification.
    /// </summary>
    public enum TestStatus
    {
        /// <summary>
        /// None is the default both for enum fields and for AddSubResult calls that give no status.
        /// </summary>
        None,
        Passed,
        OK,
        Skipped,
        Warning,
        Remark,
        Incomplete,
        Failed,
        NotTested
    }
}
