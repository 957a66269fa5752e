using FFImageLoading.Svg.Forms;
using Xamarin.Forms;

namespace LevelSimulationPlugin.UI.Xamarin.Resources
{
    internal static class ResourceResolver
    {
        /// <summary>
        /// The name is expanded into an embedded resource path; for example "Level" resolves to
        /// "LevelSimulationPlugin.UI.Xamarin.Resources.Level.svg".
        /// </summary>
        public static SvgImageSource Svg(string name)
        {
            return SvgImageSource.FromResource($"LevelSimulationPlugin.UI.Xamarin.Resources.{name}.svg");
        }

        public static Color Color(string name)
        {
            // The cast throws when the key holds something other than a Color.
            return (Color)Application.Current.Resources[name];
        }
    }
}
