/*
 * Root installation-parameters contract that lays two child contracts over one shared argument
 * array. The critical-parameters group starts at Offset, and the regular installation parameters
 * start four slots later. Each child is created on first access and cached in its public backing
 * field, then reused. The constructor registers the critical group's arguments for on-demand
 * triggering. ClassArguments lists the critical arguments first and the regular ones after them.
 */
namespace GALRADEX.ER1_0_0
{
    using System;
    using HMI.Core;
    using HMI.Core.ContractGeneration;
    using global::TextResources;

    public class InstallationParametersService: ContractBase, global::InstallationParameters.Service.Contract.HMI.IInstallationParametersServiceContract, HMI.Core.Services.ICriticalDependencies
    {
        public InstallationParametersService_CRITICALPARAMETERS_ES _InstallationParametersService_CRITICALPARAMETERS_ES;
        public InstallationParametersService_CRITICALPARAMETERS_ES InstallationParametersService_CRITICALPARAMETERS_ES => this._InstallationParametersService_CRITICALPARAMETERS_ES ?? (this._InstallationParametersService_CRITICALPARAMETERS_ES = new InstallationParametersService_CRITICALPARAMETERS_ES(this.Arguments, this.Environment, this.TextResourceManager, this.Offset));
        public InstallationParameters_ES _InstallationParameters_ES;
        /// <summary>
        /// Offset + 4 skips the four slots taken by the critical group, whose StructureLength is 4.
        /// With Offset 10 the critical arguments occupy indices 10 to 13 and this child starts at
        /// 14.
        /// </summary>
        public InstallationParameters_ES InstallationParameters_ES => this._InstallationParameters_ES ?? (this._InstallationParameters_ES = new InstallationParameters_ES(this.Arguments, this.Environment, this.TextResourceManager, this.Offset +    4));
        public InstallationParametersService(HMI.Core.IArgument[] arguments, HMI.Core.IEnvironment environment, global::TextResources.ITextResourceManager textResourceManager, int offset) :
            base(arguments, environment, textResourceManager)
        {
            // Offset must be assigned before the next line runs. That line triggers the lazy
            // getter, which builds the critical child from this.Offset; in the reverse order the
            // child would capture the default 0.
            this.Offset = offset;
            this.CriticalArguments.Append(HMI.Core.Services.CriticalArguments.Trigger.OnDemand, this.InstallationParametersService_CRITICALPARAMETERS_ES.ClassArguments);
        }
        public int Offset { get; }
        public int StructureLength => 11;
        public HMI.Core.Services.CriticalArguments CriticalArguments { get; } = new HMI.Core.Services.CriticalArguments();
        public System.Collections.Generic.IEnumerable<IArgument> InstallationParameters => this.InstallationParameters_ES.ClassArguments;
        public System.Collections.Generic.IEnumerable<IArgument> ClassArguments
        {
            get
            {
                foreach (var e in this.InstallationParametersService_CRITICALPARAMETERS_ES.ClassArguments) {yield return e;}
                foreach (var e in this.InstallationParameters_ES.ClassArguments) {yield return e;}
            }
        }
        public System.Collections.Generic.IEnumerable<ITextResource> TextResources
        {
            get
            {
                yield break;
            }
        }
        
        public static string ContractId = "InstallationParameters.Service.EntryPoint";
    
    }

}
