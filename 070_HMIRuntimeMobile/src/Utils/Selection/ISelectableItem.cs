/*
 * Lets an item react to a selection change; it is contravariant in the selected item type.
 */
namespace HMI.Runtime.Mobile.Utils.Selection;

public interface ISelectableItem<in T> where T : class
{
    void SelectionChanged(T selectedItem);
}
