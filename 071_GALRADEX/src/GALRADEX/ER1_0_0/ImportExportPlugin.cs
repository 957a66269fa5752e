/*
 * Declares an entry point contract that uses one argument slot as a display name text resource. On
 * first access, the text resource is built from Arguments[Offset], registered with the text
 * resource manager, and cached. TextResources yields that registered resource, while
 * ClassArguments stays empty. Access roles are fixed.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using HMI.Base.Communication;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;

namespace GALRADEX.ER1_0_0
{
#pragma warning disable 1591
    public class ImportExportPlugin
        :  ContractBase, IAccessRoleRestrictedHmiContract
    {
        /// <summary>
        /// Null until ImportExportPluginName_Text is first read. After that it holds the instance
        /// returned by RegisterTextResource.
        /// </summary>
        public HMI.Core.ResourceManager.ArgumentTextResource _ImportExportPluginName_Text;

        public int Offset { get; private set; }

        public ImportExportPlugin(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset)
        : base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }

        public ImportExportPlugin(IHmiContractContext context)
        : this(context.Arguments, context.Environment, context.TextResourceManager, 0)
        {
        }

        public ITextResource ImportExportPluginName_Text
        {
            get
            {
              // Registration happens only once per instance because the result is cached. With
              // Offset 0 the name comes from Arguments[0], so the array must have at least
              // Offset+1 entries.
              return  _ImportExportPluginName_Text ?? (_ImportExportPluginName_Text = TextResourceManager.RegisterTextResource(new HMI.Core.ResourceManager.ArgumentTextResource(Arguments[Offset]), false));
            }
        }

        /// <summary>
        /// One slot is reserved, the one at Offset that feeds the name text.
        /// </summary>
        public int StructureLength { get { return 1; } }

        #region IFBHmiContract

        public static string ContractId = "ImportExport.UI.Mobile.EntryPoint";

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
                // Enumerating TextResources triggers the lazy registration above if it has not
                // happened yet.
                yield return ImportExportPluginName_Text;
            }
        }
        #endregion //IClassBase
        #region IAccessRoleRestrictedHmiContract Member
        public AccessRole RequiredWriteAccessRole { get { return AccessRole.Viewer; } }
        public AccessRole RequiredReadAccessRole { get { return AccessRole.User; } }
        #endregion
    }
#pragma warning restore 1591
}
