/*
 * Keeps a fixed sequence of items and an optional selection that must be one of them. Every
 * assignment to SelectedItem, including the one the constructor makes, scans Items with
 * ContainsItem.
 */
namespace HMI.Core.Utils
{
    using System;
    using System.Collections.Generic;


    public class ComboViewModel<T>  where T : class
    {
        private T _selectedItem;
        private readonly IEnumerable<T> _items;

        public ComboViewModel(IEnumerable<T> items, T selectedItem = default(T))
        {
            _items = items;
            SelectedItem = selectedItem;
        }

        public IEnumerable<T> Items => _items;


        /// <summary>
        /// Linear scan using object.Equals. A lazily built sequence is enumerated again on every
        /// check.
        /// </summary>
        protected virtual bool ContainsItem(T value)
        {
            foreach (var item in Items)
            {
                if (object.Equals(value, item))
                {
                    return true;
                }
            }

            return false;
        }


        public T SelectedItem
        {
            get => _selectedItem;
            set
            {
                // Null always passes and clears the selection. With items {a, b}, assigning c
                // throws ArgumentException and leaves the old selection in place.
                if (value != null && !ContainsItem(value))
                {
                    throw new ArgumentException($"The selected item is not contained with in the specified items: {value}");
                }

                _selectedItem = value;
            }
        }
    }
}
