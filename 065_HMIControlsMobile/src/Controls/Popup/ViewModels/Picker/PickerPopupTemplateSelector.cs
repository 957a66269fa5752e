/*
 * Chooses the item template from the list container's binding context rather than from the item.
 * Detailed pickers get the detailed template, other pickers get checkboxes or radio buttons, and
 * any other context throws.
 */
using Microsoft.Maui.Controls;

namespace HMI.Controls.Mobile.Controls.Popup.ViewModels.Picker;

internal class PickerPopupTemplateSelector : DataTemplateSelector
{
    public DataTemplate RadioButtonItemTemplate { get; set; }
    public DataTemplate CheckBoxItemTemplate { get; set; }
    public DataTemplate DetailedItemTemplate { get; set; }

    protected override DataTemplate OnSelectTemplate(object item, BindableObject container)
    {
        // Tested first, so a context that is both detailed and a plain picker gets the detailed
        // template.
        if (container.BindingContext is IDetailedPickerViewModel)
        {
            return DetailedItemTemplate;
        }
        if (container.BindingContext is IPickerViewModel viewModel)
        {
            return viewModel.IsMultiSelect ? CheckBoxItemTemplate : RadioButtonItemTemplate;
        }
        else
        {
            // Also reached when the binding context is null.
            throw new System.NotSupportedException("PickerPopupTemplateSelector container BindingContext type not supported!");
        }

    }



}
