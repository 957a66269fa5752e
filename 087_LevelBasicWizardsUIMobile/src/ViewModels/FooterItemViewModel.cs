using HMI.Controls.Mobile.Utils;

namespace LevelBasicWizards.UI.Mobile.ViewModels
{
    /// <summary>
    /// ViewModel for summary footer item
    /// </summary>
    public class FooterItemViewModel : NotificationObject
    {
        /// <summary>
        /// Footer item label
        /// </summary>
        private string label = "";

        /// <summary>
        /// Footer item value
        /// </summary>
        private string value = "";

        /// <summary>
        /// Gets or sets footer item label
        /// </summary>
        public string Label
        {
            get => label;
            set
            {
                // SetProperty raises a change notification only when the label actually changes.
                SetProperty(ref label, value);
            }
        }

        /// <summary>
        /// Gets or sets footer item value
        /// </summary>
        public string Value
        {
            get => value;
            set
            {
                // The field is qualified with this because the setter's value keyword hides it.
                SetProperty(ref this.value, value);
            }
        }
    }
}
