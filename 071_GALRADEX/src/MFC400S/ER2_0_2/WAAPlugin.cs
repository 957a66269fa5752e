/*
 * Holds a user-level access-role argument for a plugin entry and exposes the roles derived from
 * it. Unlike the operator-based entries, both required roles come from AccessRole_User_Fixed,
 * which wraps Arguments[Offset] on first read and is cached afterwards. The entry publishes one
 * argument and no text resources.
 */
using System;
using System.Collections.Generic;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;

namespace MFC400S.ER2_0_2
{
    [global::System.Diagnostics.DebuggerStepThroughAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("ContractGeneration", "1.0.0.x")]
    public class WAAPlugin : ContractBase, IAccessRoleRestrictedHmiContract, IHmiContract
    {

        /// <summary>
        /// Derived from the cached user access-role wrapper; the first read also builds it.
        /// </summary>
        public AccessRole RequiredWriteAccessRole
        {
            get
            {
                return this.AccessRole_User_Fixed.RequiredAccessWrite;
            }
        }
        public AccessRole RequiredReadAccessRole => this.AccessRole_User_Fixed.RequiredAccessRead;
        
        public int Offset { get; }

        /// <summary>
        /// With offset 2 the access-role argument is Arguments[2]; nothing else in the array is
        /// touched.
        /// </summary>
        public WAAPlugin(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
        {
            this.Offset = offset;
        }

        private TypedArgument<T> CreateAccessRole_User_Fixed<T>()
        {
            return new TypedArgument<T>(this.Arguments[this.Offset+0], this.TextResourceManager);
        }

        /// <summary>
        /// The getter stores the new wrapper in _AccessRole_User_Fixed so ClassArguments and both
        /// role properties share it; the setter copies the value into that wrapper.
        /// </summary>
        public TypedArgument<int> AccessRole_User_Fixed
        {
            get
            {
                TypedArgument<int> temp = this._AccessRole_User_Fixed;
                if (temp != null)
                {
                    return temp;
                }
                else
                {
                    return this._AccessRole_User_Fixed = this.CreateAccessRole_User_Fixed<int>();
                }
                
            }
            set
            {                
                this._AccessRole_User_Fixed.Value = value.Value;
            }
        }

         public TypedArgument<int> _AccessRole_User_Fixed;
        
        
        /// <summary>
        /// Equals the one argument returned by ClassArguments.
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
                
                yield return this.AccessRole_User_Fixed;
                
            }
        }
        
        public System.Collections.Generic.IEnumerable<TextResources.ITextResource> TextResources
        {
            get
            {
                
                yield break;
            }
        }
        
        public WAAPlugin(IHmiContractContext context) : this(context.Arguments, context.Environment, context.TextResourceManager, 0)
        {
        }

        /// <summary>
        /// Copied into PluginNavigation.WAAPluginId.
        /// </summary>
        public static string ContractId = "WriteLockPlugin.UI.Xamarin.EntryPoint";
    }
}
