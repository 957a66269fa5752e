/*
 * Data-free marker attribute for methods; it can be applied more than once and is inherited.
 */
using System;

namespace OpticheckDiagnosis.TestFramework.Attributes
{
    /// <summary>
    /// Verify converter identification
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true, Inherited = true)]
    public class ConverterIdentificationAttribute : Attribute
    {
        /// <summary>
        /// Takes no arguments, so only its presence carries meaning.
        /// </summary>
        public ConverterIdentificationAttribute()
        {
        }
    }
}
