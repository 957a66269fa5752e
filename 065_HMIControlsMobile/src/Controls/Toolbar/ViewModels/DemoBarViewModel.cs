/*
 * Holds one visibility flag for a demo bar, and its setter routes through the inherited
 * SetProperty helper.
 */
using Microsoft.Maui.Controls;
using HMI.Controls.Mobile.Utils;
using HMI.Runtime.Mobile;

namespace HMI.Controls.Mobile.Controls.Toolbar.ViewModels
{
    public class DemoBarViewModel : NotificationObject
    {
        private bool isVisible;
        public bool IsVisible
        {
            get => isVisible;
            set => SetProperty(ref isVisible, value);
        }
    }
}
