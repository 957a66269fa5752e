/*
 * Backs one toggle row. Id, Title and Color are fixed at construction, IsToggled and Icon can be
 * set directly, and Subtitle can change only through the four-argument constructor or Update.
 */
using HMI.Controls.Mobile.Utils;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace MeasurementValuesPlugin.UI.Mobile.ViewModels.Items;

/// <summary>
/// ViewModel for togglers which includes title, subtitle, icon, color and toggleState.
/// </summary>
internal class TogglerViewModel : NotificationObject
{
    private string subtitle;
    private bool isToggled;
    private ImageSource icon;

    public TogglerViewModel(string id, string title, Color color)
    {
        Id = id;
        Title = title;
        Color = color;
    }

    /// <summary>
    /// The three-argument constructor leaves Subtitle null, and neither constructor checks its
    /// arguments for null.
    /// </summary>
    public TogglerViewModel(string id, string title, string subtitle, Color color)
        : this(id, title, color)
    {
        Subtitle = subtitle;
    }

    public string Id { get; }

    public string Title { get; }

    public string Subtitle
    {
        get => subtitle;
        private set => SetProperty(ref subtitle, value);
    }

    public bool IsToggled
    {
        get => isToggled;
        set => SetProperty(ref isToggled, value);
    }

    public Color Color { get; }

    public ImageSource Icon
    {
        get => icon;
        set => SetProperty(ref icon, value);
    }

    /// <summary>
    /// Replaces the subtitle and the icon in one call, both through SetProperty like the other
    /// settable properties.
    /// </summary>
    public void Update(string subtitle, ImageSource icon)
    {
        Subtitle = subtitle;
        Icon = icon;
    }
}
