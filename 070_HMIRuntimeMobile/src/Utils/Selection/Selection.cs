/*
 * Tracks a current selection of an item together with its data, plus one saved selection that can
 * be restored later. All four references are weak, so the selection does not keep items or data
 * alive, and a collected target counts as no selection. Set and Clear notify items through
 * SelectionChanged. Save copies the current pair into the saved slot, and RestoreSaved selects
 * that pair again and empties the slot.
 */
using System;

namespace HMI.Runtime.Mobile.Utils.Selection
{
    public class Selection<T, TData> : ISelection<T, TData> where T : class, ISelectableItem<T> where TData : class
    {
        private readonly WeakReference<T> savedItem = new(null);
        private readonly WeakReference<TData> savedData = new(null);

        private readonly WeakReference<T> selectedItem = new(null);
        private readonly WeakReference<TData> selectedData = new(null);

        /// <summary>
        /// Both the new item and the previous item are told the new selection, so the previous one
        /// learns it lost it. Setting the same item again notifies it twice.
        /// </summary>
        public void Set(T selectedItem, TData selectedData)
        {
            this.selectedItem.TryGetTarget(out T? prevSelectedItem);

            this.selectedItem.SetTarget(selectedItem);
            this.selectedData.SetTarget(selectedData);

            (selectedItem as ISelectableItem<T>)?.SelectionChanged(selectedItem);
            (prevSelectedItem as ISelectableItem<T>)?.SelectionChanged(selectedItem);
        }

        /// <summary>
        /// Saves only when both the item and the data are still alive; otherwise any older save
        /// stays in place.
        /// </summary>
        public void Save()
        {
            if (this.selectedItem.TryGetTarget(out T? selectedItem) && selectedItem != null &&
                this.selectedData.TryGetTarget(out TData? selectedData) && selectedData != null)
            {
                savedItem.SetTarget(selectedItem);
                savedData.SetTarget(selectedData);
            }
        }

        /// <summary>
        /// The saved slot is emptied after use, so a second restore does nothing.
        /// </summary>
        public void RestoreSaved()
        {
            if (savedItem.TryGetTarget(out T? item) && item != null &&
                savedData.TryGetTarget(out TData? itemData) && itemData != null)
            {
                Set(item, itemData);
                savedItem.SetTarget(null);
                savedData.SetTarget(null);
            }
        }

        public bool IsSelected(T item)
        {
            // With the class constraint, == on T compares references and ignores any operator
            // overload.
            return item != null && selectedItem.TryGetTarget(out T? current) && current != null && item == current;
        }

        /// <summary>
        /// Clears the current selection only if it belongs to this exact data object, and keeps any
        /// saved selection for a later restore.
        /// </summary>
        public void ClearForData(TData itemData)
        {
            if (itemData != null &&
                selectedData.TryGetTarget(out TData? current) && current != null &&
                current == itemData)
            {
                Clear(clearSaved: false);
            }
        }

        /// <summary>
        /// Only the previous item is notified, with null, and only when something was selected.
        /// </summary>
        public void Clear(bool clearSaved = true)
        {
            if (this.selectedItem.TryGetTarget(out T? prevSelectedItem) && prevSelectedItem != null)
            {
                selectedItem.SetTarget(null);
                selectedData.SetTarget(null);

                (prevSelectedItem as ISelectableItem<T>)?.SelectionChanged(default(T));
            }

            if (clearSaved)
            {
                savedItem.SetTarget(null);
                savedData.SetTarget(null);
            }
        }
    }
}
