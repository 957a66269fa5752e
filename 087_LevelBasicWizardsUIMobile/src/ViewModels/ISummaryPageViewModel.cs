/*
 * Describes the summary page: an observable collection of parameter view models that the view can
 * track for changes, legend items, and an image file name.
 */
using HMI.Controls.Mobile.Controls.Content.ViewModels;
using HMI.Controls.Mobile.Parameters;
using HMI.Controls.Mobile.Utils;

namespace LevelBasicWizards.UI.Mobile.ViewModels
{
    internal interface ISummaryPageViewModel
    {
        CustomObservableCollection<IParameterViewModel> Parameters { get; }

        IEnumerable<ILegendItemViewModel> LegendItems { get; }

        string ImageFile { get; }
    }
}
