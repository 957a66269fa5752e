/*
 * Declares the simulation entry point contract, which implements the simulation plugin contract
 * and reports access roles. It has no arguments or text resources. Its constructor forwards inputs
 * to ContractBase and stores the offset, and ContractId feeds PluginNavigation.SimulationId.
 */
using System.Linq;
using System.Collections.Generic;
using HMI.Base.Communication;
using HMI.Core;
using HMI.Core.ContractGeneration;
using Simulation.Plugin.Contract;
using TextResources;

namespace GALRADEX.ER1_0_0
{
#pragma warning disable 1591
    public class Simulation
        :  ContractBase, ISimulationPluginContract, IAccessRoleRestrictedHmiContract
    {
        public int Offset { get; private set; }

        public Simulation(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset)
        : base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }

        /// <summary>
        /// Zero slots are taken, so Offset is never used to index Arguments here.
        /// </summary>
        public int StructureLength { get { return 0; } }
        #region IFBHmiContract

        public static string ContractId = "LevelSimulationPlugin.UI.Mobile.EntryPoint";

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
        #region IAccessRoleRestrictedHmiContract Member
        /// <summary>
        /// Writing requires the Viewer role and reading requires User, both as constants.
        /// </summary>
        public AccessRole RequiredWriteAccessRole { get { return AccessRole.Viewer; } }
        public AccessRole RequiredReadAccessRole { get { return AccessRole.User; } }
        #endregion
    }
#pragma warning restore 1591
}
