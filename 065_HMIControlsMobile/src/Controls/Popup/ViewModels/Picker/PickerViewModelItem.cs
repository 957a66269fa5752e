using System.Windows.Input;
using HMI.Controls.Mobile.Utils;
using Microsoft.Maui.Controls;

namespace HMI.Controls.Mobile.Controls.Popup.ViewModels.Picker;

/// <summary>
/// Selectable picker item bound to a key
/// </summary>
/// <typeparam name="T">The type of the key the item represents</typeparam>
public class PickerViewModelItem<T> : NotificationObject, IPickerViewModelItem
{
    private bool isChecked;

    private ImageSource icon;
    private bool isEnabled = true;
    private bool isCheckboxVisible = true;
    private bool isIconVisible;
    private bool isTextVisible = true;
    /// <summary>
    /// Starts empty rather than null so bindings always get a string.
    /// </summary>
    private string text = "";

    /// <summary>
    /// Constructor which remembers the initial state
    /// </summary>
    public PickerViewModelItem()
    {
        // isChecked is still false here, so every item starts with an original state of unchecked.
        OriginalState = isChecked;
    }

    /// <summary>
    /// Bound to the original object this item represents
    /// </summary>
    public T Key { get; set; }

    /// <summary>
    /// Determines whether the item is enabled/can be interacted by the user
    /// </summary>
    public bool IsEnabled
    {
        get => isEnabled;
        set => SetProperty(ref isEnabled, value);
    }

    /// <summary>
    /// Changes only through the constructor and SaveState, never through IsChecked.
    /// </summary>
    public bool OriginalState { get; private set; }


    public bool IsCheckboxVisible
    {
        get => isCheckboxVisible;
        set => SetProperty(ref isCheckboxVisible, value);
    }

    public bool IsChecked
    {
        get => isChecked;
        set => SetProperty(ref isChecked, value);
    }


    /// <summary>
    /// Call after a confirmed selection; later toggles can then be undone back to this point by
    /// Reset.
    /// </summary>
    public void SaveState()
    {
        OriginalState = IsChecked;
    }

    /// <summary>
    /// Restores the saved state and returns the restored value.
    /// </summary>
    public bool Reset()
    {
        return IsChecked = OriginalState;
    }

    #region Appearance

    public ImageSource Icon
    {
        get => icon;
        set => SetProperty(ref icon, value);
    }

    public bool IsIconVisible
    {
        get => isIconVisible;
        set => SetProperty(ref isIconVisible, value);
    }

    public bool IsTextVisible
    {
        get => isTextVisible;
        set => SetProperty(ref isTextVisible, value);
    }

    public string Text
    {
        get => text;
        set => SetProperty(ref text, value);
    }

    #endregion
}
