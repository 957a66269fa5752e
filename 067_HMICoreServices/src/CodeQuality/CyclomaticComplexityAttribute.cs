// Stand-in for the code-quality marker the sources use: states why a method's complexity is accepted.
using System;

namespace Cohesion.CodeQuality
{
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property, AllowMultiple = false)]
    public sealed class CyclomaticComplexityAttribute : Attribute
    {
        public CyclomaticComplexityAttribute(string justification)
        {
            Justification = justification;
        }

        public string Justification { get; }
    }
}
