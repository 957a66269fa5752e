/*
 * Nine simulation status values numbered 0 to 8 in order, with NotAvailable as the default.
 */
namespace HMI.Core.Services.Events.Simulation;

public enum SimulationStatus
{
    NotAvailable,
    Active,
    Inactive,
    Unknown,
    Enabled,
    Disabled,
    ActivationPossible,
    ActivationNotPossible,
    AllSimulationsStopped
}
