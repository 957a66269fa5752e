/*
 * Parameterless marker attribute for classes or methods; at most one per target, and inherited by
 * derived types.
 */
using System;

namespace OpticheckDiagnosis.TestFramework.Attributes
{
    /// <summary>
    /// Verification TestEnvironmentAttribute
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public class TestEnvironmentAttribute : Attribute
    {
        public TestEnvironmentAttribute()
        {
        }
    }
}
