namespace LevelSimulation.Service.Contract.HART;

using HMI.Core;
using HMI.Core.ContractGeneration;
using HMI.Core.Services;

/// <summary>
/// Contract for simulating a level measurement over HART. The simulated value is expected to lie
/// between the min and max range arguments. Selecting the variable whose id equals
/// SimulationVariableNoneId means no variable is simulated, so the value fields then have no
/// effect.
/// </summary>
public interface ILevelSimulationServiceContract : IServiceHmiContract
{
    /// <summary>
    /// Simulation Variable
    /// </summary>
    IComboTypedArgument<int, IStandardComboMember<int>> SimulationVariable { get; }

    /// <summary>
    /// Simulation Variable Id corrensonding to "none".
    /// </summary>
    int SimulationVariableNoneId { get; }

    /// <summary>
    /// Simulated value
    /// </summary>
    TypedArgument<double> SimulatedValue { get; }

    /// <summary>
    /// Simulation Variable Payload
    /// </summary>
    IComboTypedArgument<int, IStandardComboMember<int>> SimulationVariablePayload { get; }

    /// <summary>
    /// Default Simulated value
    /// </summary>
    TypedArgument<double> SimulatedValueDefault { get; }

    /// <summary>
    /// Minimum simulated value.
    /// </summary>
    TypedArgument<double> SimulatedValueMinRange { get; }

    /// <summary>
    /// Maximum simulated value.
    /// </summary>
    TypedArgument<double> SimulatedValueMaxRange { get; }
}
