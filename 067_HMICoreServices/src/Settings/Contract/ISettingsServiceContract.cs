/*
 * Lists the settings a settings service is built on: an auto-read mode combo argument and two
 * boolean behaviour flags.
 */
using HMI.Core.ContractGeneration;
using HMI.Core.Services.Settings.Contract;

namespace HMI.Core.Services.Settings.Contract
{
    public interface ISettingsServiceContract : IServiceHmiContract, ICriticalDependencies
    {
        IComboTypedArgument<int, IStandardComboMember<int>> AutoReadMode { get; }
        bool CanUIPluginsAllwaysWriteToDeviceInSilSafeOperation { get; }
        bool WarnPossibleMeasurementDataSuspending { get; }
    }
}
