namespace HMI.Core.Utils
{
    using System;

    /// <summary>
    /// Marks a member that the web serializer leaves out.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Method, Inherited = false)]
    public sealed class SkipFromWebSerializerAttribute : Attribute
    {
    }
}
