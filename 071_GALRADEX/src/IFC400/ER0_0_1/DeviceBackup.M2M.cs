/*
 * Wraps one integer argument of a contract's argument array as the access-role setting that gates
 * reading and writing the device backup view. The context constructor starts at offset 0. The
 * typed argument at Arguments[Offset] is created on first use and supplies both required roles. It
 * is also the single entry reported for deserialization.
 */
using System.Collections.Generic;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;
namespace IFC400.ER0_0_1
{
    /// <summary>Represents the context for the contract.</summary>
    public class DeviceBackup : ContractBase, IAccessRoleRestrictedHmiContract, IHmiContract
    {
        public TypedArgument<int> _AccessRole_Service_Fixed;

        /// <summary>
        /// Passes offset 0, so the role is read from the first context argument.
        /// </summary>
        public DeviceBackup(IHmiContractContext context)
            : this(context.Arguments, context.Environment, context.TextResourceManager, 0)
        {
        }

        /// <summary>The access role required to write.</summary>
        public AccessRole RequiredWriteAccessRole
        {
            get { return AccessRole_Service_Fixed.RequiredAccessWrite; }
        }

        public AccessRole RequiredReadAccessRole => AccessRole_Service_Fixed.RequiredAccessRead;

        /// <summary>Offset of the contract arguments.</summary>
        public int Offset { get; }

        public DeviceBackup(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset)
            : base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }

        private TypedArgument<T> CreateAccessRole_Service_Fixed<T>()
        {
            return new TypedArgument<T>(Arguments[Offset], TextResourceManager);
        }

        public TypedArgument<int> AccessRole_Service_Fixed
        {
            // Created on the first read and then reused, so later reads and role checks share one
            // instance.
            get { return _AccessRole_Service_Fixed ?? (_AccessRole_Service_Fixed = CreateAccessRole_Service_Fixed<int>()); }
            // Copies only Value into the existing argument; the backing field must already exist,
            // created by an earlier read.
            set { _AccessRole_Service_Fixed.Value = value.Value; }
        }

        /// <summary>Structure length of the contract for deserialization.</summary>
        public int StructureLength
        {
            // Matches the single argument read at Arguments[Offset] and yielded by ClassArguments.
            get { return 1; }
        }

        /// <summary>The contract properties as list for deserialization.</summary>
        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                yield return AccessRole_Service_Fixed;
            }
        }

        /// <summary>The text resources of the contract properties as list for deserialization.</summary>
        public IEnumerable<ITextResource> TextResources
        {
            get { yield break; }
        }

        public static string ContractId = "DeviceBackupPlugin.UI.Xamarin.EntryPoint";
    }
}
