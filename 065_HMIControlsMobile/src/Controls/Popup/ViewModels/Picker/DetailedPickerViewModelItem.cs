using Microsoft.Maui.Graphics;

namespace HMI.Controls.Mobile.Controls.Popup.ViewModels.Picker
{
    /// <summary>
    /// Picker item with an icon color and details text
    /// </summary>
    /// <typeparam name="T">The type of the key the item represents</typeparam>
    public class DetailedPickerViewModelItem<T> : PickerViewModelItem<T>, IDetailedPickerViewModelItem
    {
        #region Appearance

        /// <summary>
        /// Transparent by default, so no colored icon shows until a color is set.
        /// </summary>
        private Color iconColor = Colors.Transparent;

        public Color IconColor
        {
            get => iconColor;
            set => SetProperty(ref iconColor, value);
        }

        /// <summary>
        /// Visible by default, but the details text starts empty, so nothing shows until
        /// DetailsText is set.
        /// </summary>
        private bool isDetailsTextVisible = true;

        public bool IsDetailsTextVisible
        {
            get => isDetailsTextVisible;
            set => SetProperty(ref isDetailsTextVisible, value);
        }

        /// <summary>
        /// Starts empty rather than null, matching the base Text property.
        /// </summary>
        private string detailsText = "";

        public string DetailsText
        {
            get => detailsText;
            set => SetProperty(ref detailsText, value);
        }

        #endregion
    }

    /// <summary>
    /// Selection item type for HMI.Controls picker.
    /// Uses a single item for entry and checkbox.
    /// </summary>
    public class StringPickerViewModelItem : PickerViewModelItem<string>
    {
    }

    /// <summary>
    /// Selection item type for HMI.Controls picker.
    /// Uses a single item for entry and checkbox.
    /// </summary>
    public class IntPickerViewModelItem : PickerViewModelItem<int>
    {
    }

    /// <summary>
    /// Selection item type for HMI.Controls detailed picker.
    /// Uses a single item for the detailed picker entry.
    /// </summary>
    public class StringDetailedPickerViewModelItem : DetailedPickerViewModelItem<string>
    {
    }
}
