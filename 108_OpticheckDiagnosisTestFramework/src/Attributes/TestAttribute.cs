using System;

namespace OpticheckDiagnosis.TestFramework.Attributes
{
    /// <summary>
    /// Test Case Attribute
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = false)]
    public class TestAttribute : Attribute
    {
        /// <summary>
        /// The Id of the test.
        /// </summary>
        /// <param name="id"></param>
        /// <param name="testLevel"></param>
        public TestAttribute(string id, TestLevel testLevel)
        {
            // Id and Level can only be set in the constructor; the other settings are optional
            // named properties.
            Id = id;
            // TestLevel is a [Flags] enum, but Level2 (3) equals Level0|Level1, so combined levels
            // cannot be told apart from Level2.
            Level = testLevel;
        }

        /// <summary>
        /// The Id of the test.
        /// </summary>
        public string Id { get; }

        /// <summary>
        /// The NameKey of the test.
        /// </summary>
        public string NameKey { get; set; }

        /// <summary>
        /// The Test Level.
        /// </summary>
        public TestLevel Level { get; }

        /// <summary>
        /// True, if it represents an additional test.
        /// False, if it represents a default test.
        /// </summary>
        public bool IsAdditional { get; set; }

        /// <summary>
        /// Determines, whether the additional test shall be selected or unselected by default. 
        /// </summary>
        public bool IsAdditionalSelectedByDefault { get; set; }

        /// <summary>
        /// Reverts the test selection expression of the check list for additional tests.
        /// </summary>
        public bool IsAdditionalSelectionReversed { get; set; }

        /// <summary>
        /// An optional resource name of the status entry in the result list, if verification is skipped.
        /// </summary>
        public string SkippedEntryKey { get; set; }

        /// <summary>
        /// An optional resource name of the status details msg in the result list, if verification is skipped.
        /// </summary>
        public string SkippedDetaisKey { get; set; }

        /// <summary>
        /// The optional Dependent tests of the test.
        /// </summary>
        public string[] DependentTests { get; set; } = { };

        /// <summary>
        /// False, skip the test upon depend test failed.
        /// True, is not to skip the test upon depend test failed.
        /// </summary>
        public bool ReportSuccessfulResult { get; set; } = true;

        /// <summary>
        /// False, do not report successful dependent test results on test report
        /// True, report successful test results to test report.
        /// </summary>
        public bool ReportSuccessfulDependentTestResults { get; set; }

        /// <summary>
        /// Is the test dependent on a certain configuration
        /// </summary>
        public bool RequiresLogin { get; set; }
    }
}
