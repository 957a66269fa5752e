using System.Collections;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace HMI.Controls.Mobile.Utils;

/// <summary>
/// Non-Generic Interface for ObservableCollection so it can be handled as an IEnumerable
/// </summary>
public interface ICustomObservableCollection : IEnumerable, INotifyCollectionChanged, INotifyPropertyChanged
{
    /// <summary>
    /// Raises change notifications so bound views read the items again without changing the
    /// collection.
    /// </summary>
    void InvalidateItems();
}

/// <summary>
/// Interface for ObservableCollection so it can be handled as a IEnumerable<T> collection
/// </summary>
/// <typeparam name="T"></typeparam>
public interface ICustomObservableCollection<T> : IEnumerable<T>, ICustomObservableCollection
{
    /// <summary>
    /// replace an item at a certain index
    /// </summary>
    /// <param name="index"></param>
    /// <param name="item"></param>
    void Replace(int index, T item);

    /// <summary>
    /// replace all the items in the collection with a new list.
    /// </summary>
    /// <param name="items"></param>
    void ReplaceAll(IEnumerable<T> items);
}
