using HMI.Controls.Mobile.Extensions;
using HMI.Controls.Mobile.Utils;
using Microsoft.Maui.Graphics;
using Application = Microsoft.Maui.Controls.Application;
using NotificationObject = HMI.Controls.Mobile.Utils.NotificationObject;

namespace HMI.Controls.Mobile.Controls.Popup.ViewModels;

/// <summary>
/// Represents a view model for popup views
/// </summary>
public class PopupViewModel : NotificationObject, IPopupViewModel
{
    /// <summary>
    /// Reads theme colours from the current application resources, so Application.Current must
    /// exist with "actionTextColor" and "textColor" defined; both button colours start from the
    /// same resource.
    /// </summary>
    public PopupViewModel()
    {
        //Init Text Colors of positive negative and titles
        positiveButtonTextColor = (Microsoft.Maui.Graphics.Color)Application.Current.Resources.FindResource("actionTextColor");
        negativeButtonTextColor = (Color)Application.Current.Resources.FindResource("actionTextColor");
        titleTextColor = (Color)Application.Current.Resources.FindResource("textColor");
    }
    /// <summary>
    /// Takes the OK and Cancel texts from the text resources; the negative button text stays unset.
    /// </summary>
    public PopupViewModel(HMIControlsTextResources textResources):this()
    {
        PositiveButtonText = textResources.Texts.PopupOkButtonText.Value;
        CancelButtonText = textResources.Texts.PopupCancelButtonText.Value;
    }
    private string dialogTitle;
    /// <summary>
    /// Gets or sets the title.
    /// </summary>
    public string DialogTitle
    {
        get { return dialogTitle; }
        set { SetProperty(ref dialogTitle, value); }
    }

    /// <summary>
    /// The title is shown unless a caller hides it.
    /// </summary>
    private bool isTitleVisible=true;
    /// <summary>
    /// Gets or sets the is title visible.
    /// </summary>
    public bool IsTitleVisible
    {
        get { return isTitleVisible; }
        set { SetProperty(ref isTitleVisible, value); }
    }

    private string dialogDescription;
    /// <summary>
    /// Gets or sets the description.
    /// </summary>
    public string DialogDescription
    {
        get { return dialogDescription; }
        set { SetProperty(ref dialogDescription, value); }
    }

    private string positiveButtonText;
    /// <summary>
    /// Gets or sets the positive.
    /// </summary>
    public string PositiveButtonText
    {
        get { return positiveButtonText; }
        set { SetProperty(ref positiveButtonText, value); }
    }

    private string negativeButtonText;
    /// <summary>
    /// Gets or sets the negative.
    /// </summary>
    public string NegativeButtonText
    {
        get { return negativeButtonText; }
        set { SetProperty(ref negativeButtonText, value); }
    }

    private string cancelButtonText;
    /// <summary>
    /// Gets or sets the neutral.
    /// </summary>
    public string CancelButtonText
    {
        get { return cancelButtonText; }
        set { SetProperty(ref cancelButtonText, value); }
    }

    private Microsoft.Maui.Graphics.Color  positiveButtonTextColor;
    /// <summary>
    /// Gets or sets the positive button color
    /// </summary>
    public Microsoft.Maui.Graphics.Color PositiveButtonTextColor
    {
        get { return positiveButtonTextColor; }
        set { SetProperty(ref positiveButtonTextColor, value); }
    }

    private Color negativeButtonTextColor;
    /// <summary>
    /// Gets or sets the negative button color
    /// </summary>
    public Color NegativeButtonTextColor
    {
        get { return negativeButtonTextColor; }
        set { SetProperty(ref negativeButtonTextColor, value); }
    }

    private Color titleTextColor;

    /// <summary>
    /// Gets or sets the title text color
    /// </summary>
    public Color TitleTextColor
    {
        get { return titleTextColor; }
        set { SetProperty(ref titleTextColor, value); }
    }

    /// <summary>
    /// The OK button starts enabled; callers disable it while input is invalid.
    /// </summary>
    private bool commitEnabled=true;
    /// <summary>
    /// Gets or sets if the OK button is enabled
    /// </summary>
    public bool CommitEnabled
    {
        get { return commitEnabled; }
        set { SetProperty(ref commitEnabled, value); }
    }
}
