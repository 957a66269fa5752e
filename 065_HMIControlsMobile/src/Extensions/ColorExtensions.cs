/*
 * Converts a MAUI Color to an OxyPlot color by formatting it as an ARGB hex string and parsing
 * that string back.
 */
using Microsoft.Maui.Graphics;

using OxyPlot;

namespace HMI.Controls.Mobile.Extensions
{
    public static class ColorExtensions
    {
        public static OxyColor ToOxy(this Color color)
        {
            return OxyColor.Parse(color.ToArgbHex());
        }
    }
}
