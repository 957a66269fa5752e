/*
 * Describes the output scale page: the conversion type and its 0 percent and 100 percent values as
 * parameter view models, a single edit command, and a history list with its HasHistory flag.
 */
using HMI.Controls.Mobile.Parameters;
using System.Windows.Input;

namespace LevelBasicWizards.UI.Mobile.ViewModels
{
    internal interface IEditOutputScalePageViewModel
    {
        IParameterViewModel ConversionType { get; }
        IParameterViewModel Conversion0Percent { get; }
        IParameterViewModel Conversion100Percent { get; }
         
        ICommand EditParaemterCommand { get; }

        IEnumerable<FooterItemViewModel> History { get; }

        bool HasHistory { get; }
    }
}
