using System.Collections.Generic;
using HMI.Core;
using HMI.Core.ContractGeneration;
// Do not modify this file, it is automatically generated from the corresponding contract.

using TextResources;

namespace IFC400.ER0_0_1
{
    /// <summary>Represents the context for the contract.</summary>
    public class DeviceIdentification : ContractBase, IAccessRoleRestrictedHmiContract, IHmiContract
    {
        public TypedArgument<int> _AccessRole_Operator_Fixed;

        /// <summary>
        /// The context constructor always uses offset 0, so the single argument is read from the
        /// first slot.
        /// </summary>
        public DeviceIdentification(IHmiContractContext context)
            : this(context.Arguments, context.Environment, context.TextResourceManager, 0)
        {
        }

        /// <summary>The access role required to write.</summary>
        public AccessRole RequiredWriteAccessRole
        {
            // Reading this creates the access role argument if needed, so Arguments must contain
            // an entry at Offset.
            get { return AccessRole_Operator_Fixed.RequiredAccessWrite; }
        }

        public AccessRole RequiredReadAccessRole => AccessRole_Operator_Fixed.RequiredAccessRead;

        /// <summary>Offset of the contract arguments.</summary>
        public int Offset { get; }

        public DeviceIdentification(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset)
            : base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }

        private TypedArgument<T> CreateAccessRole_Operator_Fixed<T>()
        {
            // Only one argument is read, at Offset, which matches StructureLength of 1 and the
            // single ClassArguments entry.
            return new TypedArgument<T>(Arguments[Offset], TextResourceManager);
        }

        public TypedArgument<int> AccessRole_Operator_Fixed
        {
            get { return _AccessRole_Operator_Fixed ?? (_AccessRole_Operator_Fixed = CreateAccessRole_Operator_Fixed<int>()); }
            // The setter copies only Value and creates the backing field through the getter if
            // needed.
            set { AccessRole_Operator_Fixed.Value = value.Value; }
        }

        /// <summary>Structure length of the contract for deserialization.</summary>
        public int StructureLength
        {
            get { return 1; }
        }

        /// <summary>The contract properties as list for deserialization.</summary>
        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                yield return AccessRole_Operator_Fixed;
            }
        }

        /// <summary>The text resources of the contract properties as list for deserialization.</summary>
        public IEnumerable<ITextResource> TextResources
        {
            get { yield break; }
        }

        public static string ContractId = "DeviceIdentification.UI.Xamarin.EntryPoint";
    }
}
