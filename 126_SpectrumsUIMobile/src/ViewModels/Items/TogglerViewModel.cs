/*
 * Holds the toggle state of one chart series for binding: a series id, a display title, a color
 * and whether the toggle is on, with changes routed through SetProperty.
 */
using HMI.Controls.Mobile.Utils;
using Microsoft.Maui.Graphics;

namespace Spectrums.UI.Mobile.ViewModels.Items;

public class TogglerViewModel : NotificationObject
{
    private string title;
    public Color color;
    private bool isToggled;

    public TogglerViewModel(string seriesId, string title, Color color)
    {
        SeriesId = seriesId;
        Title = title;
        Color = color;
    }

    /// <summary>
    /// Set once in the constructor and raises no change notification.
    /// </summary>
    public string SeriesId { get; private set; }

    public string Title
    {
        get => title;
        private set => SetProperty(ref title, value);
    }

    public Color Color
    {
        get => color;
        private set => SetProperty(ref color, value);
    }

    /// <summary>
    /// The only property that outside code can set.
    /// </summary>
    public bool IsToggled
    {
        get => isToggled;
        set => SetProperty(ref isToggled, value);
    }
}
