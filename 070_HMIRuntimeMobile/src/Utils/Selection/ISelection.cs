/*
 * Tracks selected items and their data, saves and restores the selection, and clears it whole or
 * for one data value; savedData defaults to true.
 */
namespace HMI.Runtime.Mobile.Utils.Selection;

public interface ISelection<T, in TData>
{
    void Set(T item, TData data);
    bool IsSelected(T item);
    void Clear(bool savedData = true);
    void ClearForData(TData itemData);
    void Save();
    void RestoreSaved();
}
