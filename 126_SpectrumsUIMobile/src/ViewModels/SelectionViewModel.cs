/*
 * A picker of ISpectrumAction items that only forwards its item list to the PickerViewModel
 * constructor.
 */
using HMI.Controls.Mobile.Controls.Popup.ViewModels.Picker;
using Spectrum.Service.API;
using System.Collections.Generic;

namespace Spectrums.UI.Mobile.ViewModels;

public class SelectionViewModel : PickerViewModel<PickerViewModelItem<ISpectrumAction>>
{
    public SelectionViewModel(IEnumerable<PickerViewModelItem<ISpectrumAction>> items) :
        base(items)
    {
    }
}
