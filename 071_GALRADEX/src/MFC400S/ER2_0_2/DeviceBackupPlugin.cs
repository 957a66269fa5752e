/*
 * Exposes one integer argument from an argument array as the only data of an HMI contract, and
 * takes both required access roles from it. The argument sits in the slot at Offset, which is zero
 * when built from a context. It is created on first use and cached, and it is the sole entry
 * ClassArguments yields, matching StructureLength of 1.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using TextResources;

namespace MFC400S.ER2_0_2
{
    public class DeviceBackupPlugin : ContractBase, IAccessRoleRestrictedHmiContract, IHmiContract {
        
        public TypedArgument<int> _AccessRole_Service_Fixed;
        
        /// <summary>
        /// Both role properties read through the AccessRole_Service_Fixed getter, so asking for
        /// either role creates the cached argument if needed, and both roles come from that one
        /// argument.
        /// </summary>
        public AccessRole RequiredWriteAccessRole {
            get {
                return this.AccessRole_Service_Fixed.RequiredAccessWrite;
            }
        }
        public AccessRole RequiredReadAccessRole => this.AccessRole_Service_Fixed.RequiredAccessRead;
        
        public DeviceBackupPlugin(IHmiContractContext context) : 
                this(context.Arguments, context.Environment, context.TextResourceManager, 0) {
        }
        
        public int Offset {
            get;
        }
        
        public DeviceBackupPlugin(IArgument[] arguments, IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset) : 
                base(arguments, environment, textResourceManager) {
            Offset = offset;
        }

        private TypedArgument<T> CreateAccessRole_Service_Fixed<T>() {
            return new TypedArgument<T>(this.Arguments[Offset], this.TextResourceManager);
        }
        
        public TypedArgument<int> AccessRole_Service_Fixed {
            get {
                // The first read wraps Arguments[Offset] and caches it; later reads return that
                // same instance.
                return _AccessRole_Service_Fixed ?? (_AccessRole_Service_Fixed = CreateAccessRole_Service_Fixed<int>());
            }
            // Only the Value is copied, so the cached argument object stays bound to its slot; the
            // backing field is assigned only in the getter.
            set {
                _AccessRole_Service_Fixed.Value = value.Value;
            }
        }

        public int StructureLength {
            get {
                return 1;
            }
        }
        
        public IEnumerable<IArgument> ClassArguments {
            get {
                yield return AccessRole_Service_Fixed;
            }
        }
        
        public IEnumerable<ITextResource> TextResources {
            get {
#pragma warning disable CS0162
                yield break;
#pragma warning restore CS0162
        }
        }
        
        public static string ContractId = "DeviceBackupPlugin.UI.Xamarin.EntryPoint";
        
        
    }
}
