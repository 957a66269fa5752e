/*
 * Holds one name and value pair for a bound list row. Setters store the new value and raise a
 * change notification, while the constructor assigns the fields without notifying.
 */
using HMI.Controls.Xamarin.Utils;

namespace DeviceIdentification.UI.Xamarin.ViewModels
{
    public class InfoItemViewModel : NotificationObject
    {
        private string name;
        private string value;

        public InfoItemViewModel(string name, string value)
        {
            this.name = name;
            this.value = value;
        }

        public string Name
        {
            get
            {
                return this.name;
            }

            set
            {
                this.name = value;
                this.RaisePropertyChanged();
            }
        }

        public string Value
        {
            get
            {
                return this.value;
            }

            set
            {
                this.value = value;
                this.RaisePropertyChanged();
            }
        }
    }
}
