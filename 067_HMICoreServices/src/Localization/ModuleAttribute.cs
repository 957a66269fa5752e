using System;

namespace HMI.Base.Localization
{
    /// <summary>
    /// Names the localization module that holds the text of the marked enum member.
    /// </summary>
    [AttributeUsage(AttributeTargets.Field, AllowMultiple = false)]
    public sealed class ModuleAttribute : Attribute
    {
        public ModuleAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }
}
