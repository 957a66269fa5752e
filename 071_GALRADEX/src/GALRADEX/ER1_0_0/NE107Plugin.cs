/*
 * Declares the NE107 details entry point contract, which has no arguments or text resources. The
 * constructor forwards its inputs to ContractBase and records the offset. Its ContractId is copied
 * into PluginNavigation.NE107PluginId.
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
    public class NE107Plugin
        : ContractBase
    {
        public int Offset { get; private set; }

        public NE107Plugin(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset)
        : base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }

        /// <summary>
        /// Zero slots are claimed, so Offset is stored but this class never reads Arguments.
        /// </summary>
        public int StructureLength { get { return 0; } }
        #region IFBHmiContract

        public static string ContractId = "NE107.Plugin.Mobile.EntryPointDetails";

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
