/*
 * Declares an entry point contract with no arguments and no text resources. The constructor
 * forwards its inputs to ContractBase and stores the offset. PluginNavigation copies the static
 * ContractId into InstallationParametersId.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using System.Collections.Generic;
using System.Linq;
using TextResources;

namespace GALRADEX.ER1_0_0
{
#pragma warning disable 1591
    public class InstallationParameters
        : ContractBase
    {
        public int Offset { get; private set; }

        public InstallationParameters(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset)
        : base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }

        /// <summary>
        /// Zero slots are claimed, so Offset is kept but never used to index Arguments here.
        /// </summary>
        public int StructureLength { get { return 0; } }
        #region IFBHmiContract

        public static string ContractId = "InstallationParameters.UI.Mobile.EntryPoint";

        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                foreach ( var a in Enumerable.Empty<IArgument>())
              yield return a;
            }
        }

        public IEnumerable<ITextResource> TextResources
        {
            get
            {
                foreach ( var txt in Enumerable.Empty<ITextResource>())
              yield return txt;
            }
        }
        #endregion //IClassBase
    }
#pragma warning restore 1591
}
