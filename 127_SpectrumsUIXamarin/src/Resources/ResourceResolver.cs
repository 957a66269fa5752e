/*
 * Loads SVG images embedded beside this class and colors from the running application's resources;
 * Svg("Delete") looks up Spectrums.UI.Xamarin.Resources.Delete.svg.
 */
using FFImageLoading.Svg.Forms;
using HMI.Controls.Xamarin.Controls.Toolbar.ViewModels;
using Xamarin.Forms;

namespace Spectrums.UI.Xamarin.Resources
{
    internal static class ResourceResolver
    {
        public static SvgImageSource Svg(string name) =>
          SvgImageSource.FromResource($"{typeof(ResourceResolver).Namespace}.{name}.svg");

        public static Color Color(string name) =>
            (Color)Application.Current.Resources[name];
    }
}
