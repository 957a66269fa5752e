/*
 * Wraps one slot of a shared argument array as a typed plugin reference and offers it through the
 * status-info contract. NE107DetailsPlugin wraps the slot at Offset on first read, ClassArguments
 * yields that wrapper, and StatusDetailsPluginId reads its raw value back as a string. The context
 * constructor starts at slot 0, while the four-argument constructor lets the structure sit
 * anywhere in a larger array.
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
    public class NE107Info : ContractBase, IStatusInfoPluginContract, IHmiContract
    {
        /// <summary>
        /// Index of this structure's only argument in Arguments; with Offset 3 the plugin reference
        /// is read from Arguments[3].
        /// </summary>
        public int Offset { get; }

        public NE107Info(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
        {
            this.Offset = offset;
        }

        private TypedArgument<T> CreateNE107DetailsPlugin<T>()
        {
            return new TypedArgument<T>(this.Arguments[this.Offset+0], this.TextResourceManager);
        }

        /// <summary>
        /// Built on first read and cached in _NE107DetailsPlugin, so later reads and ClassArguments
        /// share one wrapper; the setter copies only the value into that wrapper and keeps the
        /// instance.
        /// </summary>
        public TypedArgument<NE107Plugin> NE107DetailsPlugin
        {
            get
            {
                TypedArgument<NE107Plugin> temp = this._NE107DetailsPlugin;
                if (temp != null)
                {
                    return temp;
                }
                else
                {
                    return this._NE107DetailsPlugin = this.CreateNE107DetailsPlugin<NE107Plugin>();
                }
                
            }
            set
            {                
                this._NE107DetailsPlugin.Value = value.Value;
            }
        }

         public TypedArgument<NE107Plugin> _NE107DetailsPlugin;
        
        
        /// <summary>
        /// Matches the single argument yielded by ClassArguments and the single slot used past
        /// Offset.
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
                
                yield return this.NE107DetailsPlugin;
                
            }
        }
        
        public System.Collections.Generic.IEnumerable<TextResources.ITextResource> TextResources
        {
            get
            {
                
                yield break;
            }
        }
        
         /// <summary>
         /// IStatusInfoPluginContract method
         /// </summary>
         public string StatusDetailsPluginId => ((IArgument)this.NE107DetailsPlugin).Value;

        public NE107Info(IHmiContractContext context) : this(context.Arguments, context.Environment, context.TextResourceManager, 0)
        {
        }

        /// <summary>
        /// Read into PluginNavigation.NE107InfoId when that class's statics initialize.
        /// </summary>
        public static string ContractId = "NE107.Plugin.Xamarin.EntryPointInfo";
    }
}
