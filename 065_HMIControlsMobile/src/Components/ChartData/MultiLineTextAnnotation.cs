// Written from its callers (found nowhere in the sources): the chart tracker annotation used by Tracker.
using OxyPlot;
using OxyPlot.Annotations;

namespace HMI.Controls.Mobile.Components.ChartData
{
    /// <summary>
    /// Marks data points and shows a box of text lines beside the first of them; the box is kept
    /// inside the plot area, on the left of the point when it does not fit on the right.
    /// </summary>
    public class MultiLineTextAnnotation : Annotation
    {
        /// <summary>
        /// Space between the box border and its text; it is added on each side, so it counts twice
        /// in both the box width and the box height.
        /// </summary>
        private const double Padding = 6;
        private const double MarkerRadius = 4;
        /// <summary>
        /// Horizontal gap between the anchor point and the near edge of the box, on whichever side
        /// the box is placed.
        /// </summary>
        private const double Offset = 10;

        public IList<DataPoint> DataPoints { get; set; } = new List<DataPoint>();

        public IList<TextLine> TextLines { get; set; } = new List<TextLine>();

        public OxyColor BackgroundColor { get; set; } = OxyColors.White;

        public OxyColor MarkerColor { get; set; } = OxyColors.Black;

        public override void Render(IRenderContext rc)
        {
            base.Render(rc);
            if (DataPoints == null || DataPoints.Count == 0)
            {
                return;
            }

            // Converts the data coordinates to screen coordinates; the first converted point later
            // anchors the text box.
            var points = DataPoints.Select(Transform).ToList();
            foreach (var point in points)
            {
                // The markers are drawn before the text lines are checked, so points without any
                // text still get their markers.
                rc.DrawEllipse(new OxyRect(point.X - MarkerRadius, point.Y - MarkerRadius, MarkerRadius * 2, MarkerRadius * 2), MarkerColor, OxyColors.Undefined, 0, EdgeRenderingMode);
            }

            if (TextLines == null || TextLines.Count == 0)
            {
                return;
            }

            // A font size of zero or less falls back to the annotation's font size, and either
            // Bold or IsHeader makes the line bold.
            var lines = TextLines.Select(line => (line,
                size: line.FontSize > 0 ? line.FontSize : ActualFontSize,
                weight: line.Bold || line.IsHeader ? OxyPlot.FontWeights.Bold : ActualFontWeight)).ToList();
            // An empty line is measured as a single space, so it still takes up one line's height
            // and the lines after it stay in place.
            var measured = lines.Select(l => rc.MeasureText(string.IsNullOrEmpty(l.line.Text) ? " " : l.line.Text, ActualFont, l.size, l.weight)).ToList();
            // Example: if the widest line is 80 wide and two lines are 14 high each, the box is 92
            // wide and 40 high.
            double width = measured.Max(m => m.Width) + 2 * Padding;
            double height = measured.Sum(m => m.Height) + 2 * Padding;

            var area = PlotModel.PlotArea;
            var anchor = points[0];
            // Example: with the anchor at X 300, a width of 92 and the area's right edge at 350,
            // 300+10+92 = 402 overflows, so the box goes to the left at 300-10-92 = 198.
            double left = anchor.X + Offset + width <= area.Right ? anchor.X + Offset : anchor.X - Offset - width;
            left = Math.Max(area.Left, left);
            // Centres the box on the anchor, then keeps it inside the area's top and bottom; a box
            // taller than the area is aligned to the top.
            double top = Math.Min(Math.Max(area.Top, anchor.Y - height / 2), Math.Max(area.Top, area.Bottom - height));

            rc.DrawRectangle(new OxyRect(left, top, width, height), BackgroundColor, MarkerColor, 1, EdgeRenderingMode);

            double y = top + Padding;
            for (int i = 0; i < lines.Count; i++)
            {
                if (!string.IsNullOrEmpty(lines[i].line.Text))
                {
                    rc.DrawText(new ScreenPoint(left + Padding, y), lines[i].line.Text, ActualTextColor, ActualFont, lines[i].size, lines[i].weight, 0, OxyPlot.HorizontalAlignment.Left, OxyPlot.VerticalAlignment.Top, null);
                }

                // The position advances even for empty lines, matching the space their measured
                // height reserved.
                y += measured[i].Height;
            }
        }
    }
}
