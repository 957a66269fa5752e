using System.Windows.Input;
using HMI.Controls.Mobile.Utils;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;

namespace HMI.Controls.Mobile.Controls.Toolbar.Items;

public partial class DropDownTitle : StackLayout
{
    /// <summary>
    /// Builds the layout from DropDownTitle.xaml, whose bindings expect a DropDownTitleViewModel as
    /// the binding context.
    /// </summary>
    public DropDownTitle()
    {
        InitializeComponent();
    }
}

/// <summary>
/// Logic for the dropdown portion of the titlebar/toolbar
/// </summary>
public class DropDownTitleViewModel : NotificationObject
{
    #region Members

    private string title;
    private string subtitle;

    #region Titlel Properties

    /// <summary>
    /// Gets or sets a value representing the title of the titlebar/toolbar
    /// </summary>
    public string Title
    {
        get => title;

        set => SetProperty(ref title, value);
    }

    #endregion Titlel Properties

    #region Subtitle Properties

    /// <summary>
    /// Gets or sets a value representing the subtitle of the titlebar/toolbar
    /// </summary>
    public string Subtitle
    {
        // Title and Subtitle raise change notifications through SetProperty, so the labels update
        // when they are reassigned.
        get => subtitle;

        set => SetProperty(ref subtitle, value);
    }

    #endregion Subtitle Properties

    #region Dropdown Data

    /// <summary>
    /// Gets or sets a value representing the command the executes when the dropdown arrow is tapped
    /// </summary>
    public ICommand DropDownCommand { get; set; }

    /// <summary>
    /// Gets or sets a value representing the parameter passed to the dropdown command when executed
    /// </summary>
    public object DropDownCommandParameter { get; set; }

    #endregion Dropdown Data

    #endregion Members
}
