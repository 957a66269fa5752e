/*
 * Shows event description details in a popup bound to the given view model, with a generated
 * command that closes the popup and returns a result.
 */
using System.Threading.Tasks;
using HMI.Controls.Mobile;
using HMI.Controls.Mobile.Services;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using CommunityToolkit.Maui.Views;
using CommunityToolkit.Mvvm.Input;

namespace NE107.Plugin.Mobile.Views
{
    public partial class EventDescriptionPopupView : Popup
    {
        public EventDescriptionPopupView(NE107.Plugin.Mobile.ViewModels.EventDescriptionViewModel vm)
        {
            InitializeComponent();
            this.BindingContext = vm;
        }

        /// <summary>
        /// The MVVM Toolkit generates a CloseCommand property from this method, so XAML can bind to
        /// it and pass the PopupResult.
        /// </summary>
        [RelayCommand] private Task Close(PopupResult res)
        {
            return CloseAsync(res);
        }
    }
}
