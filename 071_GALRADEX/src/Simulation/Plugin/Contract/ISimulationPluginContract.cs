// Stand-in written from its caller (the Level device's Simulation contract): the contract of the
// simulation plug-in, which reads no arguments of its own.
using HMI.Core;

namespace Simulation.Plugin.Contract
{
    public interface ISimulationPluginContract : IHmiContract
    {
    }
}
