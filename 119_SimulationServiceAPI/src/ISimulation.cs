/*
 * Declares the kinds of simulated datapoint and a get-only view of one simulation: its state,
 * numeric and display values, ranges, and optional combo and error-current data.
 */
using HMI.Core.Utils;
using TextResources;

namespace Simulation.Service.API
{
    public enum SimulationType
    {
        // Analog Value
        Measurement,

        // Analog and Binary Value
        Output,

        // Special Status Word Datapoint for Simulation
        Status
    }

    /// <summary>
    /// Every member is get-only, so this interface cannot change a simulation;
    /// ISimulationService.EnableSimulation, DisableSimulation and SetValue take a simulation
    /// identifier for that.
    /// </summary>
    public interface ISimulation
    {
        string Id { get; }
        ITextResource Name { get; }
        bool IsEnabled { get; }
        bool IsReadOnly { get; }
        SimulationType SimulationType { get; }
        bool IsSimulatedValueCombo { get; }
        string Unit { get; }
        double Value { get;}
        string DisplayValue { get; }
        StandardComboViewModel<long> ComboValue { get; }
        double DefaultValue { get; }
        double MinRange { get; }
        double MaxRange { get; }
        string MinDisplayRange { get; }
        string MaxDisplayRange { get; }
        string ImageFileName { get; }
        bool SupportsErrorCurrentSimulation { get; }
        double ErrorCurrentValue { get; }
    }
}
