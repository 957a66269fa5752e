/*
 * A popup view model holding two header and description text pairs as plain settable strings.
 */
using HMI.Controls.Mobile.Controls.Popup.ViewModels;

namespace NE107.Plugin.Mobile.ViewModels
{
    public class EventDescriptionViewModel : PopupViewModel
    {
        public string Header1 { get; set; }

        public string Header2 { get; set; }

        public string Description1 { get; set; }

        public string Description2 { get; set; }
    }
}
