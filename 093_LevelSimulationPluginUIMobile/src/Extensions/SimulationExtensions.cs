/*
 * Turns a simulation item view model into a float parameter view model through the given factory,
 * using its name, current value, unit and range.
 */
using HMI.Controls.Mobile.Controls.Content.ViewModels.Parameters;
using HMI.Controls.Mobile.Parameters;
using HMI.Controls.Mobile.Utils;
using LevelSimulationPlugin.UI.Mobile.ViewModels.Items;

namespace LevelSimulationPlugin.UI.Mobile.Extensions
{
    internal static class SimulationExtensions
    {
        #region Public Methods

        public static IParameterViewModel AsParameterViewModel(this SimulationViewModel simulation, ParameterViewModelFactory factory)
        {
            // The doubles are passed by value, so the factory receives the numbers as they are at
            // call time.
            return factory.CreateFloatParameter(simulation.Name, simulation.Value, simulation.Unit, null, simulation.MinRange, simulation.MaxRange, false);
        }

        #endregion
    }
}
