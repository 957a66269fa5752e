// Stand-in for OxyPlot.Maui.Skia's two-line text annotation (the package is not served): a text
// annotation whose box shows a second line below the first, in its own colour.
using System;
using OxyPlot;
using OxyPlot.Annotations;

namespace OxyPlot.Maui.Skia.Annotations
{
    public class TwoLineTextAnnotation : TextAnnotation
    {
        public string SecondText { get; set; }

        public OxyColor SecondTextColor { get; set; } = OxyColors.Automatic;

        public override void Render(IRenderContext rc)
        {
            if (string.IsNullOrEmpty(SecondText))
            {
                base.Render(rc);
                return;
            }

            var position = Transform(TextPosition) + Offset;
            var first = Text ?? string.Empty;
            var firstSize = rc.MeasureText(first, ActualFont, ActualFontSize, ActualFontWeight);
            var secondSize = rc.MeasureText(SecondText, ActualFont, ActualFontSize, ActualFontWeight);
            var width = Math.Max(firstSize.Width, secondSize.Width) + Padding.Left + Padding.Right;
            var height = firstSize.Height + secondSize.Height + Padding.Top + Padding.Bottom;

            // The box is centred above the anchor, like a text annotation with its default alignment.
            var left = position.X - width / 2;
            var top = position.Y - height;
            rc.DrawRectangle(new OxyRect(left, top, width, height), Background, Stroke, StrokeThickness, EdgeRenderingMode);

            var x = left + Padding.Left;
            var y = top + Padding.Top;
            rc.DrawText(new ScreenPoint(x, y), first, ActualTextColor, ActualFont, ActualFontSize, ActualFontWeight, 0, HorizontalAlignment.Left, VerticalAlignment.Top, null);
            var secondColor = SecondTextColor.IsAutomatic() ? ActualTextColor : SecondTextColor;
            rc.DrawText(new ScreenPoint(x, y + firstSize.Height), SecondText, secondColor, ActualFont, ActualFontSize, ActualFontWeight, 0, HorizontalAlignment.Left, VerticalAlignment.Top, null);
        }
    }
}
