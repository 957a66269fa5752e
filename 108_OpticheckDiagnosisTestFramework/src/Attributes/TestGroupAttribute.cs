using System;

namespace OpticheckDiagnosis.TestFramework.Attributes
{
    /// <summary>
    /// TestGroup Id Attribute
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public class TestGroupAttribute : Attribute
    {
        /// <summary>
        /// All settings are optional named properties. AddReportEntry defaults to true, and Index
        /// and TestRun are the ordering inputs.
        /// </summary>
        public TestGroupAttribute()
        {
        }

        /// <summary>
        /// Category name Key
        /// </summary>
        public string CategoryNameKey { get; set; }

        /// <summary>
        /// TestGroup name Key
        /// </summary>
        public string NameKey { get; set; }

        /// <summary>
        /// Default is true.
        /// Add check and result entry of the TestGroup on check list and test report.
        /// Only Additional TestGroup can set it as false.
        /// </summary>
        public bool AddReportEntry { get; set; } = true;

        /// <summary>
        /// The index represents the position of test group in the UI ListView and TestRun.
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// TestGroupAttribute arrangement inference
        /// </summary>
        public string[] TestRun { get; set; } = { };
    }
}
