namespace HMI.Core.Utils
{
    using System;

    /// <summary>
    /// Marks a service member or type that the web API generator leaves out.
    /// </summary>
    [AttributeUsage(AttributeTargets.Interface | AttributeTargets.Class | AttributeTargets.Method | AttributeTargets.Property, Inherited = false)]
    public sealed class SkipFromWebGeneratorAttribute : Attribute
    {
    }
}
