/*
 * Static helpers that read a named Color from the current application's resources, and that build
 * a file image source, turning a null name into an empty string.
 */
using HMI.Controls.Mobile.Utils;
using Microsoft.Maui.Graphics;
using Microsoft.Maui.Controls;
using Colors = Microsoft.Maui.Graphics.Colors;
using Color=Microsoft.Maui.Graphics.Color;

namespace HMI.Controls.Mobile.Utils
{
    public static class ResourceResolver
    {
        public static Color Color(string name) => (Color)Application.Current.Resources[name];

        public static ImageSource Svg(string name) => ImageSource.FromFile(name ?? "");
    }
}
