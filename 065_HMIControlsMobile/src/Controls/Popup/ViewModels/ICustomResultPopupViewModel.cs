namespace HMI.Controls.Mobile.Controls.Popup.ViewModels;

/// <summary>
/// Represents popup, which can return custom result.
/// </summary>
/// <typeparam name="TCustomResult">Custom result type returned from popup.</typeparam>
public interface ICustomResultPopupViewModel<TCustomResult> : IPopupViewModel
{
    /// <summary>
    /// Settable, so the popup side can store the value callers read back.
    /// </summary>
    TCustomResult Result { get; set; }
}
