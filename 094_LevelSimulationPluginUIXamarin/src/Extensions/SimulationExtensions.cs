/*
 * Turns a simulation view model into a float parameter view model through the given factory. It
 * passes the simulation's current name, value, unit and min/max range along with two fixed extra
 * arguments.
 */
using HMI.Controls.Xamarin.Controls.Content.ViewModels.Parameters;
using HMI.Controls.Xamarin.Parameters;
using LevelSimulationPlugin.UI.Xamarin.ViewModels.Items;

namespace LevelSimulationPlugin.UI.Xamarin.Extensions
{
    internal static class SimulationExtensions
    {
        /// <summary>
        /// The value, unit and range are read once, at call time; later changes on the simulation
        /// are not pushed into the returned parameter by this method.
        /// </summary>
        public static IParameterViewModel AsParameterViewModel(this SimulationViewModel simulation, ParameterViewModelFactory factory) =>
            factory.CreateFloatParameter(simulation.Name,
                                         simulation.Value,
                                         simulation.Unit,
                                         null,
                                         simulation.MinRange,
                                         simulation.MaxRange,
                                         false);
    }
}
