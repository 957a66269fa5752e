/*
 * Carries the access-role setting for a simulation plugin entry and turns it into the required
 * read and write roles. The single argument at Offset is wrapped lazily, and the role properties,
 * ClassArguments and the setter all go through that one cached wrapper. Reading either role first
 * creates the wrapper when needed.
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
    public class SimulationPlugin : ContractBase, IAccessRoleRestrictedHmiContract, IHmiContract
    {

        public AccessRole RequiredWriteAccessRole
        {
            get
            {
                return this.AccessRole_Operator_Fixed.RequiredAccessWrite;
            }
        }
        public AccessRole RequiredReadAccessRole => this.AccessRole_Operator_Fixed.RequiredAccessRead;
        
        public int Offset { get; }

        /// <summary>
        /// Offset picks the first slot in arguments; the context constructor uses 0, so that form
        /// reads Arguments[0].
        /// </summary>
        public SimulationPlugin(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
        {
            this.Offset = offset;
        }

        private TypedArgument<T> CreateAccessRole_Operator_Fixed<T>()
        {
            return new TypedArgument<T>(this.Arguments[this.Offset+0], this.TextResourceManager);
        }

        /// <summary>
        /// A null _AccessRole_Operator_Fixed means the wrapper is not built yet; the first getter
        /// call fills it and later calls return it unchanged.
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
            // This writes into the cached wrapper, which the getter creates on first use.
            set
            {                
                this.AccessRole_Operator_Fixed.Value = value.Value;
            }
        }

         public TypedArgument<int> _AccessRole_Operator_Fixed;
        
        
        /// <summary>
        /// One slot, matching the single item in ClassArguments.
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
        
        /// <summary>
        /// Yields nothing, so this entry contributes no text resources.
        /// </summary>
        public System.Collections.Generic.IEnumerable<TextResources.ITextResource> TextResources
        {
            get
            {
                
                yield break;
            }
        }
        
        public SimulationPlugin(IHmiContractContext context) : this(context.Arguments, context.Environment, context.TextResourceManager, 0)
        {
        }

        /// <summary>
        /// PluginNavigation reads this into SimulationPluginId.
        /// </summary>
        public static string ContractId = "SimulationPlugin.UI.Xamarin.EntryPoint";
    }
}
