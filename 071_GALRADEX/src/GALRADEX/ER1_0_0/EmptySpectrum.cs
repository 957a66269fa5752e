/*
 * Declares an entry point contract with no arguments or text resources that also reports access
 * roles. It has two constructors: one takes the raw array, environment, text manager and offset.
 * The other takes a contract context and passes null as the text resource manager. ContractId
 * feeds PluginNavigation.EmptySpectrumId.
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
    public class EmptySpectrum
       :  ContractBase, IAccessRoleRestrictedHmiContract
    {
        public int Offset { get; private set; }

        public EmptySpectrum(HMI.Core.IArgument[] arguments, HMI.Core.IEnvironment environment, ITextResourceManager textResourceManager, int offset)
        : base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }

        /// <summary>
        /// This constructor never assigns Offset, so it keeps the default of 0. Nothing in this
        /// class uses TextResourceManager, and here it is given null.
        /// </summary>
        public EmptySpectrum(HMI.Core.IHmiContractContext context)
        : base(context.Arguments, context.Environment, null)
        {
        }

        public int StructureLength { get { return 0; } }
        #region IFBHmiContract

        public static string ContractId = "Spectrums.UI.Mobile.EntryPoint";

        public IEnumerable<HMI.Core.IArgument> ClassArguments
        {
            get
            {
                foreach ( var a in Enumerable.Empty<HMI.Core.IArgument>())
                yield return a;
            }
        }

        public IEnumerable<ITextResource> TextResources
        {
            get {
                foreach (var txt in Enumerable.Empty<ITextResource>())
                    yield return txt;
            }
        }
        #endregion //IClassBase
        #region IAccessRoleRestrictedHmiContract Member
        /// <summary>
        /// Writes require the Viewer role, while reads require User.
        /// </summary>
        public AccessRole RequiredWriteAccessRole { get { return AccessRole.Viewer; } }
        public AccessRole RequiredReadAccessRole { get { return AccessRole.User; } }
        #endregion
#pragma warning restore 1591
    }
}
