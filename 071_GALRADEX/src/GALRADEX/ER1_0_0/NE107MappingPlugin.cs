/*
 * Declares the NE107 mapping entry point contract, which has no arguments or text resources. The
 * constructor passes everything to ContractBase and keeps the offset. PluginNavigation exposes the
 * static ContractId as NE107MappingPluginId.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using HMI.Core.Services;
using System.Collections.Generic;
using System.Linq;
using TextResources;

namespace GALRADEX.ER1_0_0
{
#pragma warning disable 1591
    public class NE107MappingPlugin
        : ContractBase
    {
        public int Offset { get; private set; }

        public NE107MappingPlugin(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset)
        : base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }

        /// <summary>
        /// A length of zero means no argument slots are taken, so Offset is never used to index
        /// Arguments here.
        /// </summary>
        public int StructureLength { get { return 0; } }
        #region IFBHmiContract

        public static string ContractId = "NE107.Plugin.Mobile.EntryPointMapping";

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
