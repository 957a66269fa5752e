/*
 * Holds two header and description text pairs for the event description popup.
 */
using HMI.Controls.Xamarin.Controls.Popup.ViewModels;

namespace NE107.Plugin.Xamarin.ViewModels
{
    public class EventDescriptionViewModel : PopupViewModel

    {
        public string Header1 { get; set; }

        public string Header2 { get; set; }

        public string Description1 { get; set; }

        public string Description2 { get; set; }
    }
}
