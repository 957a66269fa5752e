using HMI.Core.ContractGeneration;
using HMI.Core;
using HMI.Core.StateMachine;
using NE107.Lib.Config;
using Utils.Communication;

namespace NE107.Contract
{
    /// <summary>
    /// Common base of every protocol contract. The cycle settings only matter together:
    /// UpdateCycleSec is counted in seconds and applies while IsCyclicUpdateEnabled is true.
    /// </summary>
    public interface INE107Contract : IServiceArguments, IArgumentGroups, IHmiContract
    {
        /// <summary>
        /// Gets the status configuration.
        /// </summary>
        INE107StatusConfig Config { get; }

        /// <summary>
        /// Gets a value indicating whether it is a cyclic connection or not.
        /// </summary>
        bool IsCyclicUpdateEnabled { get; }

        /// <summary>
        /// Gets the update cycle value within seconds.
        /// </summary>
        int UpdateCycleSec { get; }

        /// <summary>
        /// Gets the consolidated argument which covers all communication flags with their corresponding information.
        /// </summary>
        IComboTypedArgument<int, IStandardComboMember<int>> CommunicationFlag { get; }
    }
}
