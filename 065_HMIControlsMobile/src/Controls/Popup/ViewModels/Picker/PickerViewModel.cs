/*
 * Generic picker popup over a fixed list of items, where each item's IsChecked flag holds the
 * selection. SelectItem either makes the tapped item the only checked one in single-select mode,
 * or toggles it in multi-select mode, which is the default. It then calls the
 * OnItemSelectionChanged hook. SelectedItem and SelectedItems read the flags again on every
 * access.
 */
using System.Collections.Generic;
using System.Linq;

namespace HMI.Controls.Mobile.Controls.Popup.ViewModels.Picker
{
    public class PickerViewModel<T> : PopupViewModel, IPickerViewModel where T : IPickerViewModelItem
    {
        public PickerViewModel() : this(Enumerable.Empty<T>())
        {
        }

        public bool IsMultiSelect { get; set; } = true;
        
        public PickerViewModel(IEnumerable<T> items)
        {
            // ToList copies the sequence once, so later changes to the source don't reach Items. A
            // null sequence throws ArgumentNullException.
            Items = items.ToList();
        }

        public IReadOnlyList<T> Items { get; protected set; }

        /// <summary>
        /// This gives the list as a fresh array typed to the item interface for code that doesn't
        /// know T.
        /// </summary>
        public IPickerViewModelItem[] PickerItems => Items.OfType<IPickerViewModelItem>().ToArray();

        /// <summary>
        /// This returns the first checked item in list order, or default(T) when nothing is
        /// checked.
        /// </summary>
        public T SelectedItem => Items.FirstOrDefault(item => item.IsChecked);
        
        public IEnumerable<T> SelectedItems => Items.Where(item => item.IsChecked).ToList();

        public void SelectItem(IPickerViewModelItem item)
        {
            if (item == null)
            {
                return;
            }

            // In single select, tapping an already checked item keeps it checked rather than
            // toggling it off. In multi select, every tap flips that item alone.
            if (!IsMultiSelect)
            {
                ClearSelections();
                item.IsChecked = true;
            }
            else
            {
                item.IsChecked = !item.IsChecked;
            }


            // The hook runs after the flags are updated, so overrides see the new selection.
            OnItemSelectionChanged(item);    
        }

        public void ClearSelections()
        {
            foreach (var item in Items)
            {
                item.IsChecked = false;
            }
        }

        /// <summary>
        /// Derived pickers override this to react to a selection, and the base does nothing.
        /// </summary>
        protected virtual void OnItemSelectionChanged(IPickerViewModelItem item)
        {
            
        }

        public bool CloseOnSelection { get; set; }
    }
}
