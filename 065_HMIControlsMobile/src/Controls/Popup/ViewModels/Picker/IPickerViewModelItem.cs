using Microsoft.Maui.Graphics;

namespace HMI.Controls.Mobile.Controls.Popup.ViewModels.Picker;

/// <summary>
/// Picker field with an arbitrary number of ways of displaying its content.
/// </summary>
public interface IPickerViewModelItem
{
    /// <summary>
    /// Checkbox, icon and text each have their own visibility flag, so one item type covers many
    /// layouts.
    /// </summary>
    bool IsEnabled { get; set; }

    bool IsCheckboxVisible { get; set; }

    bool IsChecked { get; set; }

    bool IsIconVisible { get; set; }

    Microsoft.Maui.Controls.ImageSource Icon { get; set; }

    bool IsTextVisible { get; set; }

    string Text { get; set; }

    void SaveState();

    bool Reset();
}
