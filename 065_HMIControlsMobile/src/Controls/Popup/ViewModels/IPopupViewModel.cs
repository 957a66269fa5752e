/*
 * Popup contract with read-only texts for the title, description and three buttons. It also has
 * settable colours for the title and two buttons, and a flag that enables committing.
 */
using Microsoft.Maui.Graphics;

namespace HMI.Controls.Mobile.Controls.Popup.ViewModels;
public interface IPopupViewModel
{
    string DialogTitle { get; }

    bool IsTitleVisible { get; }

    string DialogDescription { get; }

    string PositiveButtonText { get; }

    string NegativeButtonText { get; }

    string CancelButtonText { get; }

    bool CommitEnabled { get; set; }

    Color TitleTextColor { get; set; }

    Color NegativeButtonTextColor { get; set; }

    Color PositiveButtonTextColor { get; set; }
}
