/*
 * Parameterless marker attribute for methods; at most one per method, and it is inherited by
 * overrides.
 */
using System;

namespace OpticheckDiagnosis.TestFramework.Attributes
{
    /// <summary>
    /// ILiveInformation checker
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public class ConverterVerificationFeatureCheckerAttribute : Attribute
    {
        public ConverterVerificationFeatureCheckerAttribute()
        {
        }
    }
}
