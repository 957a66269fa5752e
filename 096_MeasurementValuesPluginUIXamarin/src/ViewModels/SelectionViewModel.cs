/*
 * Picker that allows at most four checked items and can commit only while at least one is checked.
 */
using HMI.Controls.Xamarin.Controls.Popup.ViewModels.Picker;
using System.Collections.Generic;
using System.Linq;

namespace MeasurementValuesPlugin.UI.Xamarin.ViewModels
{
    public class SelectionViewModel : PickerViewModel<StringPickerViewModelItem>
    {
        private const int MaxSelectedItems = 4;

        public SelectionViewModel(IEnumerable<StringPickerViewModelItem> items)
            : base(items)
        {
            UpdateSelectionValidity();
        }

        protected override void OnItemSelectionChanged(IPickerViewModelItem? _)
        {
            UpdateSelectionValidity();
        }

        /// <summary>
        /// Runs on construction and on every selection change. With 4 items checked, every
        /// unchecked item is disabled while the checked ones stay enabled so they can be cleared.
        /// Unchecking one brings the count to 3 and enables the rest again.
        /// </summary>
        private void UpdateSelectionValidity()
        {
            int count = Items.Count(item => item.IsChecked);
            foreach (StringPickerViewModelItem item in Items)
            {
                if (!item.IsChecked)
                {
                    item.IsEnabled = count < MaxSelectedItems;
                }
            }

            this.CommitEnabled = count > 0;
        }
    }
}
