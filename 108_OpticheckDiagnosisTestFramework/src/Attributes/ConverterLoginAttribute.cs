/*
 * Parameterless marker attribute for methods; at most one per method, and it is inherited.
 */
using System;

namespace OpticheckDiagnosis.TestFramework.Attributes
{
    /// <summary>
    /// Login sequence
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public class ConverterLoginAttribute : Attribute
    {
        public ConverterLoginAttribute()
        {
        }
    }
}
