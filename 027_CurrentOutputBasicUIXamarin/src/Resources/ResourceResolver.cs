/*
 * Looks up embedded SVG images by building the resource name
 * CurrentOutputBasic.UI.Xamarin.Resources.<name>.svg, and casts named entries of the running
 * application's resource dictionary to colors.
 */
using FFImageLoading.Svg.Forms;
using Xamarin.Forms;

namespace CurrentOutputBasic.UI.Xamarin.Resources
{
    static class ResourceResolver
    {
        public static SvgImageSource SvgImage(string name) => SvgImageSource.FromResource($"{nameof(CurrentOutputBasic)}.{nameof(UI)}.{nameof(Xamarin)}.{nameof(Resources)}.{name}.svg");

        public static Color Color(string name) => (Color)global::Xamarin.Forms.Application.Current.Resources[name];
    }
}
