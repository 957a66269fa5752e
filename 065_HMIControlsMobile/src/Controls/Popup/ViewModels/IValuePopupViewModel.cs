namespace HMI.Controls.Mobile.Controls.Popup.ViewModels;

/// <summary>
/// Represents popup, which stores its state in <see cref="Value"/> property.
/// The value persist during dismiss the popup view.
/// </summary>
/// <typeparam name="TValue">Value type of <see cref="Value"/> property.</typeparam>
public interface IValuePopupViewModel<TValue> : IPopupViewModel
{
    /// <summary>
    /// TValue has no constraint, so it may be a reference or a value type.
    /// </summary>
    TValue Value { get; set; }
}
