/*
 * Middle layer for the critical parameters. It holds one on-demand group at the same offset and
 * forwards that group's arguments unchanged, so its StructureLength of 4 matches the four slots
 * the group reads.
 */
namespace GALRADEX.ER1_0_0
{
    using System;
    using HMI.Core;
    using HMI.Core.ContractGeneration;
    using global::TextResources;

    public class InstallationParametersService_CRITICALPARAMETERS_ES: ContractBase
    {
        public InstallationParametersService_CRITICALPARAMETERS_OnDemand_ES _InstallationParametersService_CRITICALPARAMETERS_OnDemand;
        /// <summary>
        /// Created on first access with this contract's own Offset, not a shifted one, because this
        /// layer takes no slots of its own ahead of the group.
        /// </summary>
        public InstallationParametersService_CRITICALPARAMETERS_OnDemand_ES InstallationParametersService_CRITICALPARAMETERS_OnDemand => this._InstallationParametersService_CRITICALPARAMETERS_OnDemand ?? (this._InstallationParametersService_CRITICALPARAMETERS_OnDemand = new InstallationParametersService_CRITICALPARAMETERS_OnDemand_ES(this.Arguments, this.Environment, this.TextResourceManager, this.Offset));
        public InstallationParametersService_CRITICALPARAMETERS_ES(HMI.Core.IArgument[] arguments, HMI.Core.IEnvironment environment, global::TextResources.ITextResourceManager textResourceManager, int offset) :
            base(arguments, environment, textResourceManager) => this.Offset = offset;
        public int Offset { get; }
        public int StructureLength => 4;
        public System.Collections.Generic.IEnumerable<IArgument> ClassArguments
        {
            get
            {
                // Enumerating this builds the group, and its argument wrappers, if they have not
                // been created yet.
                foreach (var e in this.InstallationParametersService_CRITICALPARAMETERS_OnDemand.ClassArguments) {yield return e;}
            }
        }
        public System.Collections.Generic.IEnumerable<ITextResource> TextResources
        {
            get
            {
                yield break;
            }
        }
    }

}
