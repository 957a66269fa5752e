/*
 * Describes the custom formula page: the formula text, TankHeight, Factor and Exposant as
 * parameter view models, one edit command, and a history list with its HasHistory flag.
 */
using HMI.Controls.Mobile.Parameters;
using System.Windows.Input;

namespace LevelBasicWizards.UI.Mobile.ViewModels
{
    internal interface ICustomFormulaViewModel
    {
        string Formula { get; }

        IParameterViewModel TankHeight { get; }

        IParameterViewModel Factor { get; }

        IParameterViewModel Exposant { get; }

        ICommand EditParameterCommand { get; }

        IEnumerable<FooterItemViewModel> History { get; }

        bool HasHistory { get; }
    }
}
