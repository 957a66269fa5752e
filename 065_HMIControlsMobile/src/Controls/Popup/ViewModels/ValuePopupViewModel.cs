namespace HMI.Controls.Mobile.Controls.Popup.ViewModels;

/// <summary>
/// Represents the base popup view model with generic typed value
/// </summary>
/// <typeparam name="T">The type of the value</typeparam>
public class ValuePopupViewModel<T> : PopupViewModel, IValuePopupViewModel<T>
{
    /// <summary>
    /// Gets or sets the value
    /// </summary>
    public T Value { get; set; }
}
