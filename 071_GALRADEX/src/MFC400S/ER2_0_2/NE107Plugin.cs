/*
 * Exposes a status and detailed-status plugin entry whose single argument, at Offset in the shared
 * array, holds the access-role setting. RequiredReadAccessRole and RequiredWriteAccessRole both
 * read from the wrapper around that argument, which is built on first use and then reused. No text
 * resources are published.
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
    public class NE107Plugin : ContractBase, IStatusPluginContract, IDetailedStatusPluginContract, IHmiContract, IAccessRoleRestrictedHmiContract
    {

        /// <summary>
        /// Goes through the AccessRole_Operator_Fixed getter, so the first access also creates and
        /// caches the wrapper.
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
        /// Start of this structure in Arguments; for Offset 5 the access role comes from
        /// Arguments[5].
        /// </summary>
        public int Offset { get; }

        public NE107Plugin(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
        {
            this.Offset = offset;
        }

        /// <summary>
        /// Each call builds a new wrapper; only the property getter stores one.
        /// </summary>
        private TypedArgument<T> CreateAccessRole_Operator_Fixed<T>()
        {
            return new TypedArgument<T>(this.Arguments[this.Offset+0], this.TextResourceManager);
        }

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
        /// Must stay equal to the number of slots read past Offset, here one.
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
        
        public NE107Plugin(IHmiContractContext context) : this(context.Arguments, context.Environment, context.TextResourceManager, 0)
        {
        }

        /// <summary>
        /// The identifier stored in PluginNavigation.NE107PluginId.
        /// </summary>
        public static string ContractId = "NE107.Plugin.Xamarin.EntryPointDetails";
    }
}
