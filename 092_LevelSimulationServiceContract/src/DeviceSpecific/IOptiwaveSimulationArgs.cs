namespace LevelSimulation.Service.Contract.DeviceSpecific;

using HMI.Core;
using HMI.Core.ContractGeneration;
using Simulation.Service.Contract.Common;

/// <summary>
/// Arguments for one simulation request on this device type. The requested action code is expected
/// to match one of the enabled or disabled codes published by the service contract.
/// </summary>
public interface IOptiwaveSimulationArgs : ISimulationArgs
{
    /// <summary>
    /// The requested simulation action code
    /// </summary>
    IComboTypedArgument<int, IStandardComboMember<int>> SimulationActionCode { get; }

    /// <summary>
    /// The name of the root level simulation image.
    /// this is present here in case we need to add a different image per sim type
    /// </summary>
    string ImageFileName { get; }
}
