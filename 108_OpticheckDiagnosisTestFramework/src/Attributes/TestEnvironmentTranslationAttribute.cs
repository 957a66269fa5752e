/*
 * Parameterless marker attribute for methods; at most one per method, and not inherited by
 * overriding methods.
 */
using System;

namespace OpticheckDiagnosis.TestFramework.Attributes
{
    /// <summary>
    /// TestEnvironmentTranslationAttribute
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = false)]
    public class TestEnvironmentTranslationAttribute : Attribute
    {
        public TestEnvironmentTranslationAttribute()
        {
        }
    }
}
