/*
 * Pairs an image's URI with the ImageSource used to display it; both are required.
 */
using HMI.Controls.Mobile.Utils;
using Microsoft.Maui.Controls;

namespace DeviceReport.UI.Mobile.ViewModels.Items
{
    public class ImageViewModel : NotificationObject
    {
        public required Uri ImageUri { get; init; }
        public required ImageSource ImageSource { get; init; }
    }
}
