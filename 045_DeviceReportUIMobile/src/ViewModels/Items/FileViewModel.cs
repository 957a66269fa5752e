/*
 * View model for one listed file, holding its name and path. IsSelected raises change
 * notifications through SetProperty, and IsReport flags names ending in "html".
 */
using CommunityToolkit.Mvvm.Input;
using HMI.Controls.Mobile.Utils;

namespace DeviceReport.UI.Mobile.ViewModels.Items
{
    internal class FileViewModel : NotificationObject
    {
        private bool isSelected;
        public required string Name { get; init; }
        public required string Path { get; init; }
        /// <summary>
        /// The check is a plain suffix test on "html", so "r.html" and "r.xhtml" both count as
        /// reports. A null or empty name returns false before EndsWith runs.
        /// </summary>
        public bool IsReport => !string.IsNullOrEmpty(Name) && Name.EndsWith("html");
        public bool IsSelected
        {
            get => isSelected;
            set => SetProperty(ref isSelected, value);
        }
    }
}
