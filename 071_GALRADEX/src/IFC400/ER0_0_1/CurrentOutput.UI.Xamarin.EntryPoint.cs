using System;
using System.Collections.Generic;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;
namespace IFC400.ER0_0_1 {

  /// <summary><p>Current Output UI entry point that can be used by dynamic consumers (e.g. integrated web client). It defines the access  role with which output settings can be written.</p></summary>
  public  class CurrentOutput : ContractBase, IAccessRoleRestrictedHmiContract {
        
        /// <summary>
        /// <b>Name:</b> RequiredWriteAccessRole <br/>
        /// <b>Type:</b> HMI.Core.AccessRole<br/>
        /// </summary>
        public HMI.Core.AccessRole RequiredWriteAccessRole {
            get {
                // The role comes from the argument's write-access metadata, not from its int
                // value.
                return this.AccessRole_Expert_Fixed.RequiredAccessWrite;
            }
        }

        public HMI.Core.AccessRole RequiredReadAccessRole => this.AccessRole_Expert_Fixed.RequiredAccessRead;
        
        public HMI.Core.TypedArgument<int> _AccessRole_Expert_Fixed;
        
        private HMI.Core.TypedArgument<T> CreateAccessRole_Expert_Fixed<T>() {
            // Reads slot Offset + 0, so Arguments needs at least Offset + 1 entries.
            return new HMI.Core.TypedArgument<T>(this.Arguments[(this.Offset + 0)], this.TextResourceManager);
        }
        /// <summary>
        /// <b>Name:</b> AccessRole_Expert_Fixed <br/>
        /// <b>Type:</b> HMI.Core.ITypedArgument<int><br/>
        /// <b>Description:</b> <br/>
        /// "GDC argument" used to build up the contract. Mapping to external argument using catalog. This
        /// GDC argument is never supposed to be directly used in client code, it just forms the basis
        /// of the InterfaceArgument defined above.
        /// <br/>
        /// </summary>
        public HMI.Core.TypedArgument<int> AccessRole_Expert_Fixed {
            get {
                return ((global::HMI.Core.TypedArgument<int>)(this._AccessRole_Expert_Fixed ?? (this._AccessRole_Expert_Fixed = this.CreateAccessRole_Expert_Fixed<int>())));
            }
            set {
                // Writes to the backing field, so a set before the first get throws
                // NullReferenceException.
                this._AccessRole_Expert_Fixed.Value = value.Value;
            }
        }

        /// <summary>
        /// Specifies the index of the first argument in the set of external arguments
        /// provided by this contract.
        /// </summary>
        public int Offset {
        get;
        }

        public CurrentOutput(HMI.Core.IArgument[] arguments, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
        {
            this.Offset = offset;
        }

        public CurrentOutput(global::HMI.Core.IHmiContractContext context) : this(context.Arguments, context.Environment, context.TextResourceManager, 0)
        {
        }
        
        public int StructureLength {
            get {
                // One slot, which matches the single argument yielded by ClassArguments.
                return 1;
            }
        }
        
        /// <summary>
        /// Class Arguments specification returning all class level related arguments in a sequence
        /// </summary>
        public System.Collections.Generic.IEnumerable<HMI.Core.IArgument> ClassArguments {
            get {
                yield return ((HMI.Core.IArgument)(this.AccessRole_Expert_Fixed));
            }
        }

        /// <summary>
        /// Returns all textresources related to the contract
        /// </summary>
        public System.Collections.Generic.IEnumerable<TextResources.ITextResource> TextResources {
            get {
                yield break;
            }
        }
        
        public static string ContractId = "CurrentOutput.UI.Xamarin.EntryPoint";    }
}
