/*
 * Popup view model that adds a bindable placeholder text, set through SetProperty, to
 * PopupViewModel.
 */
using HMI.Runtime.DeviceModel.Services;
using HMI.Runtime.Mobile.Services;

namespace HMI.Controls.Mobile.Controls.Popup.ViewModels.Input
{
    public class InputPopupViewModel : PopupViewModel
    {
        private string placeholder;
        public string Placeholder
        {
            get { return placeholder; }
            set { SetProperty(ref placeholder, value); }
        }
    }
}
