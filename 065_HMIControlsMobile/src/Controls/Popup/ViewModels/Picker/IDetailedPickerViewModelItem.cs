using Microsoft.Maui.Graphics;

namespace HMI.Controls.Mobile.Controls.Popup.ViewModels.Picker;

/// <summary>
/// Picker item with the possibility to display additional content.
/// </summary>
public interface IDetailedPickerViewModelItem : IPickerViewModelItem
{
    Color IconColor { get; set; }

    /// <summary>
    /// Visibility is separate from the text, so details can be hidden without clearing them.
    /// </summary>
    bool IsDetailsTextVisible { get; set; }

    string DetailsText { get; set; }
}
