namespace GALRADEX.ER1_0_0
{
    public partial class Configuration : HMI.Core.ContractGeneration.ContractBase, global::Configuration.Service.Contract.IConfigurationServiceContract, HMI.Core.Services.IServiceHmiContract, HMI.Core.IHmiContract, HMI.Core.Services.ICriticalDependencies
    {
    }
}
