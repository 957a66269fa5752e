/*
 * Asset helpers: Svg makes a file image source by appending ".png" to the name, and Color casts a
 * named application resource to Color.
 */
using Microsoft.Maui.Controls;
using Microsoft.Maui.Graphics;

namespace LevelSimulationPlugin.UI.Mobile.Resources
{
    internal static class ResourceResolver
    {
        #region Static Methods

        public static ImageSource Svg(string name)
        {
            return ImageSource.FromFile(name + ".png");
        }

        public static Color Color(string name)
        {
            // Application.Current is dereferenced with the null-forgiving operator, so this must
            // run while the application exists.
            return (Color)Application.Current!.Resources[name];
        }

        #endregion
    }
}
