/*
 * Extends ObservableCollection so that every change notification is followed by a DataChanged
 * event, and adds in-place replacement and bulk refill.
 */
namespace HMI.Controls.Mobile.Utils
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Collections.Specialized;

    public class CustomObservableCollection<T> : ObservableCollection<T>, ICustomObservableCollection<T>
    {
        public event EventHandler DataChanged;

        public CustomObservableCollection() : base()
        {
        }

        public CustomObservableCollection(IEnumerable<T> collection) : base(collection)
        {
        }

        public void Replace(int index, T item)
        {
            SetItem(index, item);
        }

        /// <summary>
        /// Filling the backing Items list directly raises no per-item events. InvalidateItems then
        /// sends one Reset, and TriggerDataChanged raises DataChanged exactly once.
        /// </summary>
        public void ReplaceAll(IEnumerable<T> items)
        {
            Items.Clear();
            foreach (T item in items)
            {
                Items.Add(item);
            }

            InvalidateItems();
            TriggerDataChanged();
        }

        /// <summary>
        /// Calling base.OnCollectionChanged skips the override below, so this raises a Reset on its
        /// own without DataChanged.
        /// </summary>
        public void InvalidateItems()
        {
            base.OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));
        }

        /// <summary>
        /// Handles Add, Remove, Replace (including through Replace) and Move, raising DataChanged
        /// after the listeners of CollectionChanged have run.
        /// </summary>
        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            base.OnCollectionChanged(e);

            DataChanged?.Invoke(this, EventArgs.Empty);
        }

        public void TriggerDataChanged()
        {
            DataChanged?.Invoke(this, EventArgs.Empty);
        }
    }

    public static class CustomObservableCollectionExtensions
    {
        public static ICustomObservableCollection<T> ToCustomObservableCollection<T>(this IEnumerable<T> collection)
        {
            return new CustomObservableCollection<T>(collection);
        }
    }
}
