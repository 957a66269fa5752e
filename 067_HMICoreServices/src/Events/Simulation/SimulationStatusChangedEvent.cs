using Prism.Events;

namespace HMI.Core.Services.Events.Simulation
{
    /// <summary>
    /// For sending simulation status cahnge event
    /// </summary>
    public class SimulationStatusChangedEvent : PubSubEvent<SimulationStatus> { }
}
