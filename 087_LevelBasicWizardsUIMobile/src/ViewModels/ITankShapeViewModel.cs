/*
 * Describes the tank shape page: an image file name, a sequence of parameter view models with a
 * command to edit them, legend items, and a history list with its HasHistory flag.
 */
using HMI.Controls.Mobile.Controls.Content.ViewModels;
using HMI.Controls.Mobile.Parameters;
using System.Windows.Input;

namespace LevelBasicWizards.UI.Mobile.ViewModels
{
    internal interface ITankShapeViewModel
    {
        string ImageFile { get; }

        IEnumerable<IParameterViewModel> Parameters { get; }

        ICommand EditParameterCommand { get; }

        IEnumerable<ILegendItemViewModel> LegendItems { get; }

        IEnumerable<FooterItemViewModel> History { get; }

        bool HasHistory { get; }
    }
}
