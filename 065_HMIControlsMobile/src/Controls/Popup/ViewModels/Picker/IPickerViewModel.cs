namespace HMI.Controls.Mobile.Controls.Popup.ViewModels.Picker;

/// <summary>
/// Represents popup, which allows to perform single or multi select of options. 
/// </summary>
public interface IPickerViewModel : IPopupViewModel
{
    IPickerViewModelItem[] PickerItems { get; }

    /// <summary>
    /// Both flags are read-only and set by the implementation, not by the caller.
    /// </summary>
    bool IsMultiSelect { get; }

    bool CloseOnSelection { get; }

    void SelectItem(IPickerViewModelItem item);
}
