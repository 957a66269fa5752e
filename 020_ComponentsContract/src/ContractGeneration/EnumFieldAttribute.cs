// Stand-in written from the generated contracts: describes one field of a generated enumeration item.
using System;

namespace HMI.Core.ContractGeneration
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public sealed class EnumFieldAttribute : Attribute
    {
        public string Name { get; set; }

        public Type Type { get; set; }

        public string Notice { get; set; }

        public object DefaultValue { get; set; }
    }
}
