/*
 * Declares an argument-free entry point contract that reports fixed access roles. It has a raw
 * constructor and a context constructor, and the context constructor delegates with offset 0 and
 * the context's text resource manager. ContractId is copied into
 * PluginNavigation.OpticheckDiagnosisId.
 */
using HMI.Base.Communication;
using HMI.Core;
using HMI.Core.ContractGeneration;
using System.Collections.Generic;
using System.Linq;
using TextResources;

namespace GALRADEX.ER1_0_0
{
#pragma warning disable 1591
    public class OpticheckDiagnosis
        :  ContractBase, IAccessRoleRestrictedHmiContract
    {
        public int Offset { get; private set; }

        public OpticheckDiagnosis(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset)
        : base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }

        /// <summary>
        /// The offset is forced to 0, but it is unused because StructureLength is zero.
        /// </summary>
        public OpticheckDiagnosis(IHmiContractContext context)
        : this(context.Arguments, context.Environment, context.TextResourceManager, 0)
        {
        }

        public int StructureLength { get { return 0; } }
        #region IFBHmiContract

        public static string ContractId = "OpticheckDiagnosisPlugin.UI.Mobile.EntryPoint";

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
            get {
                foreach(var txt in Enumerable.Empty<ITextResource>()) yield return txt;
            }
        }
        #endregion //IClassBase
        #region IAccessRoleRestrictedHmiContract Member
        /// <summary>
        /// Writes require Viewer and reads require User; both values are constants.
        /// </summary>
        public AccessRole RequiredWriteAccessRole { get { return AccessRole.Viewer; } }
        public AccessRole RequiredReadAccessRole { get { return AccessRole.User; } }
        #endregion
    }
#pragma warning restore 1591
}
