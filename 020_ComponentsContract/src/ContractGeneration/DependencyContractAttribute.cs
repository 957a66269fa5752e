// Stand-in written from the service contracts: marks a contract interface as depending on another contract type.
using System;

namespace HMI.Core.ContractGeneration
{
    [AttributeUsage(AttributeTargets.Interface, AllowMultiple = false)]
    public sealed class DependencyContractAttribute : Attribute
    {
        public Type DependentOnType { get; set; }
    }
}
