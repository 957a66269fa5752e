/*
 * Describes one simulation as a read-only view. It holds the argument set, identity, display name
 * and state flags, the current numeric or combo value, and the unit and range.
 */
using Components.Contract;
using HMI.Core.Utils;
using SimulationService.Contract.GDC;
using TextResources;

namespace SimulationService.Contract.ServiceModel
{
    public interface ISimulation
    {
        /// <summary>
        /// Gets the arguments that are related to the simulation.
        /// </summary>
        ISimulationArgs Arguments { get; }
        string          Id { get; }
        ITextResource   Name { get; }
        bool            IsEnabled { get; }
        bool            IsReadOnly { get; }
        bool            IsOutput { get; }
        string          Unit { get; }
        double          Value { get; }
        StandardComboViewModel<long> ComboValue { get; }
        double          MinRange { get; }
        double          MaxRange { get; }
        /// <summary>
        /// These are the range bounds as display strings, beside the numeric MinRange and MaxRange.
        /// </summary>
        string          MinDisplayRange { get; }
        string          MaxDisplayRange { get; }
    }
}
