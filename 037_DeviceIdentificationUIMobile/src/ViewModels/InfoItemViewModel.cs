/*
 * Holds one name/value pair for display. Each setter raises a change notification unconditionally,
 * even when the new value equals the old one.
 */
using HMI.Controls.Mobile.Utils;

namespace DeviceIdentification.UI.Mobile.ViewModels
{
    public class InfoItemViewModel(string name, string value) : NotificationObject
    {
        private string name = name;
        private string value = value;

        public string Name
        {
            get => name;
            set
            {
                name = value;
                RaisePropertyChanged(nameof(Name));
            }
        }

        public string Value
        {
            get => value;
            set
            {
                // The setter parameter shadows the field here, so this. is needed to assign the
                // field.
                this.value = value;
                RaisePropertyChanged(nameof(Value));
            }
        }
    }
}
