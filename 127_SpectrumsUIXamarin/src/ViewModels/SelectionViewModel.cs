/*
 * A picker whose items each wrap a spectrum action; the item list goes straight to
 * PickerViewModel, adding no behaviour.
 */
using System.Collections.Generic;
using HMI.Controls.Xamarin.Controls.Popup.ViewModels.Picker;
using Spectrum.Service.API;

namespace Spectrums.UI.Xamarin.ViewModels
{
    public class SelectionViewModel : PickerViewModel<PickerViewModelItem<ISpectrumAction>>
    {
        public SelectionViewModel(IEnumerable<PickerViewModelItem<ISpectrumAction>> items) : base(items)
        {
        }
    }
}
