/*
 * Limits the picker to at most four checked items. Each selection change recounts the checked
 * items, disables the unchecked ones once four are checked, and allows commit only while at least
 * one item is checked.
 */
using HMI.Controls.Mobile.Controls.Popup.ViewModels.Picker;

namespace MeasurementValuesPlugin.UI.Mobile.ViewModels
{
    public class SelectionViewModel : PickerViewModel<StringPickerViewModelItem>
    {
        private const int MaxSelectedItems = 4;
        public SelectionViewModel(IEnumerable<StringPickerViewModelItem> items)
            : base(items)
        {
            UpdateSelectionValidity();
        }

        protected override void OnItemSelectionChanged(IPickerViewModelItem item)
        {
            UpdateSelectionValidity();
        }

        private void UpdateSelectionValidity()
        {
            var selectionCount = this.Items.Count(item => item.IsChecked);
            foreach (var item in this.Items)
            {
                if (!item.IsChecked)
                {
                    // Checked items are left enabled, so they can always be unchecked.
                    item.IsEnabled = selectionCount < MaxSelectedItems;
                }
            }

            this.CommitEnabled = selectionCount > 0;
        }
    }
}
