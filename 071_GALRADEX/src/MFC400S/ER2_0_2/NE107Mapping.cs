/*
 * Describes a mapping-plugin entry whose only stored argument is an access-role setting, and
 * answers the mapping and access-restriction contracts from it. Both required access roles come
 * from the AccessRole_Operator_Fixed wrapper, which is created from Arguments[Offset] on first
 * read and then cached. The mapping flags are constants, so no argument value changes them.
 */
using System;
using System.Collections.Generic;
using HMI.Core;
using HMI.Core.ContractGeneration;
using NE107.Plugin.Contract;
using TextResources;

namespace MFC400S.ER2_0_2
{
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ContractGeneration", "1.0.0.x")]
    public class NE107Mapping : ContractBase, IMappingPluginContract, IAccessRoleRestrictedHmiContract, IHmiContract
    {

        /// <summary>
        /// Reading this creates the access-role wrapper if it does not exist yet.
        /// </summary>
        public AccessRole RequiredWriteAccessRole
        {
            get
            {
                return this.AccessRole_Operator_Fixed.RequiredAccessWrite;
            }
        }
        public AccessRole RequiredReadAccessRole => this.AccessRole_Operator_Fixed.RequiredAccessRead;
        
        /// <summary>
        /// Constant false: this contract reports that only a single mapping is allowed.
        /// </summary>
        public bool AllowMultipleMapping
        {
            get
            {
                
                return false;
                
            }
        }
        
        /// <summary>
        /// Constant false, independent of any argument value.
        /// </summary>
        public bool IsEventMaskable
        {
            get
            {
                
                return false;
                
            }
        }

        /// <summary>
        /// Position of the access-role argument in Arguments; the context constructor passes 0.
        /// </summary>
        public int Offset { get; }

        public NE107Mapping(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
        {
            this.Offset = offset;
        }

        private TypedArgument<T> CreateAccessRole_Operator_Fixed<T>()
        {
            return new TypedArgument<T>(this.Arguments[this.Offset+0], this.TextResourceManager);
        }

        /// <summary>
        /// The getter caches its wrapper in _AccessRole_Operator_Fixed so both access-role
        /// properties and ClassArguments see the same object; the setter copies the incoming value
        /// into it instead of swapping the instance.
        /// </summary>
        public TypedArgument<int> AccessRole_Operator_Fixed
        {
            get
            {
                TypedArgument<int> temp = this._AccessRole_Operator_Fixed;
                if (temp != null)
                {
                    return temp;
                }
                else
                {
                    return this._AccessRole_Operator_Fixed = this.CreateAccessRole_Operator_Fixed<int>();
                }
                
            }
            set
            {                
                this._AccessRole_Operator_Fixed.Value = value.Value;
            }
        }

         public TypedArgument<int> _AccessRole_Operator_Fixed;
        
        
        /// <summary>
        /// One, the count of arguments ClassArguments yields.
        /// </summary>
        public int StructureLength
        {
            get
            {
                return 1;
            }
        }
        
        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                
                yield return this.AccessRole_Operator_Fixed;
                
            }
        }
        
        public System.Collections.Generic.IEnumerable<TextResources.ITextResource> TextResources
        {
            get
            {
                
                yield break;
            }
        }
        
        public NE107Mapping(IHmiContractContext context) : this(context.Arguments, context.Environment, context.TextResourceManager, 0)
        {
        }

        /// <summary>
        /// Copied into PluginNavigation.NE107MappingId.
        /// </summary>
        public static string ContractId = "NE107.Plugin.Xamarin.EntryPointMapping";
    }
}
