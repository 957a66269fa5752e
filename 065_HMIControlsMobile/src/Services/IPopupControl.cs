/*
 * Popups report their closing through an event carrying Yes, No or Discard.
 */
namespace HMI.Controls.Mobile.Services;

public interface IPopupControl
{
    event EventHandler<PopupResult> ClosePopup;
}

public enum PopupResult
{
    Yes,
    No,
    Discard
}
