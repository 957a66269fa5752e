/*
 * Holds one label and value pair for a wizard page's history footer; both start as empty strings
 * and raise change notifications when set.
 */
using HMI.Controls.Xamarin.Utils;

namespace LevelBasicWizards.UI.Xamarin.ViewModels
{
    public class FooterItemViewModel : NotificationObject
    {
        public string Label
        {
            get => label;
            set => SetProperty(ref label, value);
        }
        private string label = "";

        public string Value
        {
            get => value;
            set => SetProperty(ref this.value, value);
        }
        private string value = "";
    }
}
