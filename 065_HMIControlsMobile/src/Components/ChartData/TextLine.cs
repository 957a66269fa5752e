// Written from its callers (found nowhere in the sources): one text line of the chart tracker annotation.
namespace HMI.Controls.Mobile.Components.ChartData
{
    /// <summary>
    /// One line of a multi-line chart annotation; a FontSize of 0 uses the annotation's font size.
    /// </summary>
    public class TextLine
    {
        public string Text { get; set; }

        public bool Bold { get; set; }

        public bool IsHeader { get; set; }

        public double FontSize { get; set; }
    }
}
