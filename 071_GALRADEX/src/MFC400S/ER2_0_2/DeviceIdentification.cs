using System;
using System.Collections.Generic;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;

namespace MFC400S.ER2_0_2
{
    /// <summary>
    /// Guards writes to identification data with the write role of a single argument.
    /// </summary>
    public class DeviceIdentification : ContractBase, IAccessRoleRestrictedHmiContract
    {
        public static String ContractId = "DeviceIdentification.UI.Xamarin.EntryPoint";

        public TypedArgument<Int32> _AccessRole_Operator_Fixed;

        /// <summary>
        /// The required role is read from the argument at Offset+0 each time, so it follows that
        /// argument's RequiredAccessWrite.
        /// </summary>
        public AccessRole RequiredWriteAccessRole => AccessRole_Operator_Fixed.RequiredAccessWrite;
        public AccessRole RequiredReadAccessRole => AccessRole_Operator_Fixed.RequiredAccessRead;

        /// <summary>
        /// Constructor to use when contract is used as top level contract.
        /// </summary>
        public DeviceIdentification(IHmiContractContext context) : this(context.Arguments, context.Environment, context.TextResourceManager, 0)
        {
        }

        /// <summary>
        /// The offset of the first argument of this contract. Needed for using this contract as a part of another contract.
        /// </summary>
        public Int32 Offset { get; } = 0;

        /// <summary>
        /// Constructor to use when contract is used as a part of another contract.
        /// </summary>
        public DeviceIdentification(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, Int32 offset) : base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }

        /// <summary>
        /// The slot index must match StructureLength of 1 and the single entry in ClassArguments.
        /// </summary>
        private TypedArgument<T> CreateAccessRole_Operator_Fixed<T>() where T : IConvertible => new TypedArgument<T>(Arguments[Offset + 0], TextResourceManager);

        /// <summary>
        /// The setter writes only the value into the existing argument and throws if the getter has
        /// not created it yet.
        /// </summary>
        public TypedArgument<int> AccessRole_Operator_Fixed { get => _AccessRole_Operator_Fixed ?? (_AccessRole_Operator_Fixed = CreateAccessRole_Operator_Fixed<Int32>()); set => _AccessRole_Operator_Fixed.Value = value.Value; }

        /// <summary>
        /// Returns the length of the structure including all arguments and sub-structures. DO NOT OVERRIDE!
        /// </summary>
        public Int32 StructureLength => 1;
        
        /// <summary>
        /// Returns a list of all arguments required by this contract.
        /// </summary>
        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                yield return AccessRole_Operator_Fixed;

            }
        }
        
        /// <summary>
        /// Returns a list of all text resources required by this contract.
        /// </summary>
        public IEnumerable<ITextResource> TextResources
        {
            get
            {
                yield break; // no text resources in this class
                
            }
        }
    }
}
