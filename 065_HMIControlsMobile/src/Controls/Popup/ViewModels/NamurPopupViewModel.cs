/*
 * Turns a set of NAMUR status categories into picker items, each showing its category's icon and
 * name with a checkbox and starting unchecked. SelectedCategories reads the choice back from the
 * checked items, and SelectCategory marks the item whose category mask equals a given status.
 */
using System.Collections.Generic;
using System.Linq;
using HMI.Controls.Mobile.Controls.NE107;
using HMI.Controls.Mobile.Controls.Popup.ViewModels.Picker;
using NE107.Lib.Utils;

namespace HMI.Controls.Mobile.Controls.Popup.ViewModels;

/// <summary>
/// Represents the popup view model for NAMUR
/// </summary>
public class NamurPopupViewModel : PickerViewModel<NamurPopupViewModel.NamurPopupItem>
{

    public class NamurPopupItem : PickerViewModelItem<ulong>
    {
        public NamurPopupItem(StatusCategoryViewModel cat)
        {
            Category = cat;
            Icon = Category.Icon;
            Text = Category.Name;

            // Every item starts unchecked, so SelectedCategories is empty until something checks
            // an item.
            IsChecked = false;
            IsCheckboxVisible = true;
            IsIconVisible = true;
        }

        public StatusCategoryViewModel Category { get; private set; }
    }
    public NamurPopupViewModel(IEnumerable<StatusCategoryViewModel> categoryViewModels)
    {
        List<NamurPopupItem> items = [];
        foreach (var cat in categoryViewModels)
        {
            items.Add(new NamurPopupItem(cat));
        }

        Items = items;
    }

    public IEnumerable<StatusCategoryViewModel> SelectedCategories
    {
        get
        {
            // Lazily evaluated, so each enumeration reflects the check states at that moment.
            return Items.Where(item => item.IsChecked).Select(a => a.Category);
        }
    }

    public void SelectCategory(NE107DeviceStatus categoryMask)
    {
        // The match is exact equality on the mask, and FirstOrDefault gives null to SelectItem
        // when no category matches.
        SelectItem(Items.FirstOrDefault(x => x.Category.CategoryMask == categoryMask));
    }
}
