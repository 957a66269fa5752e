/*
 * Exposes the UI entry-point contract for the basic current output, which claims no argument slots
 * and no text resources, so it carries only access roles, a contract id and an offset. Writing
 * needs the Service role and reading needs the User role.
 */
using System;
using System.Collections.Generic;
using HMI.Base.Communication;
using HMI.Core;
using HMI.Core.ContractGeneration;
using HMI.Core.ResourceManager;
using TextResources;
using CurrentOutputBasic.UI.Contract;

namespace GALRADEX.ER1_0_0
{
    public class CurrentOutputBasic : ContractBase, ICurrentOutputBasicUIContract
    {
        /// <summary>
        /// The context constructor always starts this contract at offset 0 of the context's
        /// argument array.
        /// </summary>
        public CurrentOutputBasic(IHmiContractContext context) : this(context.Arguments, context.Environment, context.TextResourceManager, 0) { }
        public AccessRole RequiredWriteAccessRole => AccessRole.Service;
        public AccessRole RequiredReadAccessRole => AccessRole.User;
        public static string ContractId = "CurrentOutputBasic.UI.Mobile.EntryPoint";
        public int Offset { get; }

        public CurrentOutputBasic(IArgument[] arguments, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }

        /// <summary>
        /// Zero slots, which agrees with ClassArguments and TextResources both yielding nothing.
        /// </summary>
        public int StructureLength
        {
            get
            {
                return 0;
            }
        }
        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                yield break;
            }
        }
        public IEnumerable<ITextResource> TextResources
        {
            get
            {
                yield break;
            }
        }

    }
}
