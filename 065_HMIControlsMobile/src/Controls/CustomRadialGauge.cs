// Written from its callers (found nowhere in the sources): the radial gauge of the measurement charts.
namespace HMI.Controls.Mobile.Controls;

/// <summary>
/// A 270 degree arc, open at the bottom, filled clockwise from its left end in proportion to where the value
/// lies between MinValue and MaxValue.
/// </summary>
public class CustomRadialGauge : GaugeBase
{
    private const float StartAngle = 225;
    private const float Sweep = 270;

    public override void Draw(ICanvas canvas, RectF dirtyRect)
    {
        var size = Math.Min(dirtyRect.Width, dirtyRect.Height) - 20;
        if (size <= 0)
        {
            return;
        }

        var arc = new RectF(dirtyRect.Center.X - size / 2, dirtyRect.Center.Y - size / 2, size, size);
        canvas.StrokeSize = 12;
        canvas.StrokeLineCap = LineCap.Round;

        canvas.StrokeColor = ResourceColor("listBackgroundColor", Colors.LightGray);
        canvas.DrawArc(arc, StartAngle, StartAngle - Sweep, true, false);

        var fraction = (float)Fraction;
        if (fraction > 0)
        {
            canvas.StrokeColor = ResourceColor("primaryColor", Colors.SteelBlue);
            canvas.DrawArc(arc, StartAngle, StartAngle - Sweep * fraction, true, false);
        }
    }
}
