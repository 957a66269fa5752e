using HMI.Controls.Mobile.Utils;
using HMI.Core.ContractGeneration;

namespace LevelBasicWizards.UI.Mobile.ViewModels
{
    /// <summary>
    /// ViewModel representing a selectable item in a selection page.
    /// </summary>
    public class SelectionViewModel : NotificationObject
    {
        #region Private fields

        /// <summary>
        /// Indicates whether this item is currently selected.
        /// </summary>
        private bool isSelected;

        /// <summary>
        /// Localized name of the item for UI display.
        /// </summary>
        private string itemName;

        /// <summary>
        /// Localized help text for the item.
        /// </summary>
        private string itemHelp;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="SelectionViewModel"/> class.
        /// </summary>
        /// <param name="item">The underlying selectable item.</param>
        public SelectionViewModel(IStandardComboMember<int> item)
        {
            // The item must not be null; the name and help text are read from it right away.
            Item = item;
            // Name and help are copied once here, so later changes to the item's localized texts
            // do not show up in this view model.
            ItemName = Item.Name.Value;
            ItemHelp = Item.Help.Value;
        }

        #region Exposed properties

        /// <summary>
        /// Gets or sets a value indicating whether this item is selected.
        /// </summary>
        public bool IsSelected
        {
            get => isSelected;
            set => SetProperty(ref isSelected, value);
        }

        /// <summary>
        /// Gets the underlying selectable item.
        /// </summary>
        public IStandardComboMember<int> Item { get; }

        /// <summary>
        /// Gets or sets the localized name of the item for UI display.
        /// </summary>
        public string ItemName
        {
            get => itemName;
            set => SetProperty(ref itemName, value);
        }

        /// <summary>
        /// Gets or sets the localized help text for the item.
        /// </summary>
        public string ItemHelp
        {
            get => itemHelp;
            set => SetProperty(ref itemHelp, value);
        }

        #endregion
    }
}
