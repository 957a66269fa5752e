using Prism.Events;
using SystemDesigner.Services.HMIModel.IEC61131.Executor;

namespace HMI.Core.Services.Events.Simulation
{
    /// <summary>
    /// For sending simulation status cahnge event
    /// </summary>
    public class SimulationStatusChangedEvent : PubSubEvent<SimulationStatus> { }
}
