namespace LevelSimulation.Service.Contract.DeviceSpecific;

using HMI.Core;
using Simulation.Service.Contract.Common;
using System.Collections.Generic;

/// <summary>
/// Contract for device-specific simulation. It exposes the device's enabled and disabled action
/// codes so callers compare against these values instead of fixed numbers. It also lists
/// concurrently simulating signals that must not be treated as conflicts, and offers a settable
/// flag that requests a status refresh.
/// </summary>
public interface IOptiwaveSimulationServiceContract : IBasicSimulationServiceContract<IOptiwaveSimulationArgs>
{
    /// <summary>
    /// This code indicates SIMULATION IS ENABLED in the device
    /// </summary>
    int SimulationActionCodeEnabled { get; }

    /// <summary>
    /// This code indicates SIMULATION IS DISABLED in the device
    /// </summary>
    int SimulationActionCodeDisabled { get; }

    /// <summary>
    /// Signals to ignore if some of these signals gets in Simulation Enabled status.
    /// We need this because, Utils service and SampleLog services are doing simulations as well 
    /// </summary>
    IEnumerable<string> ConcurrentSimulationsToIgnore { get; }

    /// <summary>
    /// Call it to force the Update Simulation Status process to run
    /// </summary>
    bool ForceUpdateSimulationStatus { get; set; }
}
