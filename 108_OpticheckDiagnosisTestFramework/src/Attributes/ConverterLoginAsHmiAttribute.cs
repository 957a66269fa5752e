/*
 * Parameterless marker attribute for methods; at most one per method, and it is inherited.
 */
using System;

namespace OpticheckDiagnosis.TestFramework.Attributes
{
    /// <summary>
    /// Login as Hmi
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false, Inherited = true)]
    public class ConverterLoginAsHmiAttribute : Attribute
    {
        public ConverterLoginAsHmiAttribute()
        {
        }
    }
}
