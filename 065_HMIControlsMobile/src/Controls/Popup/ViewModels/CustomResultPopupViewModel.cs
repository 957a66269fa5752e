namespace HMI.Controls.Mobile.Controls.Popup.ViewModels;

/// <summary>
/// Represents the base popup view model with generic typed custom value
/// </summary>
/// <typeparam name="TCustomResult">The type of the custom result</typeparam>
public class CustomResultPopupViewModel<TCustomResult> : PopupViewModel, ICustomResultPopupViewModel<TCustomResult>
{
    /// <summary>
    /// Gets or sets the result
    /// </summary>
    public TCustomResult Result { get; set; }
}
