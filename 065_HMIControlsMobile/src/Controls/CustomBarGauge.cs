// Written from its callers (found nowhere in the sources): the bar gauge of the measurement charts.
namespace HMI.Controls.Mobile.Controls;

/// <summary>
/// Which way the bar of a <see cref="CustomBarGauge"/> fills.
/// </summary>
public enum BarPosition
{
    Vertical,
    Horizontal
}

/// <summary>
/// A bar filled in proportion to where the value lies between MinValue and MaxValue: from the bottom when
/// vertical, from the left when horizontal.
/// </summary>
public class CustomBarGauge : GaugeBase
{
    public static readonly BindableProperty BarPositionProperty = BindableProperty.Create(nameof(BarPosition), typeof(BarPosition), typeof(CustomBarGauge), BarPosition.Vertical);

    public BarPosition BarPosition
    {
        get => (BarPosition)GetValue(BarPositionProperty);
        set => SetValue(BarPositionProperty, value);
    }

    public override void Draw(ICanvas canvas, RectF dirtyRect)
    {
        var vertical = BarPosition == BarPosition.Vertical;
        var bar = vertical
            ? new RectF(dirtyRect.Center.X - dirtyRect.Width / 6, dirtyRect.Top, dirtyRect.Width / 3, dirtyRect.Height)
            : new RectF(dirtyRect.Left, dirtyRect.Center.Y - dirtyRect.Height / 6, dirtyRect.Width, dirtyRect.Height / 3);
        canvas.FillColor = ResourceColor("listBackgroundColor", Colors.LightGray);
        canvas.FillRectangle(bar);

        var fraction = (float)Fraction;
        var fill = vertical
            ? new RectF(bar.Left, bar.Bottom - bar.Height * fraction, bar.Width, bar.Height * fraction)
            : new RectF(bar.Left, bar.Top, bar.Width * fraction, bar.Height);
        canvas.FillColor = ResourceColor("primaryColor", Colors.SteelBlue);
        canvas.FillRectangle(fill);

        canvas.StrokeColor = Colors.Gray;
        canvas.StrokeSize = 1;
        canvas.DrawRectangle(bar);
    }
}
