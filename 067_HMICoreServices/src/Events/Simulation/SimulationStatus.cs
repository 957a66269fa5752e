namespace HMI.Core.Services.Events.Simulation;

public enum SimulationStatus
{
    NotAvailable,
    Active,
    Inactive
}
