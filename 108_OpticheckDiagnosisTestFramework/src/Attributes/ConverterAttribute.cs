using System;

namespace OpticheckDiagnosis.TestFramework.Attributes
{
    /// <summary>
    /// ConverterAttribute to define a converter.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public class ConverterAttribute : Attribute
    {
        /// <summary>
        /// TestCoveragePercentKey defaults to 0 unless it is set by name in the attribute usage.
        /// </summary>
        public ConverterAttribute()
        {
        }

        /// <summary>
        /// The Key to retreive the test coverage which can be covered with the given test environment.
        /// </summary>
        public int TestCoveragePercentKey { get; set; }
    }
}
